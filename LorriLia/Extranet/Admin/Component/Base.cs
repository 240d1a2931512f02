/*
 * Shared base for the extranet item editor controls. It holds the item's name, mode, error state,
 * argument and edit flags as overridable properties, and defines the XML contract: CreateXml
 * builds an item's XML, LoadData restores the control from it, and PopulateDefaults builds default
 * XML. Unless a subclass overrides them, these three throw an application-error OCException.
 */
using System.Web.UI;
using LorriLia.BusinessLayer.Extranet.Utility;

namespace LorriLia.Extranet.Admin.Component
{
    public class Base : System.Web.UI.UserControl
    {
        
        /// <summary>
        /// Sets defaults for the name and flags; ControlMode, IsEditable and the remaining string
        /// properties keep their type defaults.
        /// </summary>
        public Base()
        {
            //contructor
            // Default Values 
            ShareName = string.Empty;
            IsError = false;
            IsSecured = false;

        } 
        //which Extranet item about to be edited or created 

        //Name of the Extranet Item
        public virtual string ShareName { get; private set; }

        public virtual ControlMode ControlMode { get; set; }

        public virtual string ErrorMsg { get; set; }

        public virtual bool IsError { get; set; }

        public virtual string Argument { get; set; }
       
        public virtual bool IsSecured { get; set; }

        public virtual string SecondaryID { get; set; }

        //Readonly Mode
        public virtual bool IsEditable { get; set; }

        /// <summary>
        /// Throws an OCException on every call, so any control whose XML is requested must override
        /// this.
        /// </summary>
        public virtual string CreateXml(int featureId, string featureName)
        {          
            throw new Utils.OCException(Utils.ExceptionType.APPLICATION_ERROR,"CreateXml function must be implemented");
        }

        public virtual void LoadData(string xml) 
        {
            throw new Utils.OCException(Utils.ExceptionType.APPLICATION_ERROR,"LoadData function must be implemented");
        }

        /// <summary>
        /// Like CreateXml, this throws unless overridden, so only subclasses that supply defaults
        /// should be asked for them.
        /// </summary>
        public virtual string PopulateDefaults(int fId, string fName, object param)
        {
            throw new Utils.OCException(Utils.ExceptionType.APPLICATION_ERROR, "PopulateDefaults function must be implemented"); 
        }
        //Form Edit Mode
     
        public virtual string CurrentShareName { get; set; }
    }
}
