/*
 * Creates or edits one tracked-time entry: a date, a duration as hours and minutes, a marked flag,
 * notes, and up to two user-defined fields that the group sets up per application. Page_Init reads
 * the context and the isNew flag from the query string. On first load, Page_Load fills the
 * controls from an existing entry and shows each user-defined field as a text box or a drop-down.
 * Save validates, builds a TracktimeInfo from the controls, inserts or updates it, and redirects
 * to the list. Cancel redirects without saving. Duration is kept in minutes.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI.WebControls;

using LorriLia.Utils;
using LorriLia.BusinessLayer.Framework.TrackTime;
using LorriLia.DBLayer.Framework;

namespace LorriLia.General.Tracktime
{
	public class Edit : OCBase
	{
		#region PROTECTED MEMBERS

		protected OCResources ocr;
		protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;

		protected LorriLia.UserControl.Datetimeui dtui;
		protected TextBox txtName;
		protected RadioButton radText1;
		protected RadioButton radList1;
		protected Label lblTitle;
		protected Label lblError;
		protected Localize loc21;
		protected Localize loc22;
		protected TextBox txtHr;
		protected Localize loc23;
		protected TextBox txtMin;
		protected Localize loc24;
		protected Localize loc25;
		protected CheckBox chkMarked;
		protected System.Web.UI.HtmlControls.HtmlTableRow trUdf1;
		protected Label lblUdf1;
		protected TextBox txtUdf1;
		protected DropDownList ddlUdf1;
		protected System.Web.UI.HtmlControls.HtmlTableRow trUdf2;
		protected Label lblUdf2;
		protected TextBox txtUdf2;
		protected DropDownList ddlUdf2;
		protected Localize loc26;
		protected TextBox txtNotes;
		protected Localize loc27;
		protected LorriLia.Component.Web.UI.OcButton btnSave;
		protected LorriLia.Component.Web.UI.OcSmallButton btnCancel;

		#endregion

        #region PRIVATE MEMBERS

        private int applicationId;
		private int primaryId;
		private bool isShowAll;
		/// <summary>
		/// Starts as Constants.NotAvailable until Page_Init reads "tId"; edit mode uses it to load
		/// and update the entry.
		/// </summary>
		private int tracktimeId = Constants.NotAvailable;
		/// <summary>
		/// Chooses insert or update on Save and whether controls are filled from a stored entry.
		/// </summary>
		private bool isNew;

        #endregion

        #region UTILITY FUNCTIONS

        /// <summary>
        /// Splits a comma-separated list with no trimming and puts a blank item first so "no
        /// choice" is possible. Each item whose text equals val is marked selected. Example:
        /// "A,B,C" with val "B" gives "", "A", "B", "C" with "B" selected; with an empty val no
        /// item is marked.
        /// </summary>
        private void PopulateListItems(DropDownList ddl, string str, string val)
        {
            string[] items = str.Split(",".ToCharArray());
            
            ddl.Items.Add(new ListItem(string.Empty));

            ListItem li = null;
            foreach (string str2 in items)
            {
                li = new ListItem(str2);
                ddl.Items.Add(li);
                li.Selected = ((str2 == val) ? true : false);
            }
        }

        /// <summary>
        /// Returns an empty string when the form is valid, otherwise a localized message. Blank
        /// hour or minute boxes count as 0. Checks run in order: parse, no negatives, minutes at
        /// most 59, notes at most 255 characters after trimming.
        /// </summary>
        private string ValidateForm()
        {
            int hr, min;
            try
            {
                hr = (txtHr.Text.Trim() == string.Empty) ? 0 : Convert.ToInt32(txtHr.Text.Trim());
                min = (txtMin.Text.Trim() == string.Empty) ? 0 : Convert.ToInt32(txtMin.Text.Trim());
            }
            catch
            {
                return ocr["Error: Invalid value for duration"];
            }

            // Example: hours "1" and minutes "75" fail; hours "30" and minutes blank pass, since
            // hours have no upper limit.
            if (!(hr >= 0 && min >= 0)) return ocr["Error: Invalid value for duration"];
            else if (min > 59) return ocr["Error: Invalid value for duration"];
            else if (txtNotes.Text.Trim().Length > 255)
            {
                return ocr["Error: Notes too large - maximum value: "] + (255).ToString();
            }

            return string.Empty;
        }

        /// <summary>
        /// Re-parses the boxes without a try, so it must run only after ValidateForm has passed, as
        /// btn_Command ensures. Example: "2" and "30" give 120 + 30 = 150 minutes.
        /// </summary>
        private int GetDuration()
        {
            int hr, min;
            hr = (txtHr.Text.Trim() == string.Empty) ? 0 : Convert.ToInt32(txtHr.Text.Trim()) * 60;
            min = (txtMin.Text.Trim() == string.Empty) ? 0 : Convert.ToInt32(txtMin.Text.Trim());

            return hr + min;
        }
        
        /// <summary>
        /// A hidden field row saves an empty string. A shown row saves the text box text, or the
        /// selected drop-down text, which is empty when the blank first item is chosen. The Visible
        /// states read here are the ones Page_Load set on first load.
        /// </summary>
        private TracktimeInfo PopulateValues()
        {
            // IF CONTROL IS VISIBLE THEN THERE WILL BE A UDF FOR THIS ACCOUNT
            string udf1 = (trUdf1.Visible == false) ? string.Empty : 
                (txtUdf1.Visible == true ? txtUdf1.Text : ddlUdf1.SelectedItem.Text);
            string udf2 = (trUdf2.Visible == false) ? string.Empty :
                (txtUdf2.Visible == true ? txtUdf2.Text : ddlUdf2.SelectedItem.Text);

            // Fields after the notes are not taken from the form and are passed as empty strings
            // and DateTime.MinValue.
            return new TracktimeInfo(
                tracktimeId,
                applicationId,
                primaryId,
                SessionSettings.UserId,
                SessionSettings.GroupId,
                dtui.getDate(),
                GetDuration(),
                chkMarked.Checked,
                txtNotes.Text.Trim(),
                string.Empty,
                DateTime.MinValue,
                string.Empty,
                string.Empty,
                udf1,
                udf2
                );
        }

        /// <summary>
        /// Builds the same list URL as the delete page: list.aspx with tId, appId, pId and all, so
        /// the list reopens in the same context.
        /// </summary>
        protected string GetListUrl()
        {
            System.Text.StringBuilder sbUrl = new System.Text.StringBuilder();
            
            sbUrl.Append(
                ocr.AppPath("general/tracktime/list.aspx")
                );
            
            sbUrl.Append("?tId=");
            sbUrl.Append(tracktimeId.ToString());
            sbUrl.Append("&appId=");
            sbUrl.Append(applicationId.ToString());
            sbUrl.Append("&pId=");
            sbUrl.Append(primaryId.ToString());
            sbUrl.Append("&all=");
            sbUrl.Append(isShowAll.ToString());

            return sbUrl.ToString();
        }

        #endregion

        #region PAGE EVENTS

        void Page_Init(object sender, EventArgs e)
        {
            //
            // ESTABLISH INSTANCES
            //
            ocr = new OCResources();

            //
            // READ FROM QUERY STRING
            //
            applicationId = Convert.ToInt32(Request.QueryString["appId"]);
            primaryId = Convert.ToInt32(Request.QueryString["pId"]);
            isShowAll = Convert.ToBoolean(Request.QueryString["all"]);
            tracktimeId = Convert.ToInt32(Request.QueryString["tId"]);
            // A missing "isNew" reads as false, so the page opens in edit mode.
            isNew = Convert.ToBoolean(Request.QueryString["isNew"]);
            
            //
            // READ FROM ADDITIONAL CONTROLS
            //
            lblTitle.Text = ((isNew) ? ocr["Create a new item"] : ocr["Edit this item"]);
        }

        void Page_Load(object sender, EventArgs e)
        {
            //
            // WILL NOT BE SHOWING TIME
            //
            dtui.showTime = false;
            // Hidden on every load so an error shows only on the postback whose Save failed
            // validation.
            lblError.Visible = false;

            //
            // TIMESHEET DATA
            //
            TracktimeInfo timeInfo = null;
            // Controls are filled from the database only on first load; on postbacks they keep
            // what the user submitted.
            if (!isNew && !this.Page.IsPostBack)
            {
                List<TracktimeInfo> arrTracktimes = new TrackTimeDB().GetTracktimes(
                    tracktimeId, 
                    Constants.NotAvailable,
                    Constants.NotAvailable,
                    Constants.NotAvailable,
                    SessionSettings.GroupId);

                // The lookup is limited to the session group; no match stops the page with an
                // IsDeleted exception.
                if (arrTracktimes.Count == 0)
                {
                    throw new OCException(ExceptionType.IsDeleted, "Sever error, Please contact LorriLia support");
                }

                timeInfo = arrTracktimes[0];
                dtui.setDate(timeInfo.TrackDate);
                
                // Example: 135 minutes gives hours box "2" and minutes box "15"; 45 gives a blank
                // hours box and "45"; 120 gives "2" and "0".
                int hours = (timeInfo.Duration / 60);
                txtHr.Text = ((hours == 0) ? string.Empty : hours.ToString());                
                txtMin.Text = (timeInfo.Duration % 60).ToString();

                chkMarked.Checked = timeInfo.IsMarked;
                txtNotes.Text = timeInfo.Notes;
            }


            // SET UDF
            if (!this.Page.IsPostBack)
            {
                // Every user-defined control starts hidden and is shown only when the group's
                // settings call for it.
                trUdf1.Visible = false;
                trUdf2.Visible = false;
                txtUdf1.Visible = false;
                ddlUdf1.Visible = false;
                txtUdf2.Visible = false;
                ddlUdf2.Visible = false;

                TrackTimeUdfInfo udfInfo = new TrackTimeDB().GetTrackTimeUdf(SessionSettings.GroupId, applicationId);
                // With no settings for this group and application, both field rows stay hidden and
                // save empty values.
                if (udfInfo != null)
                {
                    if (udfInfo.FieldType1 != string.Empty)
                    {
                        trUdf1.Visible = true;
                        lblUdf1.Text = udfInfo.FieldName1;

                        // Only the text and list type names get an input; any other non-empty type
                        // shows the row label with no input.
                        if (udfInfo.FieldType1 == Constants.UdfTextName)
                        {
                            txtUdf1.Visible = true;
                            // On first load in edit mode timeInfo was loaded above, so existing
                            // values can be copied in here; new entries start blank.
                            txtUdf1.Text = (isNew) ? string.Empty : timeInfo.Udf1;
                        }
                        else if (udfInfo.FieldType1 == Constants.UdfListName)
                        {
                            ddlUdf1.Visible = true;
                            // FieldDefault1 holds the comma-separated choices for the drop-down.
                            PopulateListItems(ddlUdf1, udfInfo.FieldDefault1, ((isNew) ? string.Empty : timeInfo.Udf1));
                        }
                    }

                    if (udfInfo.FieldType2 != string.Empty)
                    {
                        trUdf2.Visible = true;
                        lblUdf2.Text = udfInfo.FieldName2;
                    }

                    // Unlike the first field, these type checks sit outside the non-empty test. An
                    // empty type matches neither name, so the result is the same.
                    if (udfInfo.FieldType2 == Constants.UdfTextName)
                    {
                        txtUdf2.Visible = true;
                        txtUdf2.Text = (isNew) ? string.Empty : timeInfo.Udf2;
                    }
                    else if (udfInfo.FieldType2 == Constants.UdfListName)
                    {
                        ddlUdf2.Visible = true;
                        PopulateListItems(ddlUdf2, udfInfo.FieldDefault2, ((isNew) ? string.Empty : timeInfo.Udf2));
                    }
                }
            }
        }

        #endregion

        #region EVENT HANDLERS

        private void btn_Command(Object sender, CommandEventArgs e)
        {
            switch (e.CommandName)
            {
                case "Save":
                    // VALIDATION
                    string error = ValidateForm();
                    if (error != string.Empty)
                    {
                        // The early return skips the redirect, so the user stays on the form with
                        // the message.
                        lblError.Visible = true;
                        lblError.Text = error;
                        return;
                    }

                    // isNew comes from the query string on each request, so the postback still
                    // knows whether to insert or update.
                    if (isNew)
                        new TrackTimeDB().InsertTrackTime(PopulateValues());
                    else
                        new TrackTimeDB().UpdateTracktime(PopulateValues());
                    
                    break;
                // Any other command, such as the cancel button's, saves nothing and falls through
                // to the redirect.
                default:
                    break;
            }
            

            Response.Redirect(GetListUrl());
        }

        #endregion

        #region CODEGEN: This call is required by the ASP.NET Web Form Designer.

        override protected void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            // InitializeComponent attaches Load and Init before base.OnInit raises Init.
            base.OnInit(e);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnSave.Command += new CommandEventHandler(this.btn_Command);
            this.btnCancel.Command += new CommandEventHandler(this.btn_Command);
            this.ID = "edit";

            Load += new System.EventHandler(this.Page_Load);
            Init += new System.EventHandler(this.Page_Init);
        }
        #endregion

	}
}
