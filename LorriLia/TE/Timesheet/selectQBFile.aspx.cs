using System;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.Component.Web.UI;
using LorriLia.Utils;
using Constants = LorriLia.BusinessLayer.Framework.Constants;

namespace LorriLia.TE.Timesheet
{
    /// <summary>
    /// Step 3 of the QuickBooks export (the export pages link te/timesheet/selectQBFile.aspx): the
    /// IIF list file exported from QuickBooks is read into an OCQBTimer, and the request moves on to
    /// selectQBMapping.aspx by a server transfer, which takes the parsed file from this page
    /// (Context.Handler). Written from its callers; no part holds it.
    /// </summary>
    public class SelectQBFile : LorriLia.General.OCPage
    {
        public LorriLia.BusinessLayer.Sync.OCQBTimer qbTimer = null;
        protected OCResources ocr;
        protected string helpurl = string.Empty;
        protected Menus menuup;
        protected HtmlForm ocform;
        protected HtmlInputFile fileIif;
        protected Label lblError;
        protected OcSmallButton btnNext;
        protected OcSmallButton btnCancel;

        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            menuup.Select(3);
            helpurl = Constants.GetHelpUrl(@"timesheet.timesheet_import_export.html#timesheet.timesheet_import_export.exporting_timesheets.quickbooks_iif_files");
            SetFramework(false, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Timesheet, ocr["Export Quickbooks"], helpurl, "");
        }

        protected void OnNextCommand(object sender, CommandEventArgs e)
        {
            if (fileIif.PostedFile == null || fileIif.PostedFile.ContentLength == 0)
            {
                lblError.Text = ocr["Please select the IIF file exported from QuickBooks"];
                lblError.Visible = true;
                return;
            }
            qbTimer = new LorriLia.BusinessLayer.Sync.OCQBTimer(fileIif.PostedFile);
            Server.Transfer(ocr.AppPath("te/timesheet/selectQBMapping.aspx"));
        }

        protected void OnCancelCommand(object sender, CommandEventArgs e)
        {
            Response.Redirect(ocr.AppPath("te/timesheet/sync.aspx"));
        }

        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Init += new EventHandler(this.Page_Init);
            this.Load += new EventHandler(this.Page_Load);
            this.btnNext.Command += new CommandEventHandler(this.OnNextCommand);
            this.btnCancel.Command += new CommandEventHandler(this.OnCancelCommand);
        }
    }
}
