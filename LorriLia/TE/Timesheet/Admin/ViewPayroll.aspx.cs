/*
 * Shows the payroll view control inside one of two admin menus. If the query string has
 * categoryType, the time-off menu is shown with Category & Accruals selected; otherwise the
 * timesheet menu is shown with Payroll selected.
 */
using LorriLia.DBLayer.Framework;
using LorriLia.DBLayer.TE;
using LorriLia.General;
using LorriLia.Utils;
using System;

namespace LorriLia.TE.Timesheet.Admin
{

    public class ViewPayroll : OCPage
    {
        protected Menus menuup;
        protected LorriLia.TE.TimeOff.Admin.menus menuTimeOff;
        protected LorriLia.Utils.OCResources ocr;
        private string categoryType;
        protected LorriLia.General.Payroll.ViewPayroll viewPayrollCtrl;
        protected System.Web.UI.HtmlControls.HtmlForm form1;
        protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;

        protected void Page_Load(object sender, EventArgs e)
        {
            ocr = new OCResources();
            // Both menus are hidden first, so exactly one is turned on below.
            menuup.Visible = false;
            menuTimeOff.Visible = false;
            categoryType = Request.QueryString["categoryType"];
            // Only the presence of categoryType matters here; its value is not checked on this
            // page.
            if (categoryType != null)
            {
                menuTimeOff.Visible = true;
                menuTimeOff.Select(2);  // index of the Category & Accruals menu
            }
            else
            {
                menuup.Visible = true;
                menuup.Select(6);  // index of the Payroll menu
            }
            // Applies the shared body style to the page's Body element.
            OCBase.SetBodyStyle(Body);
        }

        /// <summary>
        /// Load is attached before base.OnInit, so Page_Load runs for this page.
        /// </summary>
        override protected void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(this.Page_Load);
        }
    }
}
