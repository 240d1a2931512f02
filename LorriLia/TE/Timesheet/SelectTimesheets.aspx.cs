/*
 * Shows a form where the user picks users, a date range and optional filters, then hands the
 * choice to the next page. Page_Init reads the "type" query value. Page_Load uses that value on
 * every request to pick one of three setups: "R" for search, "B" for bulk export, and anything
 * else for individual export. OnContinueCommand, raised by either continue button, copies the
 * selection into public properties and calls Server.Transfer. The target page then reads those
 * properties from Context.Handler. Page_PreRender hides the picker and both continue buttons on
 * the first request when no user timesheets are accessible.
 */
using Newtonsoft.Json;
using LorriLia.BusinessLayer.Framework;
using LorriLia.Component.Web.UI;
using LorriLia.CustomControl;
using LorriLia.DBLayer.TE;
using LorriLia.General;
using LorriLia.Utils;
using System;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Constants = LorriLia.BusinessLayer.Framework.Constants;

namespace LorriLia.TE.Timesheet
{
    public class SelectTimesheets : OCPage
    {
        protected Menus menuup;
        protected OCResources ocr;

        /// <summary>
        /// The user picker. Its selected-users string becomes selectedUsers, and its user count
        /// decides in Page_PreRender whether the form can be used at all.
        /// </summary>
        protected ChkSelectUsers selUsers;
        protected TimesheetDB tdb;

        protected HtmlHead head;
        protected HtmlForm ocform;
        protected ZenreNoResource ZenreNoResource1;
        protected OCScriptManager ScriptManager1;
        protected OcButton btnBack;
        protected Label lblHdrMsg;
        protected OcButton btnContinue;
        protected System.Web.UI.UserControl notifyMsg;
        protected Localize loc2;
        protected OCDatePicker ocdpFromDate;
        protected Localize loc3;
        protected OCDatePicker ocdpToDate;
        protected HtmlTableRow rowDCAA;
        protected Localize loc21;
        protected CheckBox chkDCAA;
        protected Localize loc4;
        protected Label lblUserName;
        protected HtmlTableRow selApproved;
        protected Localize Localize1;
        protected CheckBox cbOnlyApproved;
        protected CheckBox cbOnlySubmitted;
        protected OcButton btnContinue2;
        protected HyperLink hypCancel;

        /// <summary>
        /// These four properties are filled only in OnContinueCommand just before Server.Transfer,
        /// so the receiving page sees them on this same instance through Context.Handler.
        /// </summary>
        public string selectedUsers { get; set; }
        public DateTime fromDateStr { get; set; }
        public DateTime toDateStr { get; set; }
        public string filterStr { get; set; }
        protected string helpurl = string.Empty;

        /// <summary>
        /// Holds the raw "type" query value, which may be null when the parameter is absent. Both
        /// switches send null, like any other unknown value, to their default branch.
        /// </summary>
        public string type { get; set; } = string.Empty;

        /// <summary>
        /// Reads the checkbox at the time of the call rather than a stored value. The checkbox row
        /// is shown only in the "R" setup.
        /// </summary>
        public bool IsDCAA
        {
            get { return chkDCAA.Checked; }
        }

        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            tdb = new TimesheetDB();
            // Read during Init so the value is ready before Page_Load and OnContinueCommand, which
            // both branch on it.
            type = Request.QueryString["type"];
            // Set in Init so the picker knows its application type before its own Load runs.
            selUsers.AType = Constants.ApplicationType.Timesheet;
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                // The defaults apply only on the first request. After that the pickers keep
                // whatever the user entered. The range ends now and starts seven days earlier; for
                // example, the 15th gives a start on the 8th.
                ocdpFromDate.SelectedDate = DateTime.Now.AddDays(-7);
                ocdpToDate.SelectedDate = DateTime.Now;
                ocdpFromDate.IsRequired = ocdpToDate.IsRequired = true;
                ocdpFromDate.IsDateFormatNextToIcon = ocdpToDate.IsDateFormatNextToIcon = true;
            }

