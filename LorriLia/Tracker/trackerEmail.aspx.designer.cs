#pragma warning disable 1591

namespace LorriLia.Tracker {
    
    
    public partial class TrackerEmail {
        
        /// <summary>
        /// loc1 control.
        /// </summary>
        protected global::System.Web.UI.WebControls.Localize loc1;
        
        /// <summary>
        /// loc2 control.
        /// </summary>
        protected global::System.Web.UI.WebControls.Localize loc2;
        
        /// <summary>
        /// tblCreate control.
        /// </summary>
        protected global::System.Web.UI.HtmlControls.HtmlTable tblCreate;
        
        /// <summary>
        /// loc3 control.
        /// </summary>
        protected global::System.Web.UI.WebControls.Localize loc3;
        
        /// <summary>
        /// lblFromEmailAddress control.
        /// </summary>
        protected global::System.Web.UI.WebControls.Label lblFromEmailAddress;
        
        /// <summary>
        /// loc4 control.
        /// </summary>
        protected global::System.Web.UI.WebControls.Localize loc4;
        
        /// <summary>
        /// lblToEmailAddress control.
        /// </summary>
        protected global::System.Web.UI.WebControls.Label lblToEmailAddress;
        
        /// <summary>
        /// loc5 control.
        /// </summary>
        protected global::System.Web.UI.WebControls.Localize loc5;
        
        /// <summary>
        /// lblSubject control.
        /// </summary>
        protected global::System.Web.UI.WebControls.Label lblSubject;
        
        /// <summary>
        /// txtComments control.
        /// </summary>
        protected global::System.Web.UI.WebControls.TextBox txtComments;
        
        /// <summary>
        /// btnSend control.
        /// </summary>
        protected global::LorriLia.Component.Web.UI.OcSmallButton btnSend;
        
        /// <summary>
        /// hypCancel control.
        /// </summary>
        protected global::LorriLia.Component.Web.UI.OcSmallButton hypCancel;
        
        /// <summary>
        /// loc6 control.
        /// </summary>
        protected global::System.Web.UI.WebControls.Localize loc6;
        
        /// <summary>
        /// rptCaseValues control.
        /// </summary>
        protected global::System.Web.UI.WebControls.Repeater rptCaseValues;
        
        /// <summary>
        /// lblConfirmMessage control.
        /// </summary>
        protected global::System.Web.UI.WebControls.Label lblConfirmMessage;
        
        /// <summary>
        /// tblConfirm control.
        /// </summary>
        protected global::System.Web.UI.HtmlControls.HtmlTable tblConfirm;
        
        /// <summary>
        /// hypClose control.
        /// </summary>
        protected global::LorriLia.Component.Web.UI.OcSmallButton hypClose;
        
        /// <summary>
        /// Get a strongly typed reference to the Master page.
        /// </summary>
        /// <remarks>
        /// Auto-generated property.
        /// </remarks>
        new protected global::LorriLia.Tracker.popup Master {
            get {
                return ((global::LorriLia.Tracker.popup)(base.Master));
            }
        }
    }
}
