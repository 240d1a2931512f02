/*
 * Moves expense types between a DataSet and Peachtree through ExpenseTypes.xml. Insert rebuilds
 * that file from the rows of ds with ExpenseTypesAddXml, hands it to the Item importer, and adds a
 * return row for each GUID the importer gives back. GetDataSet deletes the file, has generateXML
 * export items into it, and copies only the Class 7 items into ds.Tables[0]. Both methods share
 * mFilePath and appObj and fetch the Peachtree application before doing anything else. On failure,
 * Insert adds an error row to its result, while GetDataSet writes the error to the console and
 * returns ds with whatever rows it had already added.
 */
using System;
using System.Data;
using System.IO;
using System.Xml;

using Interop.PeachwServer;
using LorriLia.Tools.Utility;


namespace LorriLia.Interfaces.Driver.Peachtree
{
    /// <summary>
    /// Expense type driver. Expense types are stored in Peachtree as items of Class 7.
    /// </summary>
    internal class ExpenseTypes : ITEDriver
    {
        /// <summary>
        /// Set from PeachtreeUtil.getApplication at the start of each public method. Only Insert
        /// uses it, to create the importer.
        /// </summary>
        private Application appObj;
        /// <summary>
        /// Supplied by the constructor and used for every progress and failure message in both
        /// public methods.
        /// </summary>
        private Log mLogger;

        /// <summary>
        /// ExpenseTypes.xml is also read by Expense.Insert to map expense type GUIDs to item IDs.
        /// </summary>
        private string mFilePath = AppDomain.CurrentDomain.BaseDirectory + @"//ExpenseTypes.xml";

        public ExpenseTypes(Log log)
        {
            mLogger = log;
        }

        public DataSet Insert(DataSet ds, DataSet dsReturnValue)
        {
            try
            {
                appObj = PeachtreeUtil.getApplication;
                // Filled by ImportAndReturnGUIDs through its out parameter. Its length decides how
                // many return rows are added.
                String[] retGUID = null;
                mLogger.WriteInfo("Driver-PeachTree-ExpenseTypes", "Started Creating Expense Types xml file");
                // Like the customer file, this file is recreated, so only the rows in ds are
                // imported.
                ExpenseTypesAddXml(ds);
                mLogger.WriteInfo("Driver-PeachTree-ExpenseTypes", "Completed Creating Expense Types xml file");
                mLogger.WriteInfo("Driver-PeachTree-ExpenseTypes", "Started exporting Expense Types from xml file to PeachTree Accounting");

                // Expense types are imported with the Item importer, not a separate expense-type
                // object.
                Import objImport = (Import)appObj.CreateImporter(PeachwIEObj.PeachwIEObj_Item);
                objImport.ClearImportFieldList();
                objImport.SetFileType(PeachwIEFileType.PEACHW_ASCII_XML);
                objImport.SetFilename(mFilePath);
                // Reads the file that ExpenseTypesAddXml has just saved to mFilePath.
                objImport.ImportAndReturnGUIDs(out retGUID);
                mLogger.WriteInfo("Driver-PeachTree-ExpenseTypes", "Completed exporting Expense Types from xml file to PeachTree Accounting");

                // The importer's order is kept. For example, if two GUIDs come back, two rows are
                // added, each with errorNumber 0 and an empty description.
                for (int index = 0; index < retGUID.Length; index++)
                {
                    DataRow customerRow = dsReturnValue.Tables[0].NewRow();
                    customerRow["sid"] = retGUID.GetValue(index);
                    customerRow["errorNumber"] = 0;
                    customerRow["errorDescription"] = string.Empty;
                    dsReturnValue.Tables[0].Rows.Add(customerRow);
                }
            }
            catch (Exception exp)
            {
                PeachtreeUtil.LogException(mLogger, "PT >> ExpenseTypes >> Insert >>", "Failed to Insert ExpenseTypes ", exp);
                // The error row leaves sid unset, whereas Account.Insert sets it to an empty
                // string. Any rows added before the exception stay in dsReturnValue.
                DataRow errorRow = dsReturnValue.Tables[0].NewRow();
                errorRow["errorNumber"] = System.Runtime.InteropServices.Marshal.GetHRForException(exp);
                errorRow["errorDescription"] = exp.Message;
                dsReturnValue.Tables[0].Rows.Add(errorRow);
            }
            return dsReturnValue;
        }

