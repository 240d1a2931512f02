namespace LorriLia.General {
    
    
    public partial class SMSSelector {
        
        /// <summary>
        /// pnlHelpEmail control.
        /// </summary>
        protected global::System.Web.UI.WebControls.Panel pnlHelpEmail;
        
        /// <summary>
        /// pnlHelpTwilio control.
        /// </summary>
        protected global::System.Web.UI.WebControls.Panel pnlHelpTwilio;
        
        /// <summary>
        /// pnlEmail control.
        /// </summary>
        protected global::System.Web.UI.WebControls.Panel pnlEmail;
        
        /// <summary>
        /// lit221 control.
        /// </summary>
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl lit221;
        
        /// <summary>
        /// tbEmail control.
        /// </summary>
        protected global::System.Web.UI.WebControls.TextBox tbEmail;
        
        /// <summary>
        /// pnlTwilio control.
        /// </summary>
        protected global::System.Web.UI.WebControls.Panel pnlTwilio;
        
        /// <summary>
        /// Label1 control.
        /// </summary>
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl Label1;
        
        /// <summary>
        /// tbTwilio control.
        /// </summary>
        protected global::System.Web.UI.WebControls.TextBox tbTwilio;
    }
}
