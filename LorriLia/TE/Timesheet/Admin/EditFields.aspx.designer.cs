namespace LorriLia.TE.Timesheet.Admin
{
    public partial class EditFields
    {
        protected global::LorriLia.Component.Web.UI.OcSmallButton btnFinished;
        protected global::LorriLia.Component.Web.UI.OcMediumButton btnSave;
        protected global::LorriLia.Component.Web.UI.OcSmallButton hypCancel;
        protected global::System.Web.UI.WebControls.Localize loc1;
        protected global::System.Web.UI.WebControls.Localize loc3;
        protected global::System.Web.UI.WebControls.Localize loc5;
        protected global::System.Web.UI.WebControls.Localize loc7;
        protected global::System.Web.UI.WebControls.Localize loc8;
        protected global::System.Web.UI.WebControls.Localize loc9;
        protected global::System.Web.UI.WebControls.TextBox txtClientAlias;
        protected global::System.Web.UI.WebControls.TextBox txtProjectAlias;
        protected global::System.Web.UI.WebControls.TextBox txtTaskAlias;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator valClientAliasReq;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator valProjectAliasReq;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator valTaskAliasReq;
        protected global::LorriLia.TE.Timesheet.Admin.Menus menuup;
        protected global::System.Web.UI.HtmlControls.HtmlHead head;
        protected global::System.Web.UI.HtmlControls.HtmlForm ocform;
        protected global::LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
        protected global::LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        protected global::System.Web.UI.UserControl aliases;
    }
}
