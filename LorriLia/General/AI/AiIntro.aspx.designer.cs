namespace LorriLia.General.AI
{
    public partial class AiIntro
    {
        protected global::Telerik.Web.UI.RadScriptBlock radScriptBlock;
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::Telerik.Web.UI.RadScriptManager RadScriptManager1;
        protected global::System.Web.UI.WebControls.MultiView mvOnboarding;
        protected global::System.Web.UI.WebControls.View vwAdmin;
        protected global::Telerik.Web.UI.RadButton btnGoToSettings;
        protected global::System.Web.UI.WebControls.View vwUser;
        protected global::System.Web.UI.WebControls.Label lblUserMessage;
        protected global::Telerik.Web.UI.RadButton btnNotifyAdmin;
    }
}
