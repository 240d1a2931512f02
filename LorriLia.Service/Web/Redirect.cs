/*
 * Serves the Driver web methods by casting the integer service type to OCServiceType and
 * dispatching to the static methods of the matching per-type class. Each operation supports its
 * own set of types, and any other type raises a SoapException with the client fault code. Insert,
 * Update, Delete, GetDataByKey, SetOrganization and all but one GetDataSet path first require an
 * existing session, while GetXmlSchema needs none. The XML variants wrap the DataSet operations,
 * reusing GetXmlSchema to build typed datasets and GetDataSet to trim columns.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Data;

using LorriLia.BusinessLayer.Metabase;
using LorriLia.Utils;
using LorriLia.BusinessLayer.Account;
using LorriLia.DBLayer.Account;
using LorriLia.Component;


namespace LorriLia.Service.Web
{
    #region This is for Redirect. This will all other server side classes for the web service

    /// <summary>
    /// Holds no fields, so Driver can create a new instance for each call.
    /// </summary>
    class Redirect
    {
        #region This is for GetXmlSchema

        /// <summary>
        /// This method responds to GetXmlSchema and calls appropriate service type method
        /// </summary>
        /// <param name="serviceType"></param>
        /// <returns></returns>
        internal string GetXmlSchema(int serviceType)
        {
            string xml = string.Empty;
            // The integer is cast without a range check, so any value not matched below, defined
            // or not, reaches the default branch.
            switch ((OCServiceType)serviceType)
            {
                case OCServiceType.Organization:
                    xml = Organization.GetXmlSchema();
                    break;

                case OCServiceType.TemplateParentChild:
                    xml = TemplateParentChild.GetXmlSchema();
                    break;

                case OCServiceType.Attachment:
                    xml = Attachment.GetXmlSchema();
                    break;
                case OCServiceType.ReturnValue:
                    xml = ReturnValue.GetXmlSchema();
                    break;
                
                case OCServiceType.Contact:
                    // Contact and ServiceItem share the generic MetaEntity handler, which selects
                    // the entity by constant. ServiceM goes to the separate ServiceItem class.
                    xml = MetaEntity.GetXmlSchema(MetaConstants.MetaEntity.Contact);
                    break;

                case OCServiceType.MailMerge:
                    xml = MailMerge.GetXmlSchema();
                    break;
                case OCServiceType.SystemInfo:
                    xml = SystemInfo.GetXmlSchema();
                    break;
                case OCServiceType.ServiceItem:
                    xml = MetaEntity.GetXmlSchema(MetaConstants.MetaEntity.ServiceItem);
                    break;
                case OCServiceType.MailMergeRecepient:
                    xml = MailMergeRecipient.GetXmlSchema();
                    break;

                case OCServiceType.ServiceM:
                    xml = ServiceItem.GetXmlSchema();
                    break;
                case OCServiceType.Project:
                    xml = Project.GetXmlSchema();
                    break;
                case OCServiceType.Expense:
                    xml = Expense.GetXmlSchema();
                    break;
                case OCServiceType.Timesheet:
                    xml = Timesheet.GetXmlSchema();
                    break;
                case OCServiceType.TimesheetDetail:
                    xml = TimesheetDetail.GetXmlSchema();
                    break;
                case OCServiceType.ExpenseDetail:
                    xml = ExpenseDetail.GetXmlSchema();
                    break;

                case OCServiceType.ExpenseType:
                    xml = ExpenseType.GetXmlSchema();
                    break;

                
                case OCServiceType.Note:
                    xml = Note.GetXmlSchema();
                    break;
                case OCServiceType.Task:
                    xml = Task.GetXmlSchema();
                    break;
                case OCServiceType.Event:
                    xml = Event.GetXmlSchema();
                    break;
                case OCServiceType.MetaInformation:
                    xml = MetaInformation.GetXmlSchema();
                    break;
                case OCServiceType.PayrollCategory:
                    xml = PayrollCategory.GetXmlSchema();
                    break;


                case OCServiceType.Member:
                    xml = Member.GetXmlSchema();
                    break;
                case OCServiceType.ProjectTracker:
                    xml = TrackerBinder.GetXmlSchema();
                    break;
                case OCServiceType.Issue:
                    xml = Issue.GetXmlSchema();
                    break;
                case OCServiceType.Notebook:
                    xml = Notebook.GetXmlSchema();
                    break;

                default:
                    // Callers such as Insert(string) and ValidateColumnNames rely on this throw to
                    // reject types that have no schema.
                    throw new SoapException("Xml Schema for this service type is not implemented", SoapException.ClientFaultCode);
            }
            return xml;
        }

        
        #endregion




        #region This is for Insert

        /// <summary>
        /// Insert and update the corresponding service type
        /// </summary>
        /// <param name="serviceGroup"></param>
        /// <param name="ds">dataset to be inserted</param>
        /// <returns></returns>
        internal DataSet Insert(int serviceGroup, DataSet ds)
        {
            /// Validate 
            ValidateSession();
            
            // dsx is whatever the per-type Insert returns. The session check runs before dispatch,
            // so an expired session fails even for a type that is not supported.
            DataSet dsx=null;

            switch ((OCServiceType)serviceGroup)
            {
                case OCServiceType.Attachment:

                    dsx = Attachment.Insert(ds);
                    break;

                case OCServiceType.MailMerge:

                    dsx = MailMerge.Insert(ds);
                    break;

                case OCServiceType.Timesheet:
                    dsx = Timesheet.Insert(ds);
                    break;
                case OCServiceType.TimesheetDetail:
                    dsx = TimesheetDetail.Insert(ds);
                    break;
                case OCServiceType.Expense:
                    dsx = Expense.Insert(ds);
                    break;
                case OCServiceType.ExpenseDetail:
                    dsx = ExpenseDetail.Insert(ds);
                    break;

                case OCServiceType.Contact:
                    dsx = MetaEntity.Insert(MetaConstants.MetaEntity.Contact, ds);
                    break;
                
                case OCServiceType.Note:
                    dsx = Note.Insert(ds);
                    break;
                case OCServiceType.Task:
                    dsx = Task.Insert(ds);
                    break;
                case OCServiceType.Event:
                    dsx = Event.Insert(ds);
                    break;
                case OCServiceType.Issue:
                    dsx = Issue.Insert(ds);
                    break;
                case OCServiceType.ServiceItem:
                    dsx = MetaEntity.Insert(MetaConstants.MetaEntity.ServiceItem, ds);
                    break;

                case OCServiceType.Project:
                    dsx = Project.Insert(ds);
                    break;
                case OCServiceType.Member:
                    dsx = Member.Insert(ds);
                    break;
                case OCServiceType.PayrollCategory:
                    dsx = PayrollCategory.Insert(ds);
                    break;
                case OCServiceType.ServiceM:
                    dsx = ServiceItem.Insert(ds);
                    break;
                case OCServiceType.ExpenseType:
                    dsx = ExpenseType.Insert(ds);
                    break;

                case OCServiceType.Notebook:
                    dsx = Notebook.Insert(ds);
                    break;

                    
                default:
                    // Organization, SystemInfo, MailMergeRecepient and the other types absent from
                    // this switch cannot be inserted.
                    throw new SoapException("Insert for this service type is not implemented", SoapException.ClientFaultCode);
            }
            return dsx;
        }



        /// <summary>
        /// Delete the service type
        /// </summary>
        /// <param name="serviceGroup"></param>
        /// <param name="sid"></param>
        /// <returns></returns>
        internal bool Delete(int serviceGroup, string sid)
        {
            // The order is session, then sid, then type. A malformed sid or a sid of another
            // application is rejected with a server fault before the switch decides whether Delete
            // supports the type.
            ValidateSession();
            ValidateSid((OCServiceType)serviceGroup, sid);
            bool returnValue = false;

            switch ((OCServiceType)serviceGroup)
            {
                case OCServiceType.Attachment:
                    returnValue = Attachment.Delete(sid);
                    break;

                case OCServiceType.MailMerge:
                    returnValue = MailMerge.Delete(sid);
                    break;

                
                case OCServiceType.Note:
                    returnValue = Note.Delete(sid);
                    break;

                case OCServiceType.Task:
                    returnValue = Task.Delete(sid);
                    break;

                case OCServiceType.Event:
                    returnValue = Event.Delete(sid);
                    break;
                
                case OCServiceType.Contact:
                    returnValue = MetaEntity.Delete(MetaConstants.MetaEntity.Contact, sid);
                    break;
                
                case OCServiceType.Notebook:
                    returnValue = Notebook.Delete(sid);
                    break;


                default:
                    throw new SoapException("Delete for this service type is not implemented", SoapException.ClientFaultCode);
            }
            return returnValue;
        
        }


        /// <summary>
        /// Returns the complete dataset
        /// </summary>
        /// <param name="serviceGroup">service group to be extracted</param>
        /// <param name="columnNumbers">required columns</param>
        /// <returns></returns>
        internal DataSet GetDataSet(int serviceGroup, int serviceSubType, string columnNumbers, string filterName, string sortClause, int option)
        {
            // Accounting data is returned before the session check and ignores all the other
            // arguments, so this is the only GetDataSet path that works without a session.
            if (serviceGroup == (int)OCServiceType.AccountingC)
            {
                return Accounting.GetAccountInformation();
            }
            
            ValidateSession();
            
            // Null arguments become empty strings, so the per-type handlers and the column
            // trimming below only ever see strings, and the empty string means no value.
            if (columnNumbers == null)
            {
                columnNumbers = string.Empty;
            }

            if (filterName == null)
            {
                filterName = string.Empty;
            }

            if (sortClause == null)
            {
                sortClause = string.Empty;
            }

            // Column names are checked against the type's schema before any data is fetched, so an
            // unknown name fails early without a query.
            if (columnNumbers != string.Empty)
            {
                ValidateColumnNames(serviceGroup, columnNumbers);
            }


            DataSet retValue = null;

            // TemplateParentChild receives only serviceSubType, and Project alone receives option.
            // The other cases pass the column, filter and sort strings on to their handler.
            switch ((OCServiceType)serviceGroup)
            {
                case OCServiceType.ServiceItem:
                    retValue = MetaEntity.GetDataSet(MetaConstants.MetaEntity.ServiceItem, columnNumbers, filterName, sortClause);
                    break;
                case OCServiceType.ServiceM:
                    retValue = ServiceItem.GetDataSet(columnNumbers, filterName, sortClause);
                    break;
                case OCServiceType.ExpenseType:
                    retValue = ExpenseType.GetDataSet(columnNumbers, filterName, sortClause);
                    break;
                case OCServiceType.Project:
                    retValue = Project.GetDataSet(columnNumbers, filterName, sortClause, option);
                    break;
                case OCServiceType.Organization:
                    retValue = Organization.GetDataSet(columnNumbers, filterName, sortClause);
                    break;
                case OCServiceType.MailMerge:
                    retValue = MailMerge.GetDataSet(columnNumbers, filterName, sortClause);
                    break;
                case OCServiceType.TemplateParentChild:
                    retValue = TemplateParentChild.GetDataSet(serviceSubType);
                    break;
                case OCServiceType.Contact:
                    retValue = MetaEntity.GetDataSet(MetaConstants.MetaEntity.Contact, columnNumbers, filterName, sortClause);
                    break;
                
                case OCServiceType.Event:
                    retValue = Event.GetDataSet(serviceSubType, columnNumbers, filterName, sortClause);
                    break;
                
                case OCServiceType.Note:
                    retValue = Note.GetDataSet(serviceSubType, columnNumbers, filterName, sortClause);
                    break;
                
                case OCServiceType.Task:
                    retValue = Task.GetDataSet(serviceSubType, columnNumbers, filterName, sortClause);
                    break;
                
                case OCServiceType.SystemInfo:
                    retValue = SystemInfo.GetDataSet(columnNumbers, filterName, sortClause);
                    break;

                case OCServiceType.MetaInformation:
                    retValue = MetaInformation.GetDataSet(serviceSubType, columnNumbers, filterName, sortClause);
                    break;
                
                case OCServiceType.Timesheet:
                    retValue = Timesheet.GetDataSet(columnNumbers, filterName, sortClause);
                    break;
                case OCServiceType.PayrollCategory:
                    retValue = PayrollCategory.GetDataSet(columnNumbers, filterName, sortClause);
                    break;
                
                case OCServiceType.Expense:
                    retValue = Expense.GetDataSet(columnNumbers, filterName, sortClause);
                    break;


                case OCServiceType.Member:
                    retValue = Member.GetDataSet(columnNumbers, filterName, sortClause);
                    break;
                case OCServiceType.ProjectTracker:
                    retValue = TrackerBinder.GetDataSet(columnNumbers, filterName, sortClause);
                    break;
                case OCServiceType.Issue:
                    retValue = Issue.GetDataSet(columnNumbers, filterName, sortClause);
                    break;

                case OCServiceType.Notebook:
                    retValue = Notebook.GetDataSet(columnNumbers, filterName, sortClause);
                    break;

                default:
                    // GetXmlData reaches this branch through GetDataSet, which is why the message
                    // names both operations.
                    throw new SoapException("GetDataSet/GetXmlData for this service type is not implemented", SoapException.ClientFaultCode);
            }

            //this is to rearrange columns in required format
            if (columnNumbers != string.Empty && retValue != null)
            {
                bool found;
                // Walking from the last column down keeps the indexes of unvisited columns stable
                // as RemoveAt shifts later ones. Columns 0 to 2 are never removed. For example,
                // with columns c0..c5 and "c4, c5", only c3 is dropped.
                for (int x = retValue.Tables[0].Columns.Count - 1; x >= 3; x--)
                {
                    found = false;
                    foreach (string y in columnNumbers.Split(','))
                    {
                        // Each requested name is trimmed before an exact, case-sensitive
                        // comparison with ColumnName, so the list holds column names rather than
                        // numbers.
                        if (y.Trim() == retValue.Tables[0].Columns[x].ColumnName)
                        {
                            found = true;
                            break;
                        }
                    }
                    if (!found)
                    {
                        // Only the first table is trimmed, and any other tables in the dataset
                        // keep all their columns.
                        retValue.Tables[0].Columns.RemoveAt(x);
                    }

                }
            }

            return retValue;
        
            
        }


        /// <summary>
        /// Update the service type
        /// </summary>
        /// <param name="serviceGroup">service Group</param>
        /// <param name="ds">dataset to be updated</param>
        /// <returns></returns>
        internal DataSet Update(int serviceGroup, DataSet ds)
        {
            // Update supports fewer types than Insert: MailMergeRecepient can be updated but not
            // inserted, and Member, Project or Issue can be inserted but not updated.
            ValidateSession();
            DataSet retValue=null;

            switch ((OCServiceType)serviceGroup)
            {
                case OCServiceType.MailMergeRecepient:
                    retValue = MailMergeRecipient.Update(ds);
                    break;
                case OCServiceType.MailMerge:
                    retValue = MailMerge.Update(ds);
                    break;

                case OCServiceType.Attachment:
                    retValue = Attachment.Update(ds);
                    break;

                case OCServiceType.Contact:
                    retValue = MetaEntity.Update(MetaConstants.MetaEntity.Contact, ds);
                    break;

                case OCServiceType.Note:
                    retValue = Note.Update(ds);
                    break;

                case OCServiceType.Task:
                    retValue = Task.Update(ds);
                    break;

                case OCServiceType.Event:
                    retValue = Event.Update(ds);
                    break;

                case OCServiceType.Timesheet:
                    retValue = Timesheet.Update(ds);
                    break;

                case OCServiceType.Expense:
                    retValue = Expense.Update(ds);
                    break;

                case OCServiceType.Notebook:
                    retValue = Notebook.Update(ds);
                    break;

                
                default:
                    throw new SoapException("Update for this service type is not implemented", SoapException.ClientFaultCode);
            }
            return retValue;
        }

        /// <summary>
        /// Extracts data from the database identified by the serial id.
        /// </summary>
        /// <param name="serviceGroup">Service Group</param>
        /// <param name="sids">requested serial ids</param>
        /// <returns></returns>
        internal DataSet GetDataByKey(int serviceGroup, int serviceSubGroup, string sids)
        {
            ValidateSession();
            DataSet ds = null;
            // The empty-key check comes after the session check. Driver trims sids first, so a key
            // made only of spaces also ends up here.
            if (sids == string.Empty)
            {
                throw new SoapException("GetDataByKey/GetXmlDataByKey cannot be extracted for empty key", SoapException.ClientFaultCode);
            }
            switch ((OCServiceType)serviceGroup)
            {
                case OCServiceType.Organization:
                    ds = Organization.GetDataByKey(sids);
                    break;
                case OCServiceType.Contact:
                    // Contact is the only type here that passes the session's ConfigureInfo and an
                    // explicit option into its handler.
                    ds = MetaEntity.GetDataByKey(SessionSettings.GetConfigureInfo(), MetaConstants.MetaEntity.Contact, sids, MetaEntityOptionEnum.None);
                    break;


                case OCServiceType.TemplateKeyValue:
                    ds = TemplateKeyValue.GetDataByKey(serviceSubGroup, sids);
                    break;

                case OCServiceType.MailMergeRecepient:
                    ds = MailMergeRecipient.GetDataByKey(sids);
                    break;

                case OCServiceType.Note:
                    ds = Note.GetDataByKey(serviceSubGroup, sids);
                    break;

                case OCServiceType.Timesheet:
                    ds = Timesheet.GetDataByKey(sids);
                    break;
                
                case OCServiceType.Expense:
                    ds = Expense.GetDataByKey(sids);
                    break;

                case OCServiceType.TimesheetDetail:
                    ds = TimesheetDetail.GetDataByKey(serviceSubGroup, sids);
                    break;

                case OCServiceType.ExpenseDetail:
                    ds = ExpenseDetail.GetDataByKey(serviceSubGroup, sids);
                    break;
                
                
                case OCServiceType.Task:
                    ds = Task.GetDataByKey(serviceSubGroup, sids);
                    break;

                case OCServiceType.Event:
                    ds = Event.GetDataByKey(serviceSubGroup, sids);
                    break;

                case OCServiceType.Notebook:
                    ds = Notebook.GetDataByKey(sids);
                    break;

                default:
                    throw new SoapException("GetDataByKey/GetXmlDataByKey for this service type is not implemented", SoapException.ClientFaultCode);
            }
            return ds;
        }


        #endregion




        #region Other Methods

        /// <summary>
        /// Extracts the dataset and converts it to xml
        /// </summary>
        /// <param name="serviceGroup">service group</param>
        /// <param name="columnNumbers">required columns</param>
        /// <returns></returns>
        internal string GetXmlData(int serviceGroup, int serviceSubType, string columnNumbers, string filterName, string sortClause, int option)
        {
            // The DataSet is serialized with GetXml, so the column trimming and the session rules
            // of GetDataSet apply unchanged to the XML result.
            DataSet ds = GetDataSet(serviceGroup, serviceSubType, columnNumbers, filterName, sortClause, option);
            return ds.GetXml();

        }

        /// <summary>
        /// Extracts the dataset and converts it to xml
        /// </summary>
        /// <param name="serviceGroup">service group</param>
        /// <param name="sids">requested serial ids</param>
        /// <returns></returns>
        internal string GetXmlDataByKey(int serviceGroup, int serviceSubGroup, string sids)
        {
            // Shares every check of GetDataByKey, including the rejection of an empty key.
            DataSet ds = GetDataByKey(serviceGroup, serviceSubGroup, sids);
            return ds.GetXml();
        }
        
        /// <summary>
        /// Insert the xml data for the corresponding service type
        /// </summary>
        /// <param name="serviceGroup"></param>
        /// <param name="dataXml">xml data to be inserted</param>
        /// <returns></returns>
        internal string Insert(int serviceGroup, string dataXml)
        {
            /// get the schema for corresponding Sid
            DataSet dsSchema = new DataSet();
            // The schema is loaded before the session is checked, so an unsupported type fails
            // here with the GetXmlSchema message rather than the Insert one.
            System.IO.StringReader reader = new System.IO.StringReader(GetXmlSchema(serviceGroup));
            dsSchema.ReadXmlSchema(reader);
            reader.Close();

            //now load the incoming data into the dataset
            reader = new System.IO.StringReader(dataXml);
            // An empty string skips parsing, so the handler receives a dataset that has the schema
            // but no rows.
            if (dataXml.Length > 0)
            {
                System.Xml.XmlReaderSettings settings = new System.Xml.XmlReaderSettings();
                // Prohibiting DTDs and clearing the resolver stop the incoming XML from declaring
                // entities or loading external resources while it is parsed.
                settings.DtdProcessing = System.Xml.DtdProcessing.Prohibit;
                settings.XmlResolver = null;
                using (System.Xml.XmlReader xmlReader = System.Xml.XmlReader.Create(reader, settings))
                {
                    // Because the schema is already loaded, the incoming rows land in the tables
                    // and columns that the schema defined.
                    dsSchema.ReadXml(xmlReader);
                }
            }
            reader.Close();
            
            //now call Insert with this dataset
            DataSet retValue = Insert(serviceGroup, dsSchema);
            //convert to xml and return it back
            return retValue.GetXml();
        }


        /// <summary>
        /// Validate whether session exists
        /// </summary>
        /// <exception cref="SoapException"></exception>
        internal static void ValidateSession()
        {
            // Uses the server fault code, unlike the client faults for unsupported types, so
            // clients can tell an expired session apart from a bad request.
            if (!SessionSettings.IsSessionExists())
            {
                SoapException se = new SoapException("Session expired. Please login again", SoapException.ServerFaultCode);
                throw se;
            }
        }

        /// <summary>
        /// Validate the Serial Id agains empty Serial Id's.
        /// </summary>
        /// <param name="sType"></param>
        /// <param name="sid"></param>
        ///<exception cref="SoapException"></exception>
        internal static void ValidateSid(OCServiceType sType, string sid)
        {
            // The serial id is checked for this server first and for the application type second,
            // and each failure carries its own message.
            if (!LorriLia.Utils.Service.IsSerialIdOk(sid))
            {
                SoapException se = new SoapException("Service id does not match. Please make sure you are sending request to the correct server", SoapException.ServerFaultCode);
                
                throw se;
            }
            if (!LorriLia.Utils.Service.IsApplicationOk(sid, sType))
            {
                SoapException se = new SoapException("Application type does not match. Please make sure you are using the correct service type", SoapException.ServerFaultCode);
                throw se;
            }
        }

        /// <summary>
        /// This method sets the organization of the current session
        /// </summary>
        /// <param name="sid">Serial Id</param>
        /// <returns></returns>
        internal bool SetOrganization(string sid)
        {
            ValidateSession();
            ValidateSid(OCServiceType.Organization, sid);
            // The numeric group id is taken from the sid only after both checks pass, then looked
            // up among the groups of the session user.
            int groupId = LorriLia.Utils.Service.PrimaryId(sid);
            List<GroupInfo> gi = (new GroupDB()).GetGroupList(SessionSettings.UserId);
            bool found = false;
            GroupInfo gii = null;
            for (int i = 0; i < gi.Count; i++)
            {
                gii = gi[i];
                if (gii.GroupId == groupId)
                {
                    found = true;
                    break;
                }
            }
            // A sid that is well formed but names a group the user does not belong to is refused,
            // so the method never returns false.
            if (!found)
            {
                throw new SoapException("The sid requested does not have access for the current user. Please use the sid from the allowed organization", SoapException.ServerFaultCode);
            }

            // Copies the group id, name and type onto the ConfigureInfo returned by
            // SessionSettings, and the reads made later in the session use it.
            ConfigureInfo ci = SessionSettings.GetConfigureInfo();
            ci.GroupId = gii.GroupId;
            ci.GroupName = gii.GroupName;
            ci.GroupType = gii.GroupType;
            return true;
        }


        

        /// <summary>
        /// This methods validates the columns in the csv
        /// </summary>
        /// <param name="sGroup"></param>
        /// <param name="columns"></param>
        protected void ValidateColumnNames(int sGroup, string columns)
        {
            DataSet ds = new DataSet();
            // Uses the same schema that GetXmlSchema returns, so a type without a schema throws
            // here before any column is checked.
            System.IO.TextReader tr = new System.IO.StringReader(GetXmlSchema(sGroup));
            ds.ReadXmlSchema(tr);
            tr.Close();
            bool exists = false;
            // Each comma-separated name is trimmed and must match a column of the first table. For
            // example, "orgName, foo" fails on foo when the schema has no foo column.
            foreach (string columnName in columns.Split(','))
            {
                exists = false;
                foreach (DataColumn column in ds.Tables[0].Columns)
                {
                    if (column.ColumnName == columnName.Trim())
                    {
                        exists = true;
                        break;
                    }
                }
                if (!exists)
                {
                    // The message quotes the name untrimmed, so any spaces around it are kept.
                    throw new SoapException("Column name: " + columnName + " does not belong to the schema.", SoapException.ClientFaultCode);
                }
            }
        }
        #endregion



    }
    #endregion This is for Redirect. This will all other server side classes for the web service
}
