/*
 * Code-behind of an admin page that sets a category's availability date and each user's starting
 * balance. Page_Init reads the query string and the group's day-or-hour setting, which every later
 * step relies on. Page_Load fills the date and binds the grid on the first request only. Import
 * and Reset change only the text boxes in the grid, and Save writes the date and then every row's
 * balance back. Values on screen are in the group's unit, while stored values are always in hours.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.DBLayer.TE;
using LorriLia.Utils;
using LorriLia.General;
using LorriLia.Component.Web.UI;
using LorriLia.CustomControl;
using Telerik.Web.UI;
using static LorriLia.BusinessLayer.BusinessConstants;

namespace LorriLia.TE.TimeOff.Admin
{
    /// <summary>
    /// Sets the availability date of a time off category and each user's available balance on it,
    /// typed in the grid or imported from a .csv file of "user name,availability" lines. Balances
    /// are kept in hours; a group that counts time off in days enters days (8 hours each).
    /// </summary>
    public class SetInitialAvailability : OCPage
    {
        protected HtmlHead Head1;
        protected HtmlForm ocform;
        protected ZenreNoResource ZenreNoResource1;
        protected OCScriptManager ScriptManager1;
        protected menus menuup;
        protected OcButton btnBack, btnReset, btnTopSave, btnImport, btnSave;
        protected Label lblTitle, lblName, lblHourOrDays;
        protected LorriLia.UserControl.Notify notifyMsg, notifyMsg1;
        protected ListView listView;
        protected OCToolTip OCToolTipAvailabilityDate;
        protected HtmlGenericControl imgDetailsAD, loc2;
        protected OCDatePicker implementationStartDate;
        protected RequiredFieldValidator validator1;
        protected HyperLink hypAddUser, hypCancel1, hypCancel;
        protected Localize loc3;
        protected HtmlTableCell Td1;
        protected HtmlInputFile fileUpload;
        protected OCWindow ocwAvailability, GeneralWindow;
        protected OCGrid grdInitialAvailablility;

        protected OCResources ocr;
        private int categoryId;
        private string categoryName, categoryType;
        private bool isTimeOffDay;
        /// <summary>
        /// Both database helpers are created in Page_Init, so they exist before Page_Load or any
        /// click handler runs.
        /// </summary>
        private CommonDB commonDB;
        private TimeOffDB timeoffDB;

        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            new LorriLia.DBLayer.Security.SecurityObjectDB().CheckUrlSecurity(ObjectType.Admin_Time_Off, SessionSettings.GetConfigureInfo(), -1, -1, true);
            commonDB = new CommonDB();
            timeoffDB = new TimeOffDB();
            // Read once per request; it sets the column header and decides the times-8 conversion
            // used by GetBalance and btnSave_Click.
            isTimeOffDay = new LorriLia.DBLayer.Framework.ProfileDB().GetTimeOffGroupProfile(SessionSettings.GroupId).IsTimeOffDay;
            if (isTimeOffDay)
                grdInitialAvailablility.Columns.FindByUniqueName("Availability").HeaderText = ocr["Availability (days)"];
            lblHourOrDays.Text = isTimeOffDay ? "days" : "hours";
            // A missing id gives 0 through Convert.ToInt32, and a non-numeric id throws a
            // FormatException.
            categoryId = Convert.ToInt32(Request.QueryString["id"]);
            categoryName = Request.QueryString["categoryName"];
            categoryType = Request.QueryString["categoryType"];
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            menuup.Select(2);
            lblName.Text = "for Category: " + Server.HtmlEncode(categoryName);
            // Both back links return to the category's availability page, carrying the same id,
            // type and name it was opened with.
            btnBack.NavigateUrl = hypCancel.NavigateUrl = ocr.AppPath(string.Format("TE/TimeOff/Admin/Availability.aspx?id={0}&categoryType={1}&categoryName={2}", categoryId, categoryType, categoryName));
            hypCancel1.NavigateUrl = "javascript:void(0);";
            btnSave.SetConfirmAlert("Changes in availability will reset time Offs and accrual calculations. Continue?");
            btnTopSave.SetConfirmAlert("Changes in availability will reset time Offs and accrual calculations. Continue?");
            SetFramework(false, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.TimeOff, "Set Initial Availability", LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("time_off.time_off_administration.category.html"), string.Empty);
            // On postbacks the grid keeps the values typed into it, so it is rebound only on the
            // first load and after Save.
            if (!IsPostBack)
            {
                DataTable category = commonDB.GetPayrollCategoryDetails(SessionSettings.UserId, SessionSettings.GroupId, categoryId).Tables[0];
                // The date is set only when the category row exists and has that column; otherwise
                // the picker stays empty.
                if (category.Rows.Count > 0 && category.Columns.Contains("implementationStartDate"))
                    implementationStartDate.DbSelectedDate = category.Rows[0]["implementationStartDate"];
                BindGrid();
            }
            OCBase.SetBodyStyle(Body);
        }

        private void BindGrid()
        {
            // The current time is passed to the query, so the balances shown are those as of now.
            grdInitialAvailablility.DataSource = commonDB.GetAccrualInitialAvailability(SessionSettings.GroupId, categoryId, SessionSettings.UserId, DateTime.Now);
            grdInitialAvailablility.DataBind();
        }

        protected string GetIds(object userId)
        {
            return userId.ToString();
        }

        protected string GetBalance(object balance)
        {
            // A null or blank balance shows as an empty cell rather than 0.00.
            if (balance == null || string.IsNullOrEmpty(balance.ToString()))
                return string.Empty;
            double value = Convert.ToDouble(balance);
            // Stored hours are shown as days when the group counts days, for example 36 hours
            // shows as 4.50.
            return isTimeOffDay ? (value / 8).ToString("0.00") : value.ToString("0.00");
        }

        protected void btnShowAll_Click(object sender, EventArgs e)
        {
            // Clears both the table's filter expression and each column's own filter value, then
            // rebinds, so every user row shows again.
            grdInitialAvailablility.MasterTableView.FilterExpression = string.Empty;
            foreach (GridColumn column in grdInitialAvailablility.MasterTableView.RenderColumns)
            {
                if (column is GridBoundColumn)
                    ((GridBoundColumn)column).CurrentFilterValue = string.Empty;
                else if (column is GridTemplateColumn)
                    ((GridTemplateColumn)column).CurrentFilterValue = string.Empty;
            }
            grdInitialAvailablility.MasterTableView.Rebind();
        }

        /// <summary>
        /// Yields the rows the master table currently holds, which Save, Reset and Import all go
        /// through.
        /// </summary>
        private IEnumerable<GridDataItem> Rows()
        {
            foreach (GridDataItem item in grdInitialAvailablility.MasterTableView.Items)
                yield return item;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Save stops with no message when validation fails or no date is picked.
            if (!Page.IsValid || implementationStartDate.SelectedDate == null)
                return;
            // The category date is written before any balance.
            timeoffDB.UpdateCategoryImplementationDate(categoryId, SessionSettings.GroupId, implementationStartDate.SelectedDate.Value);
            foreach (GridDataItem item in Rows())
            {
                int userId = Convert.ToInt32(((Label)item.FindControl("userId")).Text);
                // An empty box is saved as 0. In a day-counting group, 2.5 days is stored as 20
                // hours.
                double available = ((OCNumericTextBox)item.FindControl("txtAvailability")).Value ?? 0;
                timeoffDB.UpdateAccrualInitialAvailabilityForUser(categoryId, userId, isTimeOffDay ? available * 8 : available, SessionSettings.UserId, DateTime.Now);
            }
            notifyMsg.Text = ocr["Availability saved."];
            notifyMsg.Visible = true;
            // Rebinding reloads the grid from the stored values, so the user sees what was saved.
            BindGrid();
        }

        /// <summary>Clears every balance in the grid; nothing is stored until Save.</summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            foreach (GridDataItem item in Rows())
                ((OCNumericTextBox)item.FindControl("txtAvailability")).Value = 0;
        }

        /// <summary>
        /// Fills the grid from the uploaded file; lines whose user is not in the grid or whose
        /// amount is not a number are listed as errors.
        /// </summary>
        private void btnImport_Click(object sender, EventArgs e)
        {
            var errors = new List<string>();
            if (fileUpload.PostedFile == null || fileUpload.PostedFile.ContentLength == 0)
                errors.Add(ocr["Please select a .csv file."]);
            else
            {
                // Keys are trimmed and compared without regard to case. If two rows have the same
                // name, the later row's box wins.
                var boxes = new Dictionary<string, OCNumericTextBox>(StringComparer.OrdinalIgnoreCase);
                foreach (GridDataItem item in Rows())
                    boxes[((Label)item.FindControl("lblEmployeeName")).Text.Trim()] = (OCNumericTextBox)item.FindControl("txtAvailability");
                using (var reader = new StreamReader(fileUpload.PostedFile.InputStream))
                {
                    string line;
                    int lineNo = 0;
                    while ((line = reader.ReadLine()) != null)
                    {
                        lineNo++;
                        // Blank lines are skipped but still counted, so error line numbers match
                        // the file.
                        if (line.Trim().Length == 0) continue;
                        // The last comma splits the line, so a name may itself contain commas. For
                        // example, "Doe, John",12.5 gives the name Doe, John and the amount 12.5.
                        int comma = line.LastIndexOf(',');
                        double amount;
                        OCNumericTextBox box;
                        if (comma < 0 || !boxes.TryGetValue(line.Substring(0, comma).Trim().Trim('"'), out box))
                            errors.Add(string.Format(ocr["Line {0}: user not found."], lineNo));
                        else if (!double.TryParse(line.Substring(comma + 1).Trim().Trim('"'), out amount))
                            errors.Add(string.Format(ocr["Line {0}: availability is not a number."], lineNo));
                        else
                            box.Value = amount;
                    }
                }
            }
            // The list is bound even when empty, which clears errors left from an earlier import.
            listView.DataSource = errors;
            listView.DataBind();
            notifyMsg1.Visible = errors.Count > 0;
        }

        protected override void OnInit(EventArgs e)
        {
            // Page_Init is attached here, before base.OnInit raises Init, so it still runs in this
            // request.
            this.Init += new EventHandler(Page_Init);
            this.Load += new EventHandler(Page_Load);
            btnSave.Click += new EventHandler(btnSave_Click);
            // The top and bottom Save buttons share one handler.
            btnTopSave.Click += new EventHandler(btnSave_Click);
            btnReset.Click += new EventHandler(btnReset_Click);
            btnImport.Click += new EventHandler(btnImport_Click);
            base.OnInit(e);
        }
    }
}
