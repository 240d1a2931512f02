namespace ASP
{
    using System.Web.UI;
    using static global::ASP.ParsedContent;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;

    /// <summary>
    /// Page class for ~/Projects/ImportExport.aspx, which the first commit does not hold: the projects
    /// menu, the import heading with its CSV and QuickBooks items and the export heading with its CSV
    /// item, as the code-behind uses them.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class projects_importexport_aspx : global::LorriLia.Projects.ImportExport, System.Web.SessionState.IRequiresSessionState
    {
        public projects_importexport_aspx()
        {
            AppRelativeVirtualPath = "~/Projects/ImportExport.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }


        private general_importexportitem_ascx Item(string id)
        {
            var item = new general_importexportitem_ascx();
            item.InitializeAsUserControl(this);
            item.ID = id;
            return item;
        }

        private const string Rule = "</h6>\r\n</td>\r\n</tr>\r\n<tr>\r\n<td colspan=\"2\" style=\"vertical-align: top;\">\r\n<hr style=\"margin: 0 0 0 5px;\" />\r\n</td>\r\n</tr>\r\n<tr>\r\n<td>\r\n";

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            head = new HtmlHead("head") { ID = "head" };
            Add(head, new HtmlTitle());
            ocform = new HtmlForm { ID = "ocform" };
            ScriptManager1 = new OCScriptManager { ID = "ScriptManager1" };
            var menu = new projects_menus_ascx();
            menuup = menu;
            menu.InitializeAsUserControl(this);
            menu.ID = "menuup";
            imgImport = new Image { ID = "imgImport" };
            importTitle = new Literal { ID = "importTitle" };
            imgExport = new Image { ID = "imgExport" };
            exportTitle = new Literal { ID = "exportTitle" };
            eiImportCsv = Item("eiImportCsv");
            eiImportQBFile = Item("eiImportQBFile");
            eiExportCsv = Item("eiExportCsv");
            Add(ocform, ScriptManager1, "\r\n", menu,
                "\r\n<table class=\"topgap leftgap\" style=\"width: 55%\">\r\n<tr>\r\n<td colspan=\"2\" style=\"vertical-align: bottom; padding-left: 5px\">\r\n<h6>", imgImport, " ", importTitle, Rule,
                eiImportCsv, "\r\n</td>\r\n<td>\r\n", eiImportQBFile,
                "\r\n</td>\r\n</tr>\r\n<tr>\r\n<td colspan=\"2\" style=\"height:40px\">&nbsp;</td>\r\n</tr>\r\n<tr>\r\n<td colspan=\"2\" style=\"vertical-align: bottom; padding-left: 5px\">\r\n<h6>", imgExport, " ", exportTitle, Rule,
                eiExportCsv, "\r\n</td>\r\n<td>\r\n</td>\r\n</tr>\r\n</table>\r\n");
            Body = new HtmlGenericControl("body") { ID = "Body" };
            Add(Body, ocform);
            Add(this, "<!DOCTYPE html>\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n", head, "\r\n", Body, "\r\n</html>\r\n");
        }

        public override int GetTypeHashCode()
        {
            return 1773183418;
        }
    }
}
