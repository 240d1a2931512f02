namespace ASP
{
    using System.Web.UI;
    using static global::ASP.ParsedContent;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;

    /// <summary>
    /// Page class for ~/Projects/Import.aspx, which the first commit does not hold: the projects menu, the notice, the CSV column
    /// mapping with its save button and back link, and the result table (message, grid of the
    /// entries that failed, done button) that the code-behind shows after the import.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class projects_import_aspx : global::LorriLia.Projects.Import, System.Web.SessionState.IRequiresSessionState
    {
        public projects_import_aspx()
        {
            AppRelativeVirtualPath = "~/Projects/Import.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }


        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            head = new HtmlHead("head") { ID = "head" };
            Add(head, new HtmlTitle());
            ocform = new HtmlForm { ID = "ocform" };
            ZenreNoResource1 = new global::LorriLia.CustomControl.ZenreNoResource { ID = "ZenreNoResource1", IsBasicFunctions = true };
            ScriptManager1 = new OCScriptManager { ID = "ScriptManager1" };
            var menu = new projects_menus_ascx();
            menuup = menu;
            menu.InitializeAsUserControl(this);
            menu.ID = "menuup";
            var notify = new usercontrol_notify_ascx();
            notifyMsg = notify;
            notify.InitializeAsUserControl(this);
            notify.ID = "notifyMsg";
            lblScreenTitle = new Label { ID = "lblScreenTitle", CssClass = "heading" };
            var mapping = new general_importcsvmapping_ascx();
            csvMapping = mapping;
            mapping.InitializeAsUserControl(this);
            mapping.ID = "csvMapping";
            imgSave = new OcButton { ID = "imgSave", Text = "Save", Primary = true };
            hypBack = new HyperLink { ID = "hypBack", Text = "Back" };
            lblResultSuccess = new Label { ID = "lblResultSuccess" };
            grdResultList = new OCGrid { ID = "grdResultList", AllowSorting = true, AutoGenerateColumns = false };
            grdResultList.MasterTableView.Columns.Add(new OCGridBoundColumn { DataField = "inputString", HeaderText = "Entry", SortExpression = "inputString" });
            grdResultList.MasterTableView.Columns.Add(new OCGridBoundColumn { DataField = "status", HeaderText = "Status", SortExpression = "status" });
            btnDone = new OcButton { ID = "btnDone", Text = "Done", ButtonType = Telerik.Web.UI.RadButtonType.LinkButton };
            tblResult = new HtmlTable { ID = "tblResult" };
            tblResult.Rows.Add(Row(lblResultSuccess));
            tblResult.Rows.Add(Row(grdResultList));
            tblResult.Rows.Add(Row(btnDone));
            Add(ocform, ZenreNoResource1, "\r\n", ScriptManager1, "\r\n", menu, "\r\n", notify,
                "\r\n<div class=\"topgap leftgap\">", lblScreenTitle, "</div>\r\n<div class=\"topgap leftgap\">", mapping,
                "</div>\r\n<div class=\"topgap leftgap\">", imgSave, "&nbsp;", hypBack, "</div>\r\n", tblResult, "\r\n");
            Body = new HtmlGenericControl("body") { ID = "Body" };
            Add(Body, ocform);
            Add(this, "<!DOCTYPE html>\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n", head, "\r\n", Body, "\r\n</html>\r\n");
        }

        public override int GetTypeHashCode()
        {
            return 1773043153;
        }
    }
}
