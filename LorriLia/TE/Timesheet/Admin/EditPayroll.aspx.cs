/*
 * Creates or edits a payroll category. Page_Init checks administration URL security, then reads
 * the category id and the isNew flag from the query string into fields. On the first request,
 * Page_Load fills the type combo from the PayrollCategoryType names. It then either defaults a new
 * record or loads an existing one, and InitialValuesForPayrollTrack picks the menu and return URL
 * from the categoryType query value. OnSaveCommand turns the controls back into a
 * PayrollCategoryInfo and either inserts it, moving on to SetUsers.aspx, or updates it and returns
 * to the payroll list.
 */
using System;
using System.Web.UI;
using System.Collections.Generic;
using System.Data;
using System.Web.UI.WebControls;
using LorriLia.DBLayer.Account;
using LorriLia.DBLayer.TE;
using LorriLia.BusinessLayer.Account;
using LorriLia.BusinessLayer.TE.Timesheet;
using LorriLia.Utils;
using LorriLia.DBLayer.Framework;
using Telerik.Web.UI;
using LorriLia.Component.Web.UI;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.DBLayer.Security;
using LorriLia.BusinessLayer.Framework;
using LorriLia.General;
using ApplicationType = LorriLia.BusinessLayer.Framework.Constants.ApplicationType;

namespace LorriLia.TE.Timesheet.Admin
{
    public partial class EditPayroll : OCPage
    {
        protected string helpurl = string.Empty;
        /// <summary>
        /// Upper bound used by sLenDescription to validate the notes length.
        /// </summary>
        private int maxDescLen = MetaConstants.TextCharacterSize;
        protected List<UserInfo> uis;
        private CommonDB tdb = null;
        private UserDB udb = null;
        private TimeOffDB todb = null;
        protected DataTable finaltbl;
        /// <summary>
        /// Replaced in Page_Init by the "id" query value; a missing id converts to 0, and a
        /// non-numeric one throws.
        /// </summary>
        private int categoryId = LorriLia.Utils.Constants.NotAvailable;
        /// <summary>
        /// Only the exact value "Y" selects the insert path; anything else, including a missing
        /// parameter, is treated as an edit.
        /// </summary>
        private string isNewFlag = string.Empty;
        protected OCResources ocr;
        /// <summary>
        /// Set only when the query string has a non-empty categoryType; Save forces the TimeOff
        /// type whenever it is non-empty.
        /// </summary>
        protected string categoryType;
        private string redirectURL;

        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            todb = new TimeOffDB();
            try
            {
                //Check url security
                SecurityObjectDB securityObjectDB = new SecurityObjectDB();
                securityObjectDB.CheckUrlSecurity(BusinessLayer.BusinessConstants.ObjectType.Administration, SessionSettings.GetConfigureInfo(), -1, -1, true);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            tdb = new CommonDB();
            udb = new UserDB();

            // Example: "?id=12&isNew=N" gives categoryId 12 and isNewFlag "N", so Page_Load loads
            // category 12 through FillPayrollInfo.
            categoryId = Convert.ToInt32(Request.QueryString["id"]);
            isNewFlag = Convert.ToString(Request.QueryString["isNew"]);
            
            uis = udb.GetUsersByGroup(SortByName.ByFirstName, SessionSettings.GroupId, UserType.Employee, null);

            // This is the text shown when validation fails in OnSaveCommand; the duplicate-name
            // and duplicate-code branches replace it with their own message.
            notifyMsg.Text = ocr["*** Please Fix the errors below"];
        }

