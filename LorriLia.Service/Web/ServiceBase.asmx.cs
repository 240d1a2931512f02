using System;
using System.Web;
using System.Web.Services;
using System.Data;
using LorriLia.Utils;
using LorriLia.BusinessLayer;

using LorriLia.BusinessLayer.Template;
using LorriLia.DBLayer.Template;

using LorriLia.DBLayer;

namespace LorriLia.Service.Web
{
    /// <summary>
    /// This class provide the services required to the both client application
    /// Outlook Addin and CRM Add-in
    /// </summary>
    public class ServiceBase
    {
        #region ReturnValue
        /// <summary>
        /// successfull return value
        /// </summary>
        protected const int ReturnValueSuccess = 0;
        /// <summary>
        /// error return value
        /// </summary>
        protected const int ReturnValueError = -1;
        /// <summary>
        /// any warning return value
        /// </summary>
        protected const int ReturnValueWarning = -2;
        /// <summary>
        /// This function sets the dataset scheme for the standard return method
        /// </summary>
        /// <param name="ds">DataSet Object with the respective schema</param>
        /// <param name="sid">parent sid</param>
        /// <param name="id">id of the created object</param>
        /// <param name="lastUpdateTime">last update time</param>
        /// <param name="errorNumber">error number</param>
        /// <param name="errorDescription">error description</param>
        internal static void AddReturnValue(DataSet ds, string sid, int id, DateTime lastUpdateTime, int errorNumber, string errorDescription)
        {
            // Tables[0] must already have the columns sid, id, lastUpdateTime, errorNumber and
            // errorDescription, as loaded by SetReturnDataSet. Each call appends one row.
            DataRow returnRow = ds.Tables[0].NewRow();

            returnRow["sid"] = sid;
            returnRow["id"] = id;
            returnRow["lastUpdateTime"] = lastUpdateTime;
            returnRow["errorNumber"] = errorNumber;
            returnRow["errorDescription"] = errorDescription;

            ds.Tables[0].Rows.Add(returnRow);
        }
        /// <summary>
        /// defines the returning dataset schema
        /// </summary>
        /// <returns>a dataset</returns>
        internal static DataSet SetReturnDataSet()
        {
            DataSet ds = new DataSet();
            OCResources resources = new OCResources();

            // The schema is read from a file on disk on every call; a missing file throws.
            ds.ReadXmlSchema(resources.ResourceDiskPath("Service/Web/ReturnValue.xsd"));

            return ds;
        }
        #endregion

