/*
 * Offers the user's tasks for download as an XML export and, separately, the XSD file describing
 * that export. Page_Init prepares the Cancel button, resets the status labels and fills the
 * breadcrumb; Page_Load selects the menu item and sets the page frame. The Export button raises a
 * command handled by butCommand, which serializes the tasks of a Tasks service built from the
 * session configuration and streams the text through UpDownLoad.Download; the schema link reads
 * the XSD from the resource path and downloads it the same way.
 */
using System;
using System.IO;
using System.Text;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Telerik.Web.UI;

using LorriLia.General;
using LorriLia.BusinessLayer.Framework;
using LorriLia.UserControl;
using LorriLia.Component.Web.UI;
using LorriLia.CustomControl;
using LorriLia.DBLayer.Account;
using LorriLia.Service;
using LorriLia.Utils;
using LorriLia.BusinessLayer.Service;

namespace LorriLia.Desktop.Task
{
    public class ExportTasks : OCPage
    {
        protected string helpurl = string.Empty;

        protected Menus menuup;
        protected OCResources ocr;
        protected FloMenu flo;

        protected HtmlHead head;
        protected HtmlForm ocform;
        protected ZenreNoResource ZenreNoResource1;
        protected OCScriptManager ScriptManager1;
        protected System.Web.UI.WebControls.Label errLabel;
        protected System.Web.UI.WebControls.Label lblSuccess;
        protected System.Web.UI.WebControls.Localize loc1;
        protected System.Web.UI.WebControls.Localize loc2;
        protected System.Web.UI.WebControls.LinkButton lbSchema;
        protected System.Web.UI.WebControls.Localize loc3;
        protected OcButton btnExport2;
        protected OcButton hypCancel2;

        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();

            // Cancel goes back one step in browser history instead of to a fixed page.
            hypCancel2.NavigateUrl = "javascript:history.go(-1);";

            btnExport2.ToolTip = ocr["Export"];

            errLabel.Text = string.Empty;
            // The success label is hidden, and its text preset, on every request.
            lblSuccess.Visible = false;

            lblSuccess.Text = ocr["Successfully imported the XML file"];

            flo.Level0 = ocr["Export Tasks"];
            flo.Level1 = ocr["Import/Export"];
            flo.Level1Url = ocr.AppPath("desktop/task/ImportExport.aspx");
            BusyBoxActivate = false;
        }

        private void Page_Load(object sender, System.EventArgs e)
        {
            // Highlights item 3 of the task menu and passes that item's text to SetFramework as
            // the page title.
            menuup.Select(3);
            helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("tasks.using_tasks.html#tasks.using_tasks.import_and_export");
            SetFramework(false, (int)BusinessLayer.Framework.Constants.ApplicationType.Tasks, menuup.GetMenuItem(3).Text, helpurl, "");
        }

        public void butCommand(object source, CommandEventArgs e)
        {
            var content = new StringBuilder();
            errLabel.Text = string.Empty;

            // Only the ExportService command name is handled; any other name leaves the page
            // unchanged apart from the cleared error label.
            switch (e.CommandName)
            {
                case "ExportService":
                    {
                        var service = new Tasks(SessionSettings.GetConfigureInfo());
                        var tasks = service.OCTasks;

                        // Serialize fills content through the ref parameter and reports success;
                        // on false nothing is downloaded and no message is set.
                        if (Utils.Service.Serialize(tasks, ref content))
                        {
                            UpDownLoad.Download("OCServiceTasks", content.ToString());
                        }
                    }
                    break;
            }
        }

        private void lbSchema_Click(object sender, EventArgs e)
        {
            string content;

            // The same resolved path is used to read the file and is passed to the download call.
            var appPath = OCConvert.ToResourcePath("Service/OCServiceTasks.xsd");

            var sr = File.OpenText(appPath);
            content = sr.ReadToEnd();
            sr.Close();

            UpDownLoad.Download(appPath, content.ToCharArray());
        }

        #region Web Form Designer generated code

        /// <summary>
        /// InitializeComponent precedes base.OnInit so the Init handler is attached before the
        /// event fires.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            btnExport2.Command += new CommandEventHandler(butCommand);
            this.Load += new System.EventHandler(this.Page_Load);
            this.Init += new System.EventHandler(this.Page_Init);
            this.lbSchema.Click += new System.EventHandler(this.lbSchema_Click);
        }

        #endregion
    }
}
