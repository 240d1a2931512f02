/*
 * Lets a user set, change or remove the call schedule of the contact given by the pkey query
 * value. On first load it reads the contact's existing entries. No entries means a new schedule in
 * recurring mode. A first entry with recurrence frequency 0 means up to three fixed dates, taken
 * from the first three entries. Any other frequency means a recurring schedule from a next date,
 * every so many weeks. The isNew flag kept in ViewState later decides whether saving inserts or
 * updates. Saving validates first, then stores the frequency in days and the dates of the chosen
 * mode; both saving and removing close the window through client script.
 */
using System;
using System.Collections.Generic;
using Telerik.Web.UI;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Globalization;
using System.Web.UI.WebControls;
using LorriLia.DBLayer.Framework;
using LorriLia.Utils;
using LorriLia.BusinessLayer.Framework;
using LorriLia.DBLayer.Metabase;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.DBLayer.Security;
using static LorriLia.BusinessLayer.BusinessConstants;
using LorriLia.Component.Web.UI;
using Constants = LorriLia.BusinessLayer.Framework.Constants;

namespace LorriLia.General.Metabase
{
    public class NewDailyCall : OCPage
    {
        protected LorriLia.Utils.OCResources Ocr;
        private MetaDB metaDb;
        protected LorriLia.UserControl.Notify NotifyMsg;
        protected MetaQueryString metaQueryString;
        protected LorriLia.UserControl.GuardWarning FreeGuardWarning;
        protected HtmlHead head;
        protected RadCodeBlock RadCodeBlock1;
        protected HtmlForm ocform;
        protected OCScriptManager ScriptManager1;
        protected HiddenField hdndailyCallListId;
        protected Literal litheading;
        protected System.Web.UI.WebControls.RadioButton rbNextCall;
        protected OCNumericTextBox txtweeks;
        protected OCDatePicker ocdpRecurringDate;
        protected System.Web.UI.WebControls.RadioButton rbArbitary;
        protected HtmlTable tblarbitary;
        protected OCDatePicker ocdpManualDate1;
        protected OCDatePicker ocdpManualDate2;
        protected OCDatePicker ocdpManualDate3;
        protected OcButton btnSave;
        protected OcButton btnRemove;

