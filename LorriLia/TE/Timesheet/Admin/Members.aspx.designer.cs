namespace LorriLia.TE.Timesheet.Admin
{
    public partial class Members
    {
        protected global::LorriLia.TE.Timesheet.Admin.Menus menuup;
        protected global::System.Web.UI.WebControls.Label loc1;
        protected global::LorriLia.Component.Web.UI.OCCombobox ddlUsrList;
        protected global::LorriLia.General.ChangeUserInfo userDetailInfo;
        protected global::System.Web.UI.HtmlControls.HtmlHead head;
        protected global::System.Web.UI.HtmlControls.HtmlForm ocform;
        protected global::LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
    }
}
