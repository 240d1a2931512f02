using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using LorriLia.Utils;
using LorriLia.BusinessLayer.Extranet.Utility;

namespace LorriLia.Extranet.Admin
{
    /// <summary>
    /// Base for admin user controls; hosts set these properties and override the three methods,
    /// whose base versions always throw.
    /// </summary>
    public class AdminBase : System.Web.UI.UserControl
    {
        /// <summary>
        /// Starts with no error so a control that never saves reports success.
        /// </summary>
        public AdminBase()
        {
            IsError=false;
        }

        //this property is added explicitly because the activitystreams control
        //needs to get knowledge of which admin control mode we are to determine
        //the object being deleted
        public virtual ControlMode ControlMode
        {
            get;
            set;
        }

        /// <summary>
        /// Get the error message that occured during the Save method
        /// </summary>
        public virtual String ErrorMsg
        {
            get;
            set;
        }

        /// <summary>
        /// This property will return true if there was and error during the Save method
        /// </summary>
        public virtual bool IsError
        {
            get;
            set;
        }

        /// <summary>
        /// Argument given from the url
        /// </summary>
        public virtual String Argument
        {
            get;
            set;
        }

        /// <summary>
        /// Gets/Sets selected user ID
        /// </summary>
        public virtual Int32 SelectedUserId
        {
            get;
            set;
        }

        /// <summary>
        /// Gets/Sets the Duration
        /// </summary>
        public virtual Int32 Duration
        {
            get;
            set;
        }

        /// <summary>
        /// Gets/Sets the AvailableTimes
        /// </summary>
        public virtual String AvailableTimes
        {
            get;
            set;
        }

        /// <summary>
        /// Allows an external program to enable/disable this control input
        /// </summary>
        public virtual bool IsEditable
        {
            get;
            set;
        }
        
        /// <summary>
        /// Derived controls must override this; the base always throws a not-implemented exception.
        /// </summary>
        public virtual String GetXml(int fId, string fName)
        {
            throw new OCException(ExceptionType.Common_NotImplemented, "GetXml function must be implemented");
        }

        public virtual void LoadData(String xml)
        {
            throw new OCException(ExceptionType.Common_NotImplemented, "LoadData function must be implemented");
        }

        public virtual String PopulateDefaults(int fId, string fName, Object param)
        {
            throw new OCException(ExceptionType.Common_NotImplemented, "PopulateDefaultValues function must be implemented");
        }

    }
}
