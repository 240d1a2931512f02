namespace ASP
{
    using System.Web.UI;
    using static global::ASP.ParsedContent;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;

    /// <summary>
    /// Page class for ~/CRM/ImportExport.aspx as this version's code-behind (LorriLia/CRM/ImportExport.aspx.cs)
    /// uses it: the button bar, the quick help, the import items (CSV, ocXML), the export items (all
    /// and filtered CSV, ocXML) and the sync panel (Outlook connector, Google sync). The first commit's
    /// page class of that path (LorriLia/ASP/crm_importexport_aspx.Copy.cs) is the older page's, whose code-behind
    /// (LorriLia/CRM/ImportExport.Copy.aspx.cs) stays out of the build as a twin of LorriLia/CRM/ImportExport.aspx.cs.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class crm_importexport_aspx : global::LorriLia.CRM.ImportExport, System.Web.SessionState.IRequiresSessionState
    {
        public crm_importexport_aspx()
        {
            AppRelativeVirtualPath = "~/CRM/ImportExport.aspx";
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

        private const string Heading = "\r\n<tr>\r\n<td colspan=\"4\" style=\"vertical-align: bottom; padding-left: 5px\">\r\n<h6>";
        private const string Rule = "</h6>\r\n<hr style=\"margin: 0 0 0 5px;\" />\r\n</td>\r\n</tr>\r\n<tr>\r\n<td>\r\n";
        private const string Cell = "\r\n</td>\r\n<td>\r\n";
        private const string RowEnd = "\r\n</td>\r\n</tr>";

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            head = new HtmlHead("head") { ID = "head" };
            Add(head, new HtmlTitle());
            ocform = new HtmlForm { ID = "ocform" };
            ScriptManager1 = new OCScriptManager { ID = "ScriptManager1" };
            var menu = new crm_buttonbarctrl_ascx();
            menuup = menu;
            menu.InitializeAsUserControl(this);
            menu.ID = "menuup";
            var help = new general_quickhelp_ascx();
            quickhelp1 = help;
            help.InitializeAsUserControl(this);
            help.ID = "quickhelp1";
            imgImport = new Image { ID = "imgImport" };
            importTitle = new Literal { ID = "importTitle" };
            imgExport = new Image { ID = "imgExport" };
            exportTitle = new Literal { ID = "exportTitle" };
            imgSync = new Image { ID = "imgSync" };
            lit21 = new Literal { ID = "lit21", Text = "Synchronize" };
            eiImportCSV = Item("eiImportCSV");
            eiImportXML = Item("eiImportXML");
            eiExportCsv = Item("eiExportCsv");
            eiExportFilteredCsv = Item("eiExportFilteredCsv");
            eiExportXml = Item("eiExportXml");
            eiOutlookConnector = Item("eiOutlookConnector");
            eiGoogleSync = Item("eiGoogleSync");
            tblSync = new Panel { ID = "tblSync" };
            Add(tblSync, "\r\n<table class=\"topgap leftgap\" style=\"width: 55%\">", Heading, imgSync, " ", lit21, Rule,
                eiOutlookConnector, Cell, eiGoogleSync, RowEnd, "\r\n</table>\r\n");
            Add(ocform, ScriptManager1, "\r\n", menu, "\r\n", help,
                "\r\n<table class=\"topgap leftgap\" style=\"width: 55%\">", Heading, imgImport, " ", importTitle, Rule,
                eiImportCSV, Cell, eiImportXML, RowEnd, "\r\n<tr><td colspan=\"4\" style=\"height:40px\">&nbsp;</td></tr>",
                Heading, imgExport, " ", exportTitle, Rule,
                eiExportCsv, Cell, eiExportFilteredCsv, Cell, eiExportXml, RowEnd, "\r\n</table>\r\n", tblSync);
            Body = new HtmlGenericControl("body") { ID = "Body" };
            Add(Body, ocform);
            Add(this, "<!DOCTYPE html>\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n", head, "\r\n", Body, "\r\n</html>\r\n");
        }

        public override int GetTypeHashCode()
        {
            return 1771183419;
        }
    }
}
