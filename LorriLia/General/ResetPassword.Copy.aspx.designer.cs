namespace LorriLia.General {
    public partial class ResetPassword {
        protected LorriLia.Utils.OCResources ocr;
        protected ChangePassword changePassword;
        protected LorriLia.UserControl.Notify notifyMsg;
        protected System.Web.UI.HtmlControls.HtmlGenericControl Body;
        protected System.Web.UI.HtmlControls.HtmlForm form1;
        protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        protected System.Web.UI.WebControls.Label litEmailTitle;
        protected System.Web.UI.WebControls.Label litEmail;
        protected LorriLia.Component.Web.UI.OcButton btnSave;
        protected System.Web.UI.WebControls.LinkButton btnCancel;
    }
}