        protected void Page_Load(object sender, EventArgs e)
        {
            metaDb = new MetaDB();
            Ocr = new OCResources();
            this.metaQueryString = new MetaQueryString(this, SessionSettings.GroupId);
            // Below the required edition the warning shows and saving is disabled; otherwise the
            // warning is hidden.
            if (Constants.IsStandardEdition)
            {
                this.FreeGuardWarning.MinimumRequiredEdition = Constants.EditionType.Professional.ToString();
                this.FreeGuardWarning.CurrentEdition = ((Constants.EditionType)SessionSettings.Edition).ToString();
                this.btnSave.Enabled = false;
            }
            else
            {
                this.FreeGuardWarning.Visible = false;
            }
            if (!this.Page.IsPostBack)
            {
                List<DailyCall> dailyCalls = metaDb.GetDailyCallForContact(Convert.ToInt32(Request.QueryString["pkey"]));

                if (dailyCalls.Count > 0)
                {
                    // The first entry's id is kept in a hidden field so Remove can delete the list
                    // on a later postback.
                    hdndailyCallListId.Value = dailyCalls[0].DailyCallDatesId.ToString();
                    this.ViewState["isNew"] = false;

                    int recurrenceType = dailyCalls[0].RecurrenceFrequency;
                    // A frequency of 0 marks fixed dates, so the recurring inputs are disabled and
                    // the date table is shown.
                    if (recurrenceType == 0)
                    {
                        rbArbitary.Checked = true;

                        txtweeks.Enabled = false;
                        ocdpRecurringDate.Enabled = false;

                        tblarbitary.Style.Add("display", "block");
                        
                        // Each of the first three entries fills one manual picker; entries past
                        // the third are not shown.
                        if (!Convert.IsDBNull(dailyCalls[0].CallDate))
                        {
                            ocdpManualDate1.SelectedDate = dailyCalls[0].CallDate;
                        }

                        if (dailyCalls.Count > 1)
                        {
                            if (!Convert.IsDBNull(dailyCalls[1].CallDate))
                            {
                                ocdpManualDate2.SelectedDate = dailyCalls[1].CallDate;
                            }
                        }

                        if (dailyCalls.Count > 2)
                        {
                            if (!Convert.IsDBNull(dailyCalls[2].CallDate))
                            {
                                ocdpManualDate3.SelectedDate = dailyCalls[2].CallDate;
                            }
                        }
                    }
                    else
                    {
                        DisableControls();
                        ocdpRecurringDate.SelectedDate = dailyCalls[0].NextDate;
                        // The frequency is stored in days and shown in whole weeks: 14 shows 2,
                        // and 10 shows 1 because integer division drops the remainder.
                        if (Convert.ToInt32(dailyCalls[0].RecurrenceFrequency) > 0)
                        {
                            txtweeks.Text = (Convert.ToInt32(dailyCalls[0].RecurrenceFrequency) / 7).ToString(CultureInfo.InvariantCulture);
                        }
                    }
                }
                else
                {
                    // With no entries the page starts in recurring mode with the manual pickers
                    // disabled.
                    this.ViewState["isNew"] = true;
                    DisableControls();
                }
            }

            rbArbitary.Attributes.Add("onclick", "javascript:EnableManualDates();");
            rbNextCall.Attributes.Add("onclick", "javascript:DisableManualDates();");

            SecurityObjectDB securityObjectDB = new SecurityObjectDB();
            // The URL security check runs on every request, postbacks included, using the eid
            // query value.
            securityObjectDB.CheckUrlSecurity(ObjectType.NOTE, SessionSettings.GetConfigureInfo(), Convert.ToInt32(Request.QueryString["eid"]), -1, false);

            this.btnRemove.SetConfirmAlert("Are you sure you want to delete this daily call list?");
        }

        private void DisableControls()
        {
            rbNextCall.Checked = true;
            ocdpManualDate1.Enabled = false;
            ocdpManualDate2.Enabled = false;
            ocdpManualDate3.Enabled = false;
        }

        protected void btnSave_Click(object sender, EventArgs e)
        {
            string validate = ValidateDailyCall();
            if (validate != string.Empty)
            {
                this.NotifyMsg.Visible = true;
                this.NotifyMsg.Text = validate;
                return;
            }

            // Weeks become days for storage, so 3 weeks gives 21. Fixed-date mode stores 0, which
            // is the value the load step reads as fixed dates.
            int recurranceFrequency = rbNextCall.Checked ? (Convert.ToInt32(txtweeks.Text) * 7) : 0;

            // isNew was set on the first load and survives postbacks in ViewState. Of the two
            // calls, only the insert takes the group id.
            if (Convert.ToBoolean(this.ViewState["isNew"]))
            {
                metaDb.InsertDailyCallList(Convert.ToInt32(Request.QueryString["pkey"]), SessionSettings.GroupId, SessionSettings.UserId, DateTime.Now
                                            , recurranceFrequency, GetRecurringStartDate, GetManualDate1, GetManualDate2, GetManualDate3);
            }
            else
            {
                metaDb.UpdateDailyCallList(Convert.ToInt32(Request.QueryString["pkey"]), SessionSettings.UserId, DateTime.Now
                                            , recurranceFrequency, GetRecurringStartDate, GetManualDate1, GetManualDate2, GetManualDate3);
            }
            this.ClientScript.RegisterStartupScript(this.Page.GetType(), "mykey", "CloseAndRebindRadWindow('Set Call List');", true);
        }

        /// <summary>
        /// Each date property returns DateTime.MinValue when the other mode is selected. Otherwise
        /// it returns the picker's date passed through OCConvert.ReplaceDBNull, with
        /// DateTime.MinValue as the fallback, so every slot gets a date.
        /// </summary>
        private DateTime GetRecurringStartDate
        {
            get
            {
                return rbNextCall.Checked ? OCConvert.ReplaceDBNull(ocdpRecurringDate.SelectedDate, DateTime.MinValue) : DateTime.MinValue;
            }
        }

