/*
 * Shows the task import/export hub: it sets the icons for the Outlook download, sync and CSV
 * export items, points the CSV item at ExportOptions.aspx, and highlights item 4 of the task menu,
 * whose text becomes the page title.
 */
using System;

using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

using LorriLia.Component.Web.UI;
using LorriLia.General;
using LorriLia.Utils;

namespace LorriLia.Desktop.Task
{
    public class ImportExport : OCPage
    {
        protected string helpurl = string.Empty;

        protected OCResources ocr;

        protected Menus menuup;
        protected ImportExportItem eiDownload;
        protected ImportExportItem eiExportCSV;

        protected HtmlHead head;
        protected HtmlForm ocform;
        protected OCScriptManager ScriptManager1;
        protected System.Web.UI.WebControls.Image imgSync;

        /// <summary>
        /// All setup happens in Page_Load, so OCResources is created here rather than during Init.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            ocr = new OCResources();

            eiDownload.ImageUrl = ocr.ImagePath("icons/medium/Outlook.png");
            imgSync.ImageUrl = ocr.ImagePath("icons/large/sync.gif");
            eiExportCSV.ImageUrl = ocr.ImagePath("icons/medium/CSV.png");
            eiExportCSV.NavigateUrl = ocr.AppPath("Desktop/task/ExportOptions.aspx");

            menuup.Select(4);
            helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("tasks.using_tasks.html#tasks.using_tasks.import_and_export");
            SetFramework(true, (int)BusinessLayer.Framework.Constants.ApplicationType.Tasks, menuup.GetMenuItem(4).Text, helpurl, "");
        }

        #region Web Form Designer generated code

        /// <summary>
        /// Load is hooked before base.OnInit, matching the other task pages.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(this.Page_Load);
        }

        #endregion
    }
}
