namespace LorriLia.General.AI
{
    public partial class AiIntroAdmin
    {
        protected global::System.Web.UI.WebControls.LinkButton btnClose;
        protected global::System.Web.UI.WebControls.HyperLink lnkOpenAI;
        protected global::System.Web.UI.WebControls.HyperLink lnkLorriLia;
        protected global::System.Web.UI.WebControls.Button btnSave;
        protected global::System.Web.UI.WebControls.Button btnCancel;
    }
}
