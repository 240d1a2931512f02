/*
 * Drives a time-off admin page where an embedded accrual control saves which accrual policy names
 * apply to which users, then sends the user back to the list they came from. Page_Load reads the
 * query string to pick one of two menu contexts: payroll when categoryType is absent, and category
 * and accruals when it is present. It also builds the Cancel link, and isFromAccrualList overrides
 * that link. btnSave_Click checks the same query keys, in the same priority, to choose where to
 * redirect after a successful save.
 */
using System;


using System.ComponentModel;

using System.Data;


using System.Web;

using System.Web.UI;

using System.Web.UI.WebControls;

using System.Web.UI.HtmlControls;

using LorriLia.Utils;

using LorriLia.General;

using LorriLia.BusinessLayer.Framework;

using LorriLia.UserControl;

using LorriLia.Component.Web.UI;

using LorriLia.TE.Timesheet.Admin;



namespace LorriLia.TE.TimeOff.Admin

{
    public class SetAccrual : OCPage
    {
        protected menus menuup;
        protected LorriLia.TE.Timesheet.Admin.Menus menuTimesheet;
        protected Notify notifyMsg;
        protected OCResources ocr;
        protected LorriLia.General.Payroll.SetAccrual Accrual;
        protected HtmlForm form1;
        protected LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
        protected OCScriptManager ScriptManager1;
        protected OcSmallButton btnSave;
        protected OcSmallButton btnCancel;
        protected OcMediumButton btnAddAccrualPolicy;
        protected OcMediumButton btnEditAccrualPolicy;

        protected void Page_Load(object sender, System.EventArgs e)
        {            
            ocr = new OCResources();
            // A missing id becomes 0 through Convert.ToInt32(null), and a non-numeric id throws.
            // The value is only carried into the Cancel link.
            int id = Convert.ToInt32(Request.QueryString["id"]);
            // This is the menu number handed to SetFramework. It stays at 32 in the category
            // context and is replaced with 8 in the payroll context below.
            int activeMenu = 32;
            if (string.IsNullOrEmpty(Request.QueryString["categoryType"]))
            {
                btnCancel.NavigateUrl = ocr.AppPath(string.Format("te/timesheet/admin/viewpayroll.aspx?id={0}", id.ToString()));
                menuup.Visible = false;
                menuTimesheet.Select(6);  // index of the Payroll menu
                activeMenu = 8;
            }
            else
            {
                menuup.Select(2);  // index of the Category & Accruals menu
                menuTimesheet.Visible = false;
                btnCancel.NavigateUrl = ocr.AppPath(string.Format("te/timesheet/admin/viewpayroll.aspx?categoryType={0}&id={1}", Request.QueryString["categoryType"].ToString(), id.ToString()));
            }

            // Checked after both branches so that it replaces whichever Cancel link they set.
            if (!string.IsNullOrEmpty(Request.QueryString["isFromAccrualList"]))
            {
                btnCancel.NavigateUrl = ocr.AppPath("te/TimeOff/Admin/AccrualList.aspx");
            }
            string helpURL = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("Time_Off.Time_Off_Administration.Set_Users.html");
            base.SetFramework(false, activeMenu, "Set Users", helpURL);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Redirects happen only on a true result. On false no redirect is made and the page
            // renders again.
            bool retVal = Accrual.SaveUsersPolicyNames();
            if (retVal)
            {
                // Same precedence as the Cancel link: the accrual list wins over the categoryType
                // check.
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
                    Response.Redirect(ocr.AppPath("TE/Timesheet/Admin/payroll.aspx?categoryType=TimeOff"));
                }
            }
        }

        #region Web Form Designer generated code

        override protected void OnInit(EventArgs e)
        {
            
            // Handlers are attached here, before base.OnInit, so Page_Load is already subscribed
            // when the Load event fires.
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
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
        }

        #endregion

    }    
}
