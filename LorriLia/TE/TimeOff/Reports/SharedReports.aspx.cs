/*
 * Shows shared report items through the eItemList control, scoped to the reports application.
 * Page_Load selects the Reports menu item and takes the page title from that item's text. It
 * passes secondary id "32", the same value RDLReports uses to filter categories, and sets the
 * control's cancel link back to the RDL reports list.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using LorriLia.Component.Web.UI;
using LorriLia.Component;
using LorriLia.Utils;
using LorriLia.BusinessLayer.Framework;
using LorriLia.General;

namespace LorriLia.TE.TimeOff.Reports
{
    public class SharedReports : OCPage
    {
        #region 'Variables Declaration'
        protected LorriLia.General.Extranet.eItemList eItemCtrl;
        protected int folderId;
        #endregion

        #region 'Public Variables'

        protected Menus menuup;

        protected OCResources ocr;
        #endregion

        protected HtmlForm form1;

        protected OCScriptManager ScriptManager1;


        #region 'Page Event Handlers'

        protected void Page_Load(object sender, EventArgs e)
        {
            ocr = new OCResources();

            menuup.Select((int)TimeOffMenu.Reports);
            string helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("time_off.time_off_reports.html#time_off.time_off_reports");
            // The title is read from the menu item, so it follows any relabeling done through the
            // menu.
            this.SetFramework(false, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.TimeOff, menuup.GetMenuItem((int)TimeOffMenu.Reports).Text, helpurl, "");

            // The control is scoped to the Reports application, not TimeOff; the time-off scope
            // comes from SecondaryId.
            eItemCtrl.AppId = (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Reports;
            eItemCtrl.SecondaryId = 32.ToString();
            eItemCtrl.CancelUrl = ocr.AppPath("TE/TimeOff/reports/rdlreports.aspx");
        }

        #endregion

        protected override void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            base.OnInit(e);
        }

        /// <summary>
        ///		Required method for Designer support - do not modify
        ///		the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(this.Page_Load);
        }
    }
}