        protected void Page_Load(object sender, EventArgs e)
        {
        
            // This is read on every request, postbacks included, because OnSaveCommand depends on
            // it to force the TimeOff type.
            if (!string.IsNullOrEmpty(Request.QueryString["categoryType"]))
                categoryType = Request.QueryString["categoryType"];
            
            if (!IsPostBack)
            {
                ddlType.Items.Clear();
                // Each enum name is both the item text and its value, which is why SelectedValue
                // is compared with PayrollCategoryType.X.ToString() and saved as a name.
                string[] vals = Enum.GetNames(typeof(PayrollCategoryType));
                for (int i = 0; i < vals.Length; i++)
                {
                    OCComboBoxItem oci = new OCComboBoxItem(vals[i], vals[i]);
                    ddlType.Items.Add(oci);
                }
                // These are defaults for a new record; FillPayrollInfo overwrites them for an
                // existing one.
                chkCalendar.Checked = true;
                chkTimesheet.Checked = true;
               // get manage info
                if (isNewFlag == "Y")
                {
                    chkEnabled.Checked = true;
                }
                else
                {
                    FillPayrollInfo();
                }
                // This runs after the record is loaded and sets redirectURL, which the Cancel link
                // reads just below.
                InitialValuesForPayrollTrack();
            }
            // On the first request, this holds the URL chosen by InitialValuesForPayrollTrack.
            btnCancel.NavigateUrl = this.redirectURL;
            // Help Url Binding
            helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("timesheet.timesheet_administration.defining_payroll_categories.html#timesheet.timesheet_administration.defining_payroll_categories");
            SetFramework(false, (int)ApplicationType.Timesheet, menuup.GetMenuItem(7).Text, helpurl, "");
        }

        protected void InitialValuesForPayrollTrack()
        {
            // Only the literal "TimeOff" switches to the time-off menu and the filtered return
            // URL; null or any other value uses the timesheet admin menu.
            if (categoryType == "TimeOff")
            {
                redirectURL = ocr.AppPath("te/timesheet/admin/payroll.aspx?categoryType=TimeOff");
                menuup.Visible = false;
                menuTimeOff.Visible = true;
                menuTimeOff.Select(2);// index of payroll in menu item

                pnlType.Visible = true;
                pnlTimeOff.Visible = true;
            }
            else
            {
                redirectURL = ocr.AppPath("te/timesheet/admin/payroll.aspx");
                pnlType.Visible = true;
                menuTimeOff.Visible = false;
                menuup.Visible = true;
                menuup.Select(7);// index of payroll in menu item
            }
        }

        protected string GetName(object lastName, object firstName)
        {
            // Both arguments must be strings or null; any other type fails the cast.
            return OCConvert.ToFullName((string)lastName, (string)firstName);
        }

        protected void FillPayrollInfo()
        {
            PayrollCategoryInfo[] pci = null;

            // Every returned item is copied into the same controls, so if several come back the
            // last one wins; an empty result leaves the defaults set in Page_Load.
            pci = tdb.GetPayrollList(SessionSettings.GroupId, LorriLia.Utils.Constants.NotAvailable, categoryId);

            foreach (PayrollCategoryInfo item in pci)
            {
                txtName.Text = item.PayrollCode;
                txtScreenName.Text = item.PayrollFullName;
                txtNotes.Text = item.Notes;
                ddlType.SelectedValue = item.Type;
                chkEnabled.Checked = item.IsActive;
                chkCalendar.Checked = item.ShowInCalendar;
                chkTimesheet.Checked = item.ShowInTimesheet;
                txtRateMultiplier.Text = item.RateMultiplier.ToString();
            }
            // Clearing the display style reveals the rate multiplier row only for Overtime
            // categories.
            if (ddlType.SelectedValue == PayrollCategoryType.Overtime.ToString())
            {
                pnlOverTime.Style.Add("display", "");
            }

            if (ddlType.SelectedValue == PayrollCategoryType.TimeOff.ToString())
            {
                if (categoryType == "TimeOff")
                    pnlTimeOff.Style.Add("display", "");
                else
                    pnlTimeOff.Style.Add("none", "");
            }
        }

        protected void sLenDescription(object Sender, ServerValidateEventArgs args)
        {
            // A value exactly maxDescLen characters long passes; one character more fails.
            args.IsValid = (args.Value.Length <= maxDescLen);
        }

        protected bool CheckBoxChecked(object isActive)
        {
            return (bool)isActive;
        }

        protected string GetIds(object userId)
        {
            return userId.ToString();
        }

