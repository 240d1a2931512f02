using System;
using System.Web;
using System.Web.Services;
using System.Data;

using LorriLia.BusinessLayer.Metabase;
using LorriLia.Utils;


namespace LorriLia.Service.Web
{
    /// <summary>
    /// This is driver for OCGeneric Web Service that powers the interaction among the
    /// employees of the organization and Windows, Web, Mobile and Tablet applications.
    /// </summary>
    [WebService(Namespace = "http://lorrilia.com/webservices/",
    Name = "LorriLia Generic",
    Description="Generic LorriLia Web Service")]
    [System.Xml.Serialization.SoapInclude(typeof(ConfigureInfo))]
    public class Driver
    {

        #region Application Related Methods

        /// <summary>
        /// This method ends the current session
        /// </summary>
        [WebMethod(Description = "Destroys the current session, should be used before completing the operation.", EnableSession = true)]
        public void SessionOver()
        {
            // Ends the session, so every later call that runs ValidateSession fails with "Session
            // expired" until the client logs in again.
            SessionSettings.Abandon();
        }
        /// <summary>
        /// This method tests whether session exists already
        /// </summary>
        /// <returns></returns>
        [WebMethod(Description = "Tests whether the session is present", EnableSession = true)]
        public bool IsSessionExists()
        {
            // Only reports whether a session exists. Callers can use it to avoid the "Session
            // expired" fault before calling a data method.
            return SessionSettings.IsSessionExists();
        }
        
        /// <summary>
        /// This method.. well validates the user.
        /// </summary>
        /// <param name="emailAddress">Email Address of the user</param>
        /// <param name="password">Password of the user</param>
        /// <returns></returns>
        [WebMethod(Description = "Validates the user, returns true if the user exists", EnableSession = true)]
        public string ValidateUser(string emailAddress, string password)
        {
            // The string result comes straight from Validate.UserLogin, and that method decides
            // what it holds.
            return Validate.UserLogin(emailAddress, password);
        }

        [WebMethod(Description = "Validates the user, returns true if the user exists", EnableSession = true)]
        public string ValidateUserSession(string userPin)
        {
            // A PIN login is tried only when there is no session yet. If a session already exists,
            // an empty string comes back and Validate.UserLogin is never called.
            if (!SessionSettings.IsSessionExists())
            {
                return Validate.UserLogin(userPin);
            }
            else return string.Empty;
            
        }

        /// <summary>
        /// This method sets the organization of the current session
        /// </summary>
        /// <param name="sid">Serial Id</param>
        /// <returns></returns>
        [WebMethod(Description = "Sets the Organization of LorriLia.", EnableSession = true)]
        public bool SetOrganization(string sid)
        {
            // Redirect.SetOrganization needs a live session and a sid of the Organization type
            // that is in the current user's group list. Otherwise it raises a SoapException.
            return (new Redirect()).SetOrganization(sid);
        }
        
        #endregion Application Related Methods



        #region Get Metabase methods

        /// <summary>
        /// This method returns the xml schema for the required service type
        /// </summary>
        /// <param name="serviceType">Service group or type</param>
        /// <returns></returns>
        [WebMethod(Description = "Returns the schema corresponding to a particular service type")]
        public string GetXmlSchema(int serviceType)
        {
            // This method has no EnableSession and Redirect.GetXmlSchema never checks the session,
            // so a client can fetch schemas before logging in.
            return (new Redirect()).GetXmlSchema(serviceType);
        }


        /// <summary>
        /// This method returns the complete dataset for the requested service type
        /// </summary>
        /// <param name="serviceType"></param>
        /// <returns></returns>
        [WebMethod(Description = "Returns the complete dataset for the requested service type", EnableSession = true)]
        public DataSet GetDataSet(int serviceType, int serviceSubType, string columnNames, string filterName, string sortClause, int option)
        {
            // The AccountingC service type is answered before any session check. Every other type
            // needs a session.
            return (new Redirect()).GetDataSet(serviceType, serviceSubType, columnNames, filterName, sortClause, option);
        }

        /// <summary>
        /// This methods returns the data set for the requested serviceType and primarykey.
        /// </summary>
        /// <param name="serviceType">Serice Group or type</param>
        /// <param name="serviceSubType">ServiceSubgroup or sub type, use this to pass template id</param>
        /// <param name="sids">Serial Id or collection of serial ids delimited by space. Always use this to pass information, do not use numeric id.</param>
        /// <returns></returns>
        [WebMethod(Description = "Returns the dataset for the requested service type and primarykey", EnableSession = true)]
        public DataSet GetDataByKey(int serviceType, int serviceSubType, string sids)
        {
            // Trim is called on sids before anything else, so a null sids throws here. Leading and
            // trailing spaces are removed, so they add no empty keys when a handler splits on ' '.
            // A value made only of spaces becomes empty and hits the empty-key fault.
            return (new Redirect()).GetDataByKey(serviceType, serviceSubType, sids.Trim());
        }

