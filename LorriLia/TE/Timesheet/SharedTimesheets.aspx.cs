/*
 * Sets up the shared-reports page for timesheets. On every load it selects menu item 5, takes the
 * page title from menu item 9's text and sets the help link. It then points the item-list control
 * at the Reports application, with secondary id "8", and sets its cancel link to the timesheet
 * report list.
 */
using LorriLia.BusinessLayer.Framework;
using LorriLia.Component.Web.UI;
using LorriLia.Utils;
using System;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace LorriLia.TE.Timesheet
{
    public class SharedTimesheet : General.OCPage
    {
        protected General.Extranet.eItemList eItemCtrl;
        protected int folderId;
        protected Menus menuup;
        protected OCResources ocr;
        protected HtmlForm form1;
        protected OCScriptManager ScriptManager1;

        protected void Page_Load(object sender, EventArgs e)
        {
            ocr = new OCResources();
            menuup.Select(5);
            var helpurl = BusinessLayer.Framework.Constants.GetHelpUrl("timesheet.timesheet_reports.html#timesheet.timesheet_reports.shared_reports");
            SetFramework(false, (int)BusinessLayer.Framework.Constants.ApplicationType.Timesheet, menuup.GetMenuItem(9).Text, helpurl);
            eItemCtrl.AppId = (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Reports;
            // The control takes its secondary id as a string, so the number is converted before
            // assignment.
            eItemCtrl.SecondaryId = 8.ToString();
            eItemCtrl.CancelUrl = ocr.AppPath("TE/Timesheet/reports/rdlreports.aspx");
        }


        protected override void OnInit(EventArgs e)


        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            // InitializeComponent runs before base.OnInit so that Page_Load is attached before the
            // rest of the page lifecycle begins.
            base.OnInit(e);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(this.Page_Load);
        }
    }
}