        protected void OnSaveCommand(object source, CommandEventArgs e)
        {
            if (Page.IsValid)
            {
                notifyMsg.Visible = false;

                PayrollCategoryInfo pci = new PayrollCategoryInfo();
                pci.PayrollFullName = txtScreenName.Text.Trim();
                pci.PayrollCode = txtName.Text.Trim();
                // For a new record, this is whatever the id query gave (0 when absent);
                // InsertPayrollCategory returns the real id.
                pci.PayrollCategoryId = categoryId;
                pci.IsActive = chkEnabled.Checked;
                pci.Type = ddlType.SelectedValue;

                // The multiplier is read only for Overtime; text that cannot be parsed is saved as 0
                // rather than rejected.
                if (pci.Type == PayrollCategoryType.Overtime.ToString())
                {
                    try
                    {
                        pci.RateMultiplier = Convert.ToDouble(txtRateMultiplier.Text);
                    }
                    catch
                    {
                        pci.RateMultiplier = 0;
                    }

                }

                // Any non-empty categoryType overrides the combo with TimeOff; otherwise the combo
                // value assigned above is kept.
                if (!string.IsNullOrEmpty(categoryType))
                {
                    pci.Type = PayrollCategoryType.TimeOff.ToString();
                }
                else
                {
                    pci.Type = ddlType.SelectedValue;
                }

                // The calendar and timesheet flags are copied only for TimeOff; other types keep
                // PayrollCategoryInfo's own defaults.
                if (pci.Type == PayrollCategoryType.TimeOff.ToString())
                {
                    pci.ShowInCalendar = chkCalendar.Checked;
                    pci.ShowInTimesheet = chkTimesheet.Checked;
                }

                // Text made only of spaces passes this check and is saved as an empty string after
                // Trim.
                if (txtNotes.Text != string.Empty)
                {
                    pci.Notes = txtNotes.Text.Trim();
                }

                if (isNewFlag == "Y")
                {
                    try
                    {
                        // inserting into Payroll Category table
                        categoryId = tdb.InsertPayrollCategory(SessionSettings.GroupId, pci);

                        // -1 reports a name problem and -2 a code problem; both return early, so
                        // the page stays put with the message visible.
                        if (categoryId == -1)
                        {
                            notifyMsg.Visible = true;
                            notifyMsg.Text = ocr["Payroll Name is empty or already exists."];
                            return;
                        }
                        else if (categoryId == -2)
                        {
                            notifyMsg.Visible = true;
                            notifyMsg.Text = ocr["Payroll Code is empty or already exists."];
                            return;
                        }
						else
						{
                            // Example: id 42 and name "Sick Leave" give
                            // SetUsers.aspx?id=42&categoryName=Sick+Leave, because
                            // Server.UrlEncode turns spaces into "+".
                            Response.Redirect(string.Format("{0}?id={1}&categoryName={2}", ocr.AppPath("TE/Timesheet/Admin/SetUsers.aspx"), categoryId, Server.UrlEncode(pci.PayrollFullName)), false);
                        }
                    }
                    catch (Exception ex)
                    {
                        throw new OCException(ExceptionType.Framework, ex);
                    }
                }
                else
                {
                    // The update is keyed on pci.PayrollCategoryId, the id from the query string,
                    // and always returns to the unfiltered payroll list.
                    try
                    {
                        // updates Payroll Category table for the one w/ that Id
                        tdb.UpdatePayrollCategory(pci);

                        // redirect
                        redirectURL = ocr.AppPath("te/timesheet/admin/payroll.aspx");
                        // Redirecting without ending the response throws no ThreadAbortException,
                        // so the catch below wraps only a failed update.
                        Response.Redirect(redirectURL, false);
                    }
                    catch (Exception ex)
                    {
                        throw new OCException(ExceptionType.Framework, ex);
                    }
                }
            }
            else
            {
                // When validation fails, the overtime row is shown again if Overtime is selected,
                // so the multiplier stays visible next to the errors.
                if (ddlType.SelectedValue == PayrollCategoryType.Overtime.ToString())
                {
                    pnlOverTime.Style.Add("display", "block");
                }
                notifyMsg.Visible = true;
            }
        }

        protected override void OnInit(EventArgs e)
        {
            // base.OnInit raises the Init event, so handlers must be wired first or Page_Init
            // would never run.
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            btnSave.Command += new CommandEventHandler(OnSaveCommand);
            this.Load += new EventHandler(Page_Load);
            this.Init += new EventHandler(Page_Init);
        }
    }
}
