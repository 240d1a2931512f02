namespace LorriLia.Setup.Organization
{
    public partial class PrivilegeUsers
    {
        protected System.Web.UI.HtmlControls.HtmlForm myform;
        protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        protected LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
        protected System.Web.UI.WebControls.Label lblEmptyMsg;
        protected System.Web.UI.WebControls.Repeater rptUser;
        protected LorriLia.Component.Web.UI.OcButton btnAddUsers;
    }
}
