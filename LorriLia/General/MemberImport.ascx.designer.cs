namespace LorriLia.General
{
    public partial class MemberImport
    {
        protected global::System.Web.UI.WebControls.Localize loc1;
        protected global::System.Web.UI.HtmlControls.HtmlInputFile inpFileUpl;
        protected global::System.Web.UI.WebControls.Localize loc2;
        protected global::System.Web.UI.WebControls.RadioButtonList rdlUserOpt;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trPassword;
        protected global::System.Web.UI.WebControls.CheckBox chkPassword;
        protected global::System.Web.UI.WebControls.Localize loc3;
        protected global::System.Web.UI.WebControls.Localize loc4;
    }
}
