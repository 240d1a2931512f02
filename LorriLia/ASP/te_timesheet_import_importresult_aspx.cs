namespace ASP
{
    using System.Web.UI.WebControls;
    using static global::ASP.TimesheetPageParts;
    using global::Telerik.Web.UI;

    /// <summary>
    /// Page class for ~/TE/Timesheet/Import/ImportResult.aspx (the counts of a CSV import, where the
    /// import page goes when it is done), which no part holds: the controls of its markup
    /// (ImportResult.aspx), the counts label and the Done button; Page_Load is wired by name.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class te_timesheet_import_importresult_aspx : global::LorriLia.TE.Timesheet.Import.ImportResult, System.Web.SessionState.IRequiresSessionState
    {
        public te_timesheet_import_importresult_aspx()
        {
            AppRelativeVirtualPath = "~/TE/Timesheet/Import/ImportResult.aspx";
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            RadScriptManager1 = new RadScriptManager { ID = "RadScriptManager1" };
            lblMsg = new Label { ID = "lblMsg" };
            btnHome = new RadButton { ID = "btnHome", Primary = true, Text = "Done" };
            btnHome.Click += btnHome_Click;
            form1 = Frame(this, "form1", out _, out _, RadScriptManager1, "\r\n<div class=\"panel\">", lblMsg, "</div>\r\n<div class=\"action-area\">", btnHome, "</div>\r\n");
        }

        public override int GetTypeHashCode()
        {
            return 1774150510;
        }
    }
}
