/*
 * Base user control whose settings are virtual auto-properties that derived controls can override,
 * and whose XML hooks CreateXml, LoadData and PopulateDefaults each throw a NotImplemented
 * OCException unless a derived control replaces them.
 */
namespace LorriLia.CustomerPortal.Admin.Component
{
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;

    using LorriLia.Utils;
    using LorriLia.BusinessLayer.Extranet.Utility;

    public class Base : UserControl
    {

        /// <summary>
        /// Starts with an empty share name and with the error and secured flags off; the other
        /// properties keep their type defaults, such as null strings, false and the enum's zero
        /// value.
        /// </summary>
        public Base()
        {
            ShareName = string.Empty;
            IsError = false;
            IsSecured = false;
        }

        /// <summary>
        /// The setter is private, so outside this class the value stays empty unless a derived
        /// control overrides the getter.
        /// </summary>
        public virtual string ShareName
        {
            get;
            private set;
        }

        public virtual ControlMode ControlMode
        {
            get;
            set;
            
        }
        public virtual string ErrorMsg
        {
            get;
            set;
        }
        public virtual bool IsError
        {
            get;
            set;
        }
        public virtual string Argument
        {
            get;
            set;
        }
        public virtual bool IsSecured
        {
            get;
            set;
        }
        public virtual string SecondaryID
        {
            get;
            set;
        }
        public virtual bool IsEditable
        {
            get;
            set;
        }

        /// <summary>
        /// Reached only when a derived control does not override it; callers then get the exception
        /// instead of XML.
        /// </summary>
        public virtual string CreateXml(int featureId, string featureName)
        {
            throw new OCException(ExceptionType.NotImplemented, "CreateXml function must be implemented");
        }

        public virtual void LoadData(string xml)
        {
            throw new OCException(ExceptionType.NotImplemented, "LoadData function must be implemented");
        }
        public virtual  string PopulateDefaults(int fId, string fName, object param)
        {
            throw new OCException(ExceptionType.NotImplemented, "PopulateDefaults function must be implemented");
        }


        public virtual string CurrentShareName
        {
            get;
            set;
        }
    }
}