            // Runs on postbacks too, so the header, links, menu and row visibility are set again
            // on every request.
            switch (type)
            {
                case "R":
                    SetIndividualTimesheetSearch();
                    break;
                case "B":
                    SetBulkTimesheetExport();
                    break;
                default:
                    SetIndividualTimesheetExport();
                    break;
            }
        }

        /// <summary>
        /// The default setup. The three Set methods differ only in header text, back link, selected
        /// menu index and which optional rows are shown. This one hides both the approved/submitted
        /// filter row and the DCAA row.
        /// </summary>
        private void SetIndividualTimesheetExport()
        {
            lblHdrMsg.Text = ocr["Individual Timesheet Export"];
            btnBack.NavigateUrl = ocr.AppPath("te/timesheet/sync.aspx");
            hypCancel.NavigateUrl = ocr.AppPath("te/timesheet/sync.aspx");
            menuup.Select(4);
            helpurl = Constants.GetHelpUrl("timesheet.timesheet_import_export.html#timesheet.timesheet_import_export.exporting_timesheets");
            SetFramework(false, (int)Constants.ApplicationType.Timesheet, ocr["Select Timesheet"], helpurl);
            selApproved.Visible = false;
            rowDCAA.Visible = false;
        }

        /// <summary>
        /// The only setup that shows the approved/submitted filter row. Only the bulk export page
        /// reads the resulting filterStr.
        /// </summary>
        private void SetBulkTimesheetExport()
        {
            lblHdrMsg.Text = ocr["Bulk Timesheet Export"];
            btnBack.NavigateUrl = ocr.AppPath("te/timesheet/sync.aspx");
            hypCancel.NavigateUrl = ocr.AppPath("te/timesheet/sync.aspx");
            menuup.Select(4);
            helpurl = Constants.GetHelpUrl("timesheet.timesheet_import_export.html#timesheet.timesheet_import_export.exporting_timesheets");
            SetFramework(false, (int)Constants.ApplicationType.Timesheet, ocr["Select Timesheet"], helpurl);
            selApproved.Visible = true;
            rowDCAA.Visible = false;
        }

        /// <summary>
        /// The only setup that links back to the search page, selects menu item 6 and shows the
        /// DCAA checkbox.
        /// </summary>
        private void SetIndividualTimesheetSearch()
        {
            lblHdrMsg.Text = ocr["Individual Timesheet Search"];
            btnBack.NavigateUrl = ocr.AppPath("te/timesheet/search.aspx");
            hypCancel.NavigateUrl = ocr.AppPath("te/timesheet/sync.aspx");
            menuup.Select(6);
            helpurl = Constants.GetHelpUrl("timesheet.timesheet_import_export.html#timesheet.timesheet_import_export.exporting_timesheets");
            SetFramework(false, (int)Constants.ApplicationType.Timesheet, ocr["Select Timesheet"], helpurl);
            selApproved.Visible = false;
            rowDCAA.Visible = true;
        }

        protected void Page_PreRender(object sender, EventArgs e)
        {
            // Visibility is decided only on the first request.
            if (!IsPostBack)
            {
                // With zero accessible users, the continue buttons are hidden and a message
                // replaces the picker, so the form cannot be submitted.
                if (selUsers.GetUserCount() > 0)
                {
                    selUsers.Visible = true;
                    lblUserName.Visible = false;
                    btnContinue.Visible = btnContinue2.Visible = true;
                }
                else
                {
                    selUsers.Visible = false;
                    lblUserName.Visible = true;
                    btnContinue.Visible = btnContinue2.Visible = false;
                    lblUserName.Text = ocr["*** No user timesheet is accessible ***"];
                }
            }
        }

        protected void OnContinueCommand(object source, System.Web.UI.WebControls.CommandEventArgs e)
        {
            // When validation fails, nothing is stored and no transfer happens, so the form
            // re-renders with its validator messages.
            if (Page.IsValid)
            {
                selectedUsers = selUsers.getSelectedUsersStr();
                // An empty selection shows notifyMsg and stays on the page. The message is hidden
                // again on the next valid submit.
                if (selectedUsers == string.Empty)
                {
                    notifyMsg.Visible = true;
                    return;
                }
                notifyMsg.Visible = false;

                fromDateStr = Convert.ToDateTime(ocdpFromDate.SelectedDate);
                toDateStr = Convert.ToDateTime(ocdpToDate.SelectedDate);

                // Builds the filter from the checkboxes. Approved only gives "Approved", submitted
                // only gives "Submitted", and neither gives an empty string. Both checked first
                // builds "ApprovedSubmitted" and then becomes "Y".
                filterStr = string.Empty;
                if (cbOnlyApproved.Checked)
                    filterStr = "Approved";
                if (cbOnlySubmitted.Checked)
                    filterStr += "Submitted";
                // "Y" contains neither "Approved" nor "Submitted", so the bulk export's substring
                // checks let every status through when both boxes are checked.
                if (cbOnlyApproved.Checked && cbOnlySubmitted.Checked)
                    filterStr = "Y";

                string targetUri;
                // Only "B" goes to the bulk export. "R", "E", null and any other value go to the
                // report page.
                switch (type)
                {
                    case "B":
                        targetUri = ocr.AppPath("te/timesheet/timesheetBulkExport.aspx");
                        break;
                    default:
                        targetUri = ocr.AppPath("te/timesheet/timesheetReport.aspx");
                        break;
                }
                // Server.Transfer keeps this page object as Context.Handler for the target page,
                // which is how the public properties above reach it.
                Server.Transfer(targetUri);
            }
        }

        protected override void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            base.OnInit(e);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Init += new System.EventHandler(this.Page_Init);
            this.Load += new System.EventHandler(this.Page_Load);
            this.PreRender += new System.EventHandler(this.Page_PreRender);
            btnContinue.Command += new System.Web.UI.WebControls.CommandEventHandler(OnContinueCommand);
            btnContinue2.Command += new System.Web.UI.WebControls.CommandEventHandler(OnContinueCommand);
        }
    }
}