        /// <summary>
        /// This method returns the complete xml for the requested service type
        /// </summary>
        /// <param name="serviceType"></param>
        /// <returns></returns>
        [WebMethod(Description = "Returns the complete Xml for a particular service type. The schema can be obtained by GetXmlSchema call.", EnableSession = true)]
        public string GetXmlData(int serviceType, int serviceSubType, string columnNumbers, string filterName, string sortClause, int option)
        {
            // The DataSet is built exactly as in GetDataSet, including column trimming, and then
            // serialized with DataSet.GetXml.
            return (new Redirect()).GetXmlData(serviceType, serviceSubType, columnNumbers, filterName, sortClause, option);
        }

        /// <summary>
        /// This methods returns the xml for the requested serviceType and primarykey.
        /// </summary>
        /// <param name="serviceType">Serice Group or type</param>
        /// <param name="serviceSubType">ServiceSubgroup or sub type, use this to pass template id</param>
        /// <param name="sids">Serial Id or collection of serial ids delimited by space. Always use this to pass information, do not use numeric id.</param>
        /// <returns></returns>
        [WebMethod(Description = "Returns the dataset for a particular service type and primarykey. The schema can be obtained by GetXmlSchema call.", EnableSession = true)]
        public string GetXmlDataByKey(int serviceType, int serviceSubType, string sids)
        {
            // Here sids is passed as given, without Trim. Only a string that is exactly empty hits
            // the empty-key fault.
            return (new Redirect()).GetXmlDataByKey(serviceType, serviceSubType, sids);
        }

        #endregion Get Metabase methods



        #region Set Metabase Methods

        /// <summary>
        /// This method inserts the data for the requested serviceType.
        /// </summary>
        /// <param name="serviceType">Serice Group or type</param>
        /// <param name="ds">dataset to be inserted</param>
        /// <returns></returns>
        [WebMethod(Description = "Inserts the data in LorriLia.", EnableSession = true)]
        public DataSet Insert(int serviceType, DataSet ds)
        {
            // The service types accepted here are the ones listed in the Redirect.Insert switch.
            // Any other type raises a client fault.
            return (new Redirect()).Insert(serviceType, ds);
        }

        /// <summary>
        /// This method inserts the xml data for the requested serviceType.
        /// </summary>
        /// <param name="serviceType">Serice Group or type</param>
        /// <param name="dataXml">xml data to be inserted</param>
        /// <returns></returns>
        [WebMethod(Description = "Inserts the data in LorriLia. The schema can be obtained by GetXmlSchema call.", EnableSession = true)]
        public string InsertXml(int serviceType, string dataXml)
        {
            // The XML is loaded against the schema for serviceType and then inserted as a DataSet.
            // The type therefore needs both a schema and an Insert handler.
            return (new Redirect()).Insert(serviceType, dataXml);
        }

        /// <summary>
        /// This method updates the data for the requested serviceType.
        /// </summary>
        /// <param name="serviceType">Serice Group or type</param>
        /// <param name="ds">dataset to be updated</param>
        /// <returns></returns>
        [WebMethod(Description = "Updates the data in LorriLia. The schema can be obtained by GetXmlSchema call.", EnableSession = true)]
        public DataSet Update(int serviceType, DataSet ds)
        {
            // Update accepts fewer service types than Insert. Any type not in Redirect.Update's
            // switch raises a client fault.
            return (new Redirect()).Update(serviceType, ds);
        }


        /// <summary>
        /// Delete the object requested
        /// </summary>
        /// <param name="serviceType">Serice Group or type</param>
        /// <param name="sid">Serial Id. Always use this to pass information, do not use numeric id.</param>
        /// <returns></returns>
        [WebMethod(Description = "Deletes the data in LorriLia. The schema can be obtained by GetXmlSchema call.", EnableSession = true)]
        public bool Delete(int serviceType, string sid)
        {
            // The session is checked before the sid. The sid must also belong to serviceType, so a
            // sid from another service type is rejected before dispatch.
            return (new Redirect()).Delete(serviceType, sid);
        }

        #endregion Set Metabase Methods


        [WebMethod(Description = "Testing the dataset", EnableSession = true)]
        public DataSet Test()
        {
            return null;
        }
    }
}
