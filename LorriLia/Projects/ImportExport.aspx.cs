/*
 * Builds the import and export landing page for accounts. Page_Init sets the section icons,
 * creates the query object for the Client entity in the session group and adjusts the menu.
 * Page_Load sets the help link and title and points each ImportExportItem at its target page: the
 * CSV exporter, CSV import through the sync page, and the Quickbooks import. The entity and group
 * id chosen in Page_Init are carried into the CSV links as the mid and eid query string values.
 */
using LorriLia.BusinessLayer.Framework.Profile;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.DBLayer.Metabase;
using LorriLia.General;
using LorriLia.Utils;
using LorriLia.Component.Web.UI;
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using LorriLia.BusinessLayer.Framework;
using Constants = LorriLia.BusinessLayer.Framework.Constants;

namespace LorriLia.Projects
{
    public class ImportExport : OCPage
    {
        protected string helpurl = string.Empty;
        private string entityName = string.Empty;
        protected OCResources ocr;
        private MetaConstants.MetaEntity me;
        protected int metaId;
        protected MetaQueryString mqs;
        protected int groupId;
        protected ImportExportItem eiExportCsv;
        protected ImportExportItem eiImportQBFile;
        protected ImportExportItem eiImportCsv;
        protected Menus menuup;
        protected Image imgImport;
        protected Literal importTitle;
        protected Image imgExport;
        protected Literal exportTitle;
        protected HtmlHead head;
        protected HtmlForm ocform;
        protected OCScriptManager ScriptManager1;

        protected void Page_Init(object sender, EventArgs e)
        {
            this.ocr = new OCResources();

            imgImport.ImageUrl = ocr.ImagePath("icons/large/import.gif");
            imgExport.ImageUrl = ocr.ImagePath("icons/large/export.gif");

            // Any failure while building the query object is rethrown as a customized OCException
            // with its own message, passing the original exception along.
            try
            {
                this.me = MetaConstants.MetaEntity.Client;
                this.groupId = Convert.ToInt32(SessionSettings.GroupId);
                this.mqs = new MetaQueryString(me, groupId);
            }
            catch (Exception exp)
            {
                throw new OCException(ExceptionType.Customized, "Could not read the querystring", exp);
            }

            // Selects menu item 5 and hides item 3, the same menu state the exporter and import
            // pages set.
            menuup.Select(5);
            menuup.Hide(3);
            this.entityName = MetaConstants.GetMetaEntityName(this.me);
        }

        private void Page_Load(object sender, EventArgs e)
        {
            string mainTitle = string.Empty;
            string helplink = string.Empty;
            mainTitle = ocr["Account Sync"];
            helplink = "Accounts.Using_Accounts.Importing_and_Exporting_Accounts.html";
           
            this.helpurl = Constants.GetHelpUrl(helplink);
            SetFramework(false, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Projects, this.menuup.GetMenuItem(5).Text, this.helpurl, string.Empty);

            this.eiExportCsv.ImageUrl = ocr.ImagePath("icons/medium/csv.png");
            this.eiImportCsv.ImageUrl = ocr.ImagePath("icons/medium/csv.png");
            this.eiImportQBFile.ImageUrl = ocr.ImagePath("icons/medium/QB.png");

            // mid is the numeric value of the entity and eid the group id; for group 7 the link
            // resolves through AppPath to projects/crmexporter.aspx?mid=<entity value>&eid=7.
            this.eiExportCsv.NavigateUrl = ocr.AppPath(string.Format("projects/crmexporter.aspx?mid={0}&eid={1}", (int)me, groupId));

            this.eiExportCsv.Text = ocr["CSV"];
            this.eiExportCsv.ToolTip = ocr["Export all accounts in comma separated (CSV)file."];
           
            this.eiImportQBFile.NavigateUrl = ocr.AppPath("Projects/importQuickBooksData.aspx");
            // The Quickbooks label is set directly, with an HTML entity for the registered mark,
            // instead of being looked up through ocr like the other texts.
            this.eiImportQBFile.Text = "Quickbooks&reg;";
            this.eiImportQBFile.ToolTip = ocr["Import accounts, projests and service items from Quickbooks file."];
            // CSV import goes to the sync page with mode=importCsv, carrying the same mid and eid
            // values as the export link.
            this.eiImportCsv.NavigateUrl = ocr.AppPath(string.Format("projects/sync.aspx?mid={0}&eid={1}&mode=importCsv", (int)me, groupId));
            this.eiImportCsv.Text = ocr["CSV"];
            this.eiImportCsv.ToolTip = ocr["Import accounts in comma separated (CSV)file."];

            // Section headings are looked up through ocr on every load, like the item texts above.
            this.exportTitle.Text = ocr["Export Accounts"];
            this.importTitle.Text = ocr["Import Accounts"];
        }

        #region Web Form Designer generated code
        override protected void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Init += new EventHandler(Page_Init);
            this.Load += new EventHandler(Page_Load);
        }
        #endregion
    }
}
