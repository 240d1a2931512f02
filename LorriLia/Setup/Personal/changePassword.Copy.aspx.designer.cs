namespace LorriLia.Setup.Personal {
    
    
    public partial class ChangePassword {
        
        protected global::System.Web.UI.UserControl flo;
        
        protected global::System.Web.UI.UserControl notifyMsg;
        
        protected global::System.Web.UI.WebControls.Localize loc3;
        
        protected global::System.Web.UI.WebControls.Label lblEmailAddress;
        
        protected global::System.Web.UI.WebControls.Localize loc4;
        
        protected global::System.Web.UI.HtmlControls.HtmlInputPassword inpCurrPassword;
        
        protected global::System.Web.UI.WebControls.RequiredFieldValidator valInpCurrPasswordReq;
        
        protected global::System.Web.UI.WebControls.CustomValidator ValInpCurrPasswordCust;
        
        protected global::System.Web.UI.WebControls.Localize loc5;
        
        protected global::System.Web.UI.HtmlControls.HtmlInputPassword inpNewPassword;
        
        protected global::System.Web.UI.WebControls.RequiredFieldValidator valInpNewPasswordReq;
        
        protected global::System.Web.UI.WebControls.CustomValidator valInpNewPasswordCust;
        
        protected global::System.Web.UI.WebControls.Localize loc7;
        
        protected global::System.Web.UI.HtmlControls.HtmlInputPassword inpReEnPassword;
        
        protected global::System.Web.UI.WebControls.CustomValidator valInpReEnPasswordCust;
        
        protected global::LorriLia.Component.Web.UI.OcSmallButton btnSubmit;
        
        protected global::LorriLia.Component.Web.UI.OcSmallButton hypCancel;
        
        protected global::System.Web.UI.HtmlControls.HtmlTable Table2;
    }
}
