/*
 * Prepares every account of the current group as a table for the CSV export control. Page_Init
 * fetches the data once per request through GetExportData. When there are no rows, it shows a
 * notice and hides the export control. Page_Load then hands the same table, a cancel URL and a
 * fixed app id to that control. GetExportData relabels the data columns with the field names from
 * the metadata.
 */
using System;
using System.Data;

using Telerik.Web.UI;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

using LorriLia.Utils;
using LorriLia.General;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.BusinessLayer.Framework;
using LorriLia.DBLayer.Metabase;
using LorriLia.Component.Web.UI;
using LorriLia.CustomControl;
using Constants = LorriLia.BusinessLayer.Framework.Constants;

namespace LorriLia.Projects
{
    /// <summary>
    /// Export accounts to a comma seperated file format 
    /// </summary>
    public class CRMExporter : OCPage
    {
        protected string helpurl = string.Empty;
        /// <summary>
        /// Filled in Page_Init and read in Page_Load, so Page_Load depends on Init having run first
        /// in the page life cycle.
        /// </summary>
        private DataTable dtInfo = null;
        protected Menus menuup;
        protected Label lblHdrMsg;
        protected Label lblNoTimeSheet;
        protected csvGenerator csvMapping;
        protected OCResources ocr;
        protected MetaQueryString mqs;
        private MetaConstants.MetaEntity me;
        private int groupId;
        protected HtmlHead head;
        protected HtmlForm ocform;
        protected ZenreNoResource ZenreNoResource1;
        protected OCScriptManager ScriptManager1;

        protected void Page_Init(object sender, EventArgs e)
        {
            this.ocr = new OCResources();

            this.me = MetaConstants.MetaEntity.Client;
            this.groupId = Convert.ToInt32(SessionSettings.GroupId);
            this.mqs = new MetaQueryString(me, groupId);

            BusyBoxActivate = false;

            //Fetch export information
            this.dtInfo = GetExportData();
            // With no rows the export control is hidden here, and Page_Load skips configuring it
            // under the same row-count test.
            if (dtInfo.Rows.Count == 0)
            {
                this.lblNoTimeSheet.Text = "There are no accounts to export";
                this.lblNoTimeSheet.Visible = true;
                this.csvMapping.Visible = false;
            }
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            string mainTitle = string.Empty;
            int appid = 0;
            string helplink = string.Empty;
            mainTitle = ocr["Account Sync"];
            helplink = "accounts.using_accounts.importexport_accounts.html#accounts.using_accounts.importexport_accounts";
            // Fixed app id handed to the export control below.
            appid = 24;

            this.helpurl = Constants.GetHelpUrl(helplink);
            SetFramework(false, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Projects, menuup.GetMenuItem(5).Text, this.helpurl, string.Empty);

            menuup.Select(5);
            // Menu item 5 is selected and item 3 hidden, the same menu state the import and
            // import/export pages of this section set.
            menuup.Hide(3);

            if (dtInfo.Rows.Count > 0)
            {
                this.csvMapping.CsvDataTable = this.dtInfo;

                // Cancelling the export leads back to the import/export landing page.
                this.csvMapping.CancelUrl = ocr.AppPath("Projects/importexport.aspx");
                this.csvMapping.AppId = appid;
            }
        }

        private DataTable GetExportData()
        {
            DataSet ds = new MetaDB().GetDataAll(me, groupId, SessionSettings.GetConfigureInfo(), null);
            MetaConstants.MetaType type;
            DataRow dr = null;
            // Columns of dtCsv are matched to metadata rows by position: row i of ds.Tables[0]
            // supplies the name for column i.
            DataTable dtCsv = MetaConvert.RefreshDataSet(ds);
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                dr = ds.Tables[0].Rows[i];
                type = (MetaConstants.MetaType)(short)dr["type"];
                // Number-typed fields are skipped, so their column keeps the name RefreshDataSet
                // gave it. For example, with metadata rows Name (text) then Budget (number),
                // column 0 becomes Name while column 1 is left unchanged.
                if (type == MetaConstants.MetaType.Number)
                {
                    continue;
                }
                dtCsv.Columns[i].ColumnName = (string)dr["name"];
            }
            return dtCsv;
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