        #region Validate
        /// <summary>
        /// This method is to validate the parameter passed to the webmethod
        /// </summary>
        /// <param name="str">parameter with any special charter</param>
        /// <returns>parameter with no special charter</returns>
        protected static string XmlParameterLookup(string str)
        {
            // Only an exact single-character input is mapped; any other string, including an empty
            // one, returns empty. The form is the XML name escape _xHHHH_ with the character's hex
            // code; for example, a space (0x20) becomes _x0020_.
            var result = String.Empty;

            switch (str)
            {
                case " ":
                    result = "_x0020_";
                    break;

                case "&":
                    result = "_x0026_";
                    break;

                case "%":
                    result = "_x0025_";
                    break;

                case "'":
                    result = "_x0027_";
                    break;

                case "\"":
                    result = "_x0022_";
                    break;

                case ">":
                    result = "_x003E_";
                    break;

                case "<":
                    result = "_x003C_";
                    break;

                case "/":
                    result = "_x002F_";
                    break;

                case "\\":
                    result = "_x005C_";
                    break;

                case "?":
                    result = "_x003F_";
                    break;
            }

            return result;
        }
        /// <summary>
        /// Validates the sid passed to it
        /// </summary>
        /// <param name="sid">sid of the requested application</param>
        /// <param name="ost">service type of the application</param>
        /// <returns>error message, or empty if it's okay</returns>
        protected static string ValidateSidAndApplication(string sid, OCServiceType ost, MetaEntityOptionEnum option = MetaEntityOptionEnum.None)
        {
            // An empty result means the sid passed both checks. Both failures return the same
            // message, so callers cannot tell which check failed.
            var result = string.Empty;

            // The option decides whether the sid is treated as encrypted, for both checks alike.
            if (!Utils.Service.IsSerialIdOk(sid, Util.IsEncrypt(option)))
            {
                result = "Error: Site invalid, sid is requested for invalid site";
            }
            else if (!Utils.Service.IsApplicationOk(sid, ost, Util.IsEncrypt(option)))
            {
                result = "Error: Site invalid, sid is requested for invalid site";
            }

            return result;
        }
        #region  ServiceType GetObjectType
        /// <summary>
        /// To Get the Service Type equivalent of the Object Type
        /// </summary>
        /// <param name="oType"> Object type</param>
        /// <returns>Service type or -1 in case of invalid conversion</returns>
        protected static OCServiceType GetServiceTypeFromObjectType(BusinessConstants.ObjectType oType)
        {
            // Only Contact, Account, Binder and Case are mapped; every other object type returns
            // OCServiceType.None.
            var sType = OCServiceType.None;

            switch (oType)
            {
                case BusinessConstants.ObjectType.Contact: sType = OCServiceType.TaskPaneContact; break;
                case BusinessConstants.ObjectType.Account: sType = OCServiceType.AccountDialog; break;
                case BusinessConstants.ObjectType.Binder: sType = OCServiceType.TaskPaneBinder; break;
                case BusinessConstants.ObjectType.Case: sType = OCServiceType.TaskPaneCaseContent; break;
                default: break;
            }
            return sType;
        }
        #endregion
        #region ObjectType GetServiceType
        /// <summary>
        /// To Get the Object Type equivalent of the Service Type
        /// </summary>
        /// <param name="sType">Service type</param>
        /// <returns>Object type or -1 in case of invalid conversion</returns>
        protected static BusinessConstants.ObjectType GetObjectTypeFromServiceType(OCServiceType sType)
        {
            // This is the inverse of GetServiceTypeFromObjectType for the same four pairs; every
            // other service type returns ObjectType.None.
            var oType = BusinessConstants.ObjectType.None;

            switch (sType)
            {
                case OCServiceType.TaskPaneContact: oType = BusinessConstants.ObjectType.Contact; break;
                case OCServiceType.AccountDialog: oType = BusinessConstants.ObjectType.Account; break;
                case OCServiceType.TaskPaneBinder: oType = BusinessConstants.ObjectType.Binder; break;
                case OCServiceType.TaskPaneCaseContent: oType = BusinessConstants.ObjectType.Case; break;
                default: break;
            }
            return oType;
        }
        #endregion

        /// <summary>
        /// Create string for the regarding to be passed to the REST method
        /// </summary>
        /// <param name="oType"></param>
        /// <param name="objId"></param>
        /// <returns></returns>
        protected static string GetRegardingInformation(BusinessConstants.ObjectType oType, int objId)
        {
            var resource = new OCResources();

            var regardingType = string.Empty;

            switch (oType)
            {
                case BusinessConstants.ObjectType.Contact: regardingType = "Contact"; break;
                case BusinessConstants.ObjectType.Account: regardingType = "Account"; break;
                case BusinessConstants.ObjectType.Binder: regardingType = "Binder"; break;
                case BusinessConstants.ObjectType.Case: regardingType = "Case"; break;
                // Campaign and Opportunity use the plural labels "Campaigns" and "Opportunities".
                case BusinessConstants.ObjectType.Campaign: regardingType = "Campaigns"; break;
                case BusinessConstants.ObjectType.Opportunity: regardingType = "Opportunities"; break;
                case BusinessConstants.ObjectType.Competitor: regardingType = "Competitor"; break;
                default:
                    regardingType = string.Empty;
                    break;
            }

            // The record name is looked up only for a known type and a positive id, giving for
            // example "Account: <name>". Otherwise the bare label, or an empty string, is
            // returned.
            if (regardingType.Length > 0 && objId > 0)
            {
                regardingType = String.Format("{0}: {1}",
                    regardingType, new DBLayer.Metabase.MetaDB().GetMetaRegardingName(oType, objId));
            }
            return regardingType;
        }
        #endregion
    }
}