        public DataSet GetDataSet(DataSet ds)
        {
            try
            {
                // With the old file removed, an export that writes nothing makes ReadAllText throw
                // into the catch rather than read stale items.
                if (File.Exists(mFilePath))
                    File.Delete(mFilePath);

                appObj = PeachtreeUtil.getApplication;
                mLogger.WriteInfo("Driver-PeachTree-ExpenseTypes", "Started importing Expense Types into xml file from PeachTree Accounting");
                // The export covers items of every class. Expense types are picked out below by
                // their Class tag.
                generateXML.buildServiceXML(mFilePath);
                mLogger.WriteInfo("Driver-PeachTree-ExpenseTypes", "Completed importing Expense Types into xml file from PeachTree Accounting");
                XmlDocument xd = new XmlDocument();
                xd.XmlResolver = null;
                xd.LoadXml(File.ReadAllText(mFilePath));
                if (File.Exists(mFilePath) && xd.ChildNodes.Count > 0)
                {
                    mLogger.WriteInfo("Driver-PeachTree-ExpenseTypes", "Started transfering Expense Types from xml file to DataSet");
                    // An XML declaration node, if present, has no children, so it adds no rows.
                    // Records come from the root element's children.
                    foreach (XmlNode DocList in xd.ChildNodes)
                    {
                        foreach (XmlNode PAWInvc in DocList.ChildNodes)
                        {
                            // A row is created for every record, but one that fails the Class
                            // check is never attached to the table.
                            DataRow dr = ds.Tables[0].NewRow();
                            // Only items whose Class text is exactly "7" are kept, which matches
                            // the Class that ExpenseTypesAddXml writes.
                            bool isExpense = false;
                            foreach (XmlNode ptag in PAWInvc.ChildNodes)
                            {
                                //class
                                if (ptag.Name.Equals("Class"))
                                {
                                    if (ptag.InnerText.Equals("7")) //expenses
                                        isExpense = true;
                                }
                                //Sid
                                if (ptag.Name.Equals("GUID"))
                                {
                                    dr["sid"] = ptag.InnerText;
                                }
                                if (ptag.Name.Equals("Description"))
                                {
                                    dr["expenseName"] = ptag.InnerText;
                                }
                            }
                            // These values are the same for every expense type read back.
                            // expenseTypeId is always 107, whatever the item's ID is.
                            dr["isLock"] = true;
                            dr["tag"] = string.Empty;
                            dr["expenseTypeId"] = 107;
                            dr["isDetailMandatory"] = true;
                            dr["isBillable"] = true;
                            dr["isBillableModify"] = true;

                            // The check runs only after all tags have been read, so it does not
                            // matter where Class appears within the record.
                            if (isExpense)
                                ds.Tables[0].Rows.Add(dr);
                        }
                    }
                    mLogger.WriteInfo("Driver-PeachTree-ExpenseTypes", "Completed transfering Expense Types from xml file to DataSet");
                }
            }
            catch (Exception exp)
            {
                PeachtreeUtil.LogException(mLogger, "PT >> ExpenseTypes >> GetDataSet >>", "Failed to Get ExpenseTypes ", exp);
                // GetHRForException gives the exception's HRESULT, which is printed in hex next to
                // the stack trace.
                string message = String.Format("0x{0:x}", System.Runtime.InteropServices.Marshal.GetHRForException(exp));
                Console.WriteLine(exp.Message);
                Console.WriteLine(message + ":" + exp.StackTrace);
            }
            finally { }
            // ds is returned on success and on failure alike. After a failure it can hold some of
            // the rows.
            return ds;
        }

        /// <summary>
        /// Because the file is deleted first, Load always throws FileNotFoundException, so the
        /// catch is the normal path. It creates an empty PAW_Items root.
        /// </summary>
        private void ExpenseTypesAddXml(DataSet ds)
        {
            XmlDocument myXmlDoc = new XmlDocument();
            myXmlDoc.XmlResolver = null;
            if (File.Exists(mFilePath))
                File.Delete(mFilePath);
            try
            {
                myXmlDoc.Load(mFilePath);
            }
            catch (FileNotFoundException)
            {
                // Only the start element is written. Close then ends it as an empty root that Load
                // can read.
                XmlTextWriter writer = new XmlTextWriter(mFilePath, System.Text.Encoding.UTF8);
                writer.Formatting = Formatting.Indented;
                writer.WriteStartElement("PAW_Items");
                writer.Close();
                myXmlDoc.Load(mFilePath);
            }

            // Each row becomes one PAW_Item holding ID, Description and Class, in that order. An
            // empty table produces a file holding only the root.
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                /* Rows */
                XmlNode element = myXmlDoc.DocumentElement;
                XmlElement PAWCustomer = myXmlDoc.CreateElement("PAW_Item");
                PAWCustomer.SetAttribute("xsi:type", "paw:item");
                // The item is attached before its children are built. Because it is the same node
                // object, the children appended later still end up in the document.
                element.AppendChild(PAWCustomer);

                /* ID */
                XmlElement ID = myXmlDoc.CreateElement("ID");
                ID.SetAttribute("xsi:type", "paw:id");
                // Unlike the customer writer, this uses ToString directly, so DBNull becomes an
                // empty string.
                ID.InnerText = dr["expenseTypeId"].ToString();
                PAWCustomer.AppendChild(ID);

                /* DESCRIPTION*/
                XmlElement Description = myXmlDoc.CreateElement("Description");
                Description.InnerText = dr["expenseName"].ToString();
                PAWCustomer.AppendChild(Description);

                /* CLASS*/
                XmlElement Class = myXmlDoc.CreateElement("Class");
                // Class 7 is the value GetDataSet filters on when it reads expense types back.
                Class.InnerText = "7"; 
                PAWCustomer.AppendChild(Class);
            }
            // Saves the whole document over mFilePath, and Insert then passes that path to the
            // importer.
            myXmlDoc.Save(mFilePath);
        }
    }
}
