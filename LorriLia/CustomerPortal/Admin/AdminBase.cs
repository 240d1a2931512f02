using LorriLia.BusinessLayer.Extranet.Utility;
using LorriLia.Utils;

namespace LorriLia.CustomerPortal.Admin
{
    /// <summary>
    /// Base for admin controls. GetXml, LoadData and PopulateDefaults throw NotImplemented unless a
    /// subclass overrides them, so every subclass must override each of these that its host calls.
    /// </summary>
    public class AdminBase : System.Web.UI.UserControl
    {
        public AdminBase()
        {
            // This goes through the virtual setter. A subclass override of IsError therefore runs
            // here, before the subclass constructor body has run.
            IsError = false;
        }
        #region "Abstract Methods"
        /// <summary>
        /// Get the XML of the control, after initializing it with Feature Name and Id.
        /// </summary>
        /// <param name="fId"></param>
        /// <param name="fName"></param>
        public virtual string GetXml(int fId, string fName)
        {
            // An override must not call base.GetXml, because that call always throws.
            throw new OCException(ExceptionType.NotImplemented, "GetXml function must be implemented");
        }
        /// <summary>
        /// Loads the control with data
        /// </summary>
        /// <param name="xml"></param>
        public virtual void LoadData(string xml)
        {
            throw new OCException(ExceptionType.NotImplemented, "LoadData function must be implemented");
        }

        /// <summary>
        /// Populate Defaults of the Share- Injecting News Category in the case of Share News
        /// </summary>
        /// <param name="fId"></param>
        /// <param name="fName"></param>
        public virtual string PopulateDefaults(int fId, string fName, object param)
        {
            // The message says PopulateDefaultValues, but the method is PopulateDefaults.
            throw new OCException(ExceptionType.NotImplemented, "PopulateDefaultValues function must be implemented");
        }
        #endregion

        #region "Virtual Properties" 
        public virtual ControlMode ControlMode { get; set; }
        public virtual string ErrorMsg { get;set; }
        public virtual bool IsError { get;set; }
        public virtual string Argument { get;set; }
        public virtual int SelectedUserId { get;set; }
        /// <summary>
        /// This property is the indicator to sub classes on how much time slot(in minutes) needs to be considered when they look for time
        /// </summary>
        public virtual int Duration { get; set; }
        /// <summary>
        /// Can be a comma seperated values as subclasses sees necessary
        /// This number is indicator to represent how many sub category to retun when we call Availability algorithm
        /// </summary>
        public virtual string AvailableTimes { get; set; }
        /// <summary>
        /// Only this class can assign ShareName. A subclass can still override the getter.
        /// </summary>
        public virtual string ShareName { get; private set; }
        // SecondaryID is the secondary object id
	    public virtual string SecondaryID { get; set; }        
        public virtual bool IsEditable { get; set; }
        public virtual string CurrentShareName { get; set; }        
        public virtual bool IsSecured { get; set; }
        #endregion
    }
}