        private DateTime GetManualDate1
        {
            get
            {
                return rbArbitary.Checked ? OCConvert.ReplaceDBNull(ocdpManualDate1.SelectedDate, DateTime.MinValue) : DateTime.MinValue;
            }
        }

        private DateTime GetManualDate2
        {
            get
            {
                return rbArbitary.Checked ? OCConvert.ReplaceDBNull(ocdpManualDate2.SelectedDate, DateTime.MinValue) : DateTime.MinValue;
            }
        }

        private DateTime GetManualDate3
        {
            get
            {
                return rbArbitary.Checked ? OCConvert.ReplaceDBNull(ocdpManualDate3.SelectedDate, DateTime.MinValue) : DateTime.MinValue;
            }
        }

        protected void btnRemove_Click(object sender, EventArgs e)
        {
            // An empty hidden field means no list existed on load, so nothing is deleted; the
            // window closes either way.
            if (hdndailyCallListId.Value != string.Empty)
            {
                metaDb.DeleteDailyCallList(Convert.ToInt32(hdndailyCallListId.Value), true);
            }
            this.ClientScript.RegisterStartupScript(this.Page.GetType(), "mykey", "CloseAndRebindRadWindow('Set Call List');", true);
        }

        /// <summary>
        /// Checks run in order and the first failure's message is returned; an empty string means
        /// valid. Recurring mode needs a next date and a weeks value. Fixed mode needs date1 not
        /// before today, date2 after date1, and date3 after both; date2 and date3 are optional.
        /// Example: date1 tomorrow and date2 today fails with the date2 message.
        /// </summary>
        private string ValidateDailyCall()
        {
            if (rbNextCall.Checked && ocdpRecurringDate.SelectedDate == null)
            {
                return Ocr["Please Select Next Call Date"];
            }
            if (rbNextCall.Checked && txtweeks.Text.Trim() == string.Empty)
            {
                return Ocr["Please enter number of weeks"];
            }
            // The manual pickers are enabled again, since DisableControls may have turned them off
            // on load, so the user can correct them after the message.
            if (rbArbitary.Checked && ocdpManualDate1.SelectedDate == null)
            {
                ocdpManualDate1.Enabled = true;
                ocdpManualDate2.Enabled = true;
                ocdpManualDate3.Enabled = true;

                return Ocr["Please select date1"];
            }
            if (rbArbitary.Checked && ocdpManualDate2.SelectedDate != null && ocdpManualDate2.SelectedDate <= ocdpManualDate1.SelectedDate)
            {
                ocdpManualDate1.Enabled = true;
                ocdpManualDate2.Enabled = true;
                ocdpManualDate3.Enabled = true;

                return Ocr["Date2 must be greater than date1"];
            }
            if (rbArbitary.Checked && ocdpManualDate3.SelectedDate != null && (ocdpManualDate3.SelectedDate <= ocdpManualDate1.SelectedDate || ocdpManualDate3.SelectedDate <= ocdpManualDate2.SelectedDate))
            {
                ocdpManualDate1.Enabled = true;
                ocdpManualDate2.Enabled = true;
                ocdpManualDate3.Enabled = true;

                return Ocr["Date3 must be greater than date1 and date2"];
            }
            // This check comes last, so an order error is reported before a past date1. Today
            // itself is allowed.
            if (rbArbitary.Checked && ocdpManualDate1.SelectedDate < DateTime.Today)
            {
                ocdpManualDate1.Enabled = true;
                ocdpManualDate2.Enabled = true;
                ocdpManualDate3.Enabled = true;

                return Ocr["Date1 must be greater than or equals to today"];
            }
            return string.Empty;
        }

        protected override void OnInit(EventArgs e)
        {
            // Load and button handlers are attached here, before the page raises those events.
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Load += new EventHandler(this.Page_Load);
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.btnRemove.Click += new EventHandler(this.btnRemove_Click);
        }
    }
}
