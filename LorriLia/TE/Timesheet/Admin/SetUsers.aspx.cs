/*
 * Shows the Set Users screen, which wraps a SetAccrual control, for a payroll category line.
 * Page_Load reads the query string to choose the menu, the screen index and where Cancel returns
 * to. btnSave_Click asks the control to save and, on success, redirects back along a route chosen
 * from the same query values.
 */
using System;
using LorriLia.BusinessLayer.Framework;
using LorriLia.Component.Web.UI;
using LorriLia.General;

namespace LorriLia.TE.Timesheet.Admin
{
    public partial class SetUsers : OCPage
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            ocr = new LorriLia.Utils.OCResources();

            // Convert returns 0 and false for missing values; a non-numeric id throws
            // FormatException.
            int payrollCategoryLineId = Convert.ToInt32(Request.QueryString["id"]);
            bool isFromPayrollPage = Convert.ToBoolean(Request.QueryString["isFromPayrollPage"]);

            int numScreenIndex = ScreenIndexes.Index_32;
            // Without categoryType, the page uses the timesheet menu and screen index 8. With
            // categoryType, the menu is hidden and index 32 is kept.
            if (string.IsNullOrEmpty(Request.QueryString["categoryType"]))
            {
                hypCancel.NavigateUrl = ocr.AppPath(string.Format("te/timesheet/admin/viewpayroll.aspx?id={0}", payrollCategoryLineId));
                menuTimesheet.Select(7);
                numScreenIndex = ScreenIndexes.Index_8;
            }
            else
            { 
                menuTimesheet.Visible = false;
                if (!isFromPayrollPage)
                {
                    hypCancel.NavigateUrl = ocr.AppPath(string.Format("te/timesheet/admin/viewpayroll.aspx?categoryType={0}&id={1}", Request.QueryString["categoryType"], payrollCategoryLineId));
                }
                else
                {
                    hypCancel.NavigateUrl = ocr.AppPath(string.Format("te/timesheet/admin/payroll.aspx?categoryType={0}", Request.QueryString["categoryType"]));
                }
                
            }

            // Any non-empty isFromAccrualList overrides every Cancel target chosen above.
            if (!string.IsNullOrEmpty(Request.QueryString["isFromAccrualList"]))
            {
                hypCancel.NavigateUrl = ocr.AppPath("te/TimeOff/Admin/AccrualList.aspx");
            }

            string helpPage = Constants.GetHelpUrl("timesheet.timesheet_administration.defining_payroll_categories.html#timesheet.timesheet_administration.defining_payroll_categories");
            SetFramework(false, numScreenIndex, "Set Users", helpPage, string.Empty);
        }

        /// <summary>
        /// Page_Load runs before this click event and assigns ocr, so it is ready for the
        /// redirects. When the save reports failure, no redirect happens and the page renders
        /// again.
        /// </summary>
        void btnSave_Click(object sender, EventArgs e)
        {
            bool isSuccessful = Accrual.SaveUsersPolicyNames();
            if (isSuccessful)
            {
                if (!string.IsNullOrEmpty(Request.QueryString["isFromAccrualList"]))
                {
                    Response.Redirect(ocr.AppPath("te/TimeOff/Admin/AccrualList.aspx"));
                }
                else if (string.IsNullOrEmpty(Request.QueryString["categoryType"]))
                {
                    Response.Redirect(ocr.AppPath("TE/Timesheet/Admin/payroll.aspx"));
                }
                else
                {
                    // Returns to the TimeOff view whatever categoryType value was passed.
                    Response.Redirect(ocr.AppPath("TE/Timesheet/Admin/payroll.aspx?categoryType=TimeOff"));
                }
            }
        }

        protected override void OnInit(EventArgs e)
        {
            // Load must be subscribed before base.OnInit so that Page_Load runs.
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Load += new EventHandler(Page_Load);
            btnSave.Click += new EventHandler(btnSave_Click);
        }
    }
}
