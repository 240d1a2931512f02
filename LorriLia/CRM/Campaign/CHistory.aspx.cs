/*
 * Shows the delivery history of one campaign template's emails and lets the user resend failed
 * ones. A filter picks which SMTP status to list, and each row's tooltip shows that email's SMTP
 * events. Page_Init builds the filter, then on the first request loads the grid, the sender fields
 * and the SMTP account list. On postbacks Page_Load reloads the grid before the event handlers
 * run. LoadGrid fills smtpHistoryTable and resendObjects, which GetError and the resend handlers
 * read later in the same request. populateAccounts fills sptValue on every request so the account
 * combo's change handler can show the hourly throttle.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Text;
using Telerik.Web.UI;

using LorriLia.Utils;
using LorriLia.General;
using LorriLia.UserControl;
using LorriLia.BusinessLayer.Integration;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.DBLayer.Metabase;
using LorriLia.BusinessLayer.Framework;
using LorriLia.DBLayer.Desktop.Email;
using LorriLia.BusinessLayer.Template;
using LorriLia.Component.EMail;
using LorriLia.DBLayer.Template;
using LorriLia.Component.Web.UI;

namespace LorriLia.CRM.Campaign
{
    public class CHistory : OCBase
    {
        private PopupMaster master;
        protected LorriLia.UserControl.Notify notifyMsg;
        /// <summary>
        /// Campaign template id from the "tId" query value; Convert.ToInt32 turns a missing value
        /// into 0.
        /// </summary>
        private int templateId;
        private OCResources ocr = null;

        public int EmailAccountId = -1;
        /// <summary>
        /// sptValue maps an emailAccountId string to its throttle text ("Unlimited" or a count).
        /// resendObjects maps campaignEmailID to objectId for failed rows from the latest LoadGrid,
        /// and stays null unless the Failed filter returned rows.
        /// </summary>
        private Hashtable sptValue, resendObjects;

        protected string AscImageUrl;
        protected string DescImageUrl;

        protected OcSmtpReplyCodes codes = null;
        protected Label lbSpam;
        protected string collapseImg;
        protected string expandImg;
        protected LorriLia.UserControl.FreeGuardWarning free;
        /// <summary>
        /// Second table of the campaign history DataSet, holding per-email SMTP events; set by
        /// LoadGrid and read by GetError while the grid binds.
        /// </summary>
        DataTable smtpHistoryTable;

        protected  OcButton btnBack;

        protected HtmlHead head;
        protected HtmlGenericControl Body;

        protected HtmlForm ocform;
        protected OCScriptManager ScriptManager1;
        protected Label lblTitle;
        protected Localize loc7;
        protected OCCombobox ddlFilter;
        protected OcButton btnRefresh;
        protected OCGrid grdHistory;
        protected HtmlTableCell tdExpand;
        protected Label lbHeading;
        protected HiddenField hdnToggle;

        protected HtmlTable tblFailed;
        protected Localize Localize1;
        protected OCCombobox ddlAccount;
        /// <summary>
        /// Carries the campaign's own account id across postbacks so the account list can be
        /// rebound with that account preselected.
        /// </summary>
        protected HiddenField hdnAccount;
        protected Localize loc9;
        protected OCTextBox txtSenderName;
        protected Localize loc10;
        protected OCTextBox txtSenderEmail;
        protected OcButton btnResend;
        protected OcButton btnResendChecked;

      
        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();

            sptValue = new Hashtable();
            codes = new OcSmtpReplyCodes();
            templateId = Convert.ToInt32(Request.QueryString["tId"]);

            // Enum.GetValues returns values in ascending numeric order, so only statuses whose
            // value is not above Opened reach the filter.
            foreach (SmtpStatus v in Enum.GetValues(typeof(SmtpStatus)))
            {
                if (v > SmtpStatus.Opened)
                    break;

                string vText = v.ToString();
                string value = v.ToString();

                // Other statuses use their enum name as both text and value, so LoadGrid receives
                // values such as "Failed".
                if (v == SmtpStatus.All)
                {
                    vText = "All Emails";
                    value = "all";
                }
                else if (v == SmtpStatus.Opened)
                    vText = "Opened/Clicked";

                // Items are rebuilt on every request during Init, which runs before posted values
                // are applied, so the posted filter selection can find its item.
                ddlFilter.Items.Add(new RadComboBoxItem(vText, value));

            }

            if (!IsPostBack)
            {
                // A "status" query value preselects the filter; for example ?status=Failed opens
                // with the resend controls visible.
                if (!string.IsNullOrEmpty(Request.QueryString["status"]))
                    ddlFilter.SelectedValue = Request.QueryString["status"].ToString();

                // First load only; postbacks reload the grid in Page_Load instead.
                LoadGrid(ddlFilter.SelectedValue);
            }

            CampaignInfo ci = null;
            if (!IsPostBack)
            {
                TemplateDB tdb = new TemplateDB();
                ci = tdb.GetCampaignInfo(templateId);

                populateSenderInfo(ci.SenderName, ci.SenderEmail);
                populateAccounts(ci.EmailAccountId);
                // Remembers the campaign's account so later postbacks rebind the list with it
                // selected.
                hdnAccount.Value = ci.EmailAccountId.ToString();
            }
            else
            {
                // Rebinding on each postback also refills sptValue, which is new for every request
                // and is needed by ddlAccount_SelectedIndexChanged.
                populateAccounts(Convert.ToInt32(Request.Form[hdnAccount.UniqueID]));
            }
            MetaQueryString mqs = new MetaQueryString(this, SessionSettings.GroupId);
            // The back button returns to the read page of the entity named in the query string.
            btnBack.NavigateUrl = ocr.AppPath(mqs.ToString(MetaConstants.GetReadUrl(mqs.Me)));

            SetBodyStyle(Body);

            // Falls back to the "Default" skin when there is no session.
            string skin = SessionSettings.IsSessionExists() ? SessionSettings.Skin : "Default";
            grdHistory.Skin = skin;
        }
   
        protected void Page_Load(object sender, EventArgs e)
        {
            // Any click on the form hides the open client-side tooltip.
            Page.Form.Attributes.Add("onclick", "HideToolTip();");

            if (IsPostBack)
            {
                populateSenderInfo(txtSenderName.Text, txtSenderEmail.Text);
                // Event handlers that also call LoadGrid (filter, paging, sort, refresh, resend)
                // bind the grid again later in the same request, and their binding is the one
                // shown.
                LoadGrid(ddlFilter.SelectedValue);
            }

            // Standard edition shows the free-edition warning; the resend handlers also refuse to
            // send in that edition.
            if (LorriLia.BusinessLayer.Framework.Constants.IsStandardEdition)
            {
                free.IsLimitType = false;
                free.ErrorType = ocr["Campaign Emails"];
            }
            else
            {
                free.Visible = false;
            }
        }

        protected bool IsExpand
        {
            // Convert.ToBoolean accepts "true"/"false" in any case and returns false for null; any
            // other text, including an empty string, throws FormatException.
            get { return Convert.ToBoolean(hdnToggle.Value); }
        }

        /// <summary>
        /// Takes each account's spamThrottling value, where DBNull or 0 becomes "Unlimited" and 200
        /// becomes "200". Binds the accounts under a "-1" placeholder, then selects the given id
        /// and shows its rate, e.g. "&lt;b&gt;200&lt;/b&gt; [ recipients / hour ]". Hashtable.Add
        /// throws on a repeated id, so this runs once per request on a fresh sptValue.
        /// </summary>
        private void populateAccounts(int EmailAccountId)
        {
            EmailDB edb = new EmailDB();
            DataTable dt = edb.GetEmailAccounts(SessionSettings.UserId, true, -1, null, true);
            foreach (DataRow r in dt.Rows)
            {
                int throttle = Convert.ToInt32(Convert.IsDBNull(r["spamThrottling"]) ? 0 : r["spamThrottling"]);
                //Add Throttle numbers against Key= emailAccountID
                sptValue.Add(Convert.ToString(r["emailAccountId"]), throttle == 0 ? "Unlimited" : throttle.ToString());
            }

            // The placeholder is added after the throttle loop, so it has no sptValue entry.
            DataRow drItem = dt.NewRow();
            drItem["emailAccountId"] = "-1";
            drItem["emailAccountName"] = ocr["-- Select SMTP account --"];

            dt.Rows.InsertAt(drItem, 0);
            ddlAccount.DataSource = dt.DefaultView;
            ddlAccount.DataTextField = "emailAccountName";
            ddlAccount.DataValueField = "emailAccountId";
            ddlAccount.DataBind();

            // If the id is not in the list, for example a removed account, the bound default
            // selection and the current lbSpam text are left as they are.
            RadComboBoxItem item1 = ddlAccount.Items.FindItemByValue(EmailAccountId.ToString());
            if (item1 != null)
            {

                ddlAccount.ClearSelection();
                item1.Selected = true;
                if (item1.Value != "-1")
                    lbSpam.Text = string.Format("<b>{0}</b> [ recipients / hour ]", Convert.ToString(sptValue[EmailAccountId.ToString()]));
                else
                    lbSpam.Text = "";
            }
        }

        private void populateSenderInfo(string SenderName, string SenderEmail)
        {
            txtSenderName.Text = SenderName;
            txtSenderEmail.Text = SenderEmail;
        }

        /// <summary>
        /// Table 0 holds the rows shown in the grid (name, status, campaignEmailID, objectId) and
        /// Table 1 holds the SMTP events. Failed-only controls are hidden first and shown only when
        /// val is exactly "Failed"; this match is case-sensitive.
        /// </summary>
        private void LoadGrid(string val)
        {
            MetaFilterDB mdb = new MetaFilterDB();
            DataSet ds = mdb.GetCampaignHistory(templateId, val);

            smtpHistoryTable = ds.Tables[1];
            tdExpand.Visible = false;
            tblFailed.Visible = false;

            btnResend.Visible = false;
            btnResendChecked.Visible = false;

            if (ds.Tables[0].Rows.Count > 0)
            {
                // The title comes from the first row's "name" column and is left unchanged when no
                // rows match.
                lblTitle.Text = ds.Tables[0].Rows[0]["name"].ToString();
            }
            if (val == "Failed")
            {
                tdExpand.Visible = true;
                tblFailed.Visible = true;
                btnResend.Visible = true;
                btnResendChecked.Visible = true;
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // Rebuilt only here, so a resend acts on the latest data. A row with
                    // campaignEmailID 12 and objectId 345 gives resendObjects[12] = 345; a
                    // repeated campaignEmailID would make Add throw.
                    resendObjects = new Hashtable();
                    string status;
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        status = dr["status"].ToString();
                        // Only rows whose status is "failed", in any case, are collected.
                        if (status.ToLower() == "failed")
                            resendObjects.Add(Convert.ToInt32(dr["campaignEmailID"]), Convert.ToInt32(dr["objectId"]));
                    }
                }
            }

            grdHistory.DataSource = ds.Tables[0];
            grdHistory.DataBind();

        }

        /// <summary>
        /// Resends every failed row of the current filter, after validating the SMTP account and
        /// sender fields.
        /// </summary>
        protected void btnResend_Click(object sender, EventArgs e)
        {
            if (LorriLia.BusinessLayer.Framework.Constants.IsStandardEdition)
            {
                notifyMsg.Text = ocr["Campaign mails cannot be sent in your Standard Edition of LorriLia"];
                notifyMsg.Visible = true;
            }
            else
            {
                if (!ValidateInfo())
                    return;

                //Before Resending, it'll get the range againg and might get new objects.
                LoadGrid(ddlFilter.SelectedValue);
                // resendObjects stays null unless the filter is Failed, so with any other filter
                // nothing is sent.
                if (resendObjects != null && resendObjects.Count > 0)
                {
                    SendMails(resendObjects);
                }
            }
        }

        /// <summary>
        /// Resends only the grid rows the user checked. The ids come from the lblHistoryId and
        /// lblObjectId labels in each row's template; rows missing either label are skipped.
        /// </summary>
        protected void btnResendChecked_Click(object sender, EventArgs e)
        {
            if (LorriLia.BusinessLayer.Framework.Constants.IsStandardEdition)
            {
                notifyMsg.Text = ocr["Campaign mails cannot be sent in your Standard Edition of LorriLia"];
                notifyMsg.Visible = true;
            }
            else
            {
                if (!ValidateInfo())
                    return;

                // A local map that hides the field, so LoadGrid's failed-row list is not used
                // here.
                Hashtable resendObjects = new Hashtable();
                foreach (GridItem item in grdHistory.SelectedItems)
                {
                    System.Web.UI.WebControls.Label lbHistoryId = item.FindControl("lblHistoryId") as Label;
                    System.Web.UI.WebControls.Label lbObjectId = item.FindControl("lblObjectId") as Label;

                    if (lbHistoryId != null && lbObjectId != null)
                    {
                        // Non-numeric label text makes Convert.ToInt32 throw.
                        resendObjects.Add(Convert.ToInt32(lbHistoryId.Text), Convert.ToInt32(lbObjectId.Text));
                    }
                }

                if (resendObjects.Count > 0)
                {
                    SendMails(resendObjects);
                }
            }
        }

        protected void btnRefresh_Click(object sender, EventArgs e)
        {
            LoadGrid(ddlFilter.SelectedValue);
        }

        /// <summary>
        /// Converts to the user's time zone and formats it; DBNull or unparsable input falls into
        /// the catch and yields an empty string.
        /// </summary>
        protected string GetDate(object dbDate)
        {
            try
            {
                DateTime date = Convert.ToDateTime(dbDate);
                date = OCDateTime.ConvertToUserTz(date, null);
                return date.ToString(DateTimeConst.MediumDateTimeFormat);
            }
            catch
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// With a code, "550" gives "SMTP-Code: 550; " followed by its reply text, and a negative
        /// code switches the prefix to "OC-Code: ". A non-numeric code goes to the catch and is
        /// returned HTML-encoded. Without a code, the email's events from smtpHistoryTable are
        /// built into HTML; no events gives an empty string.
        /// </summary>
        protected string GetError(object id, object smtpCode)
        {
            if (!smtpCode.ToString().Trim().Equals(string.Empty))
            {
                string header = "SMTP-Code: ";
                try
                {
                    if (Convert.ToInt32(smtpCode) < 0)
                        header = "OC-Code: ";
                    return (header + smtpCode + "; " + Convert.ToString(codes.ReplyCodes[Convert.ToInt32(smtpCode)]));
                }
                catch (Exception)
                {
                    return HttpUtility.HtmlEncode(smtpCode.ToString());
                }
            }
            else
            {
                // The id is placed directly into a DataTable filter expression on
                // campaign_email_id.
                DataRow[] rows = smtpHistoryTable.Select("campaign_email_id = " + id.ToString());
                StringBuilder stb = new StringBuilder();

                foreach (DataRow dr in rows)
                {
                    string status = dr["status"].ToString();
                    DateTime ts = Convert.ToDateTime(dr["timestamp"]);
                    ts = OCDateTime.ConvertToUserTz(ts, null);

                    // Reuses the grid's status colour classes for the event label.
                    stb.Append("<span class='" + GetCellBackColor(status.ToLower()) + " bold'>" + HttpUtility.HtmlEncode(status) + "</span><br/>");
                    stb.Append("<label class='p-t-4 d-block'>on&nbsp;" + ts.ToString("MMM dd, yyyy h:mm:ss tt") + "</label><br/>");

                    if (!string.IsNullOrEmpty(dr["additional_info"].ToString()))
                    {
                        // additional_info is a JSON object; null values are skipped and keys and
                        // values are HTML-encoded, so {"reason":"mailbox full","ip":null} adds
                        // only "<strong>reason</strong>: mailbox full<br/>".
                        var tempData = Newtonsoft.Json.JsonConvert.DeserializeObject<Dictionary<string, Object>>(dr["additional_info"].ToString());

                        foreach (KeyValuePair<string, Object> vp in tempData)
                        {
                            if (vp.Value != null)
                            {
                                stb.Append(string.Format("<strong>{0}</strong>: {1}<br/>",
                                   HttpUtility.HtmlEncode(vp.Key), HttpUtility.HtmlEncode(vp.Value)));
                            }
                        }

                    }

                    stb.Append("<hr/>");
                }
                return stb.ToString();
            }
        }

        /// <summary>
        /// Checks the account, then the sender name, then the sender email; the first failure sets
        /// notifyMsg text and returns false.
        /// </summary>
        private bool ValidateInfo()
        {
            if (Convert.ToInt32(ddlAccount.SelectedValue) == LorriLia.Utils.Constants.NotAvailable)
            {
                notifyMsg.Text = ocr["Error: SMTP Account must be specified"];
                return false;
            }
            else if (txtSenderName.Text.Trim().Equals(string.Empty))
            {
                notifyMsg.Text = ocr["Error: Email sender name cannot be empty"];
                return false;
            }
            else if (txtSenderEmail.Text.Trim().Equals(string.Empty))
            {
                notifyMsg.Text = ocr["Error: Email sender email cannot be empty"];
                return false;
            }            
            else return true;
        }

        /// <summary>
        /// Passes the form's sender name, sender email and SMTP account as emailSettings. The
        /// campaign's stored sender and account, freshly read, are passed as well. Objects maps
        /// campaign email id to object id.
        /// </summary>
        private void SendMails(Hashtable Objects)
        {
            Hashtable emailSettings = new Hashtable();
            emailSettings.Add("senderName", txtSenderName.Text);
            emailSettings.Add("senderEmail", txtSenderEmail.Text);
            emailSettings.Add("SmtpId", ddlAccount.SelectedValue);

            TemplateDB tDB = new TemplateDB();
            CampaignInfo ci = tDB.GetCampaignInfo(templateId);

            TemplateDB campaignDB = new TemplateDB();
            campaignDB.SendCampaignEmails(MetaConstants.MetaEntity.Campaign, templateId, ci.SenderName, ci.SenderEmail,
                SessionSettings.GetConfigureInfo(), ci.EmailAccountId, Objects, emailSettings);
        }

        protected void grdHistory_ItemDataBound(object sender, GridItemEventArgs e)
        {
            // The header's select-all checkbox appears only under the Failed filter, compared
            // case-insensitively.
            if (e.Item.ItemType == GridItemType.Header)
            {
                GridHeaderItem hi = e.Item as GridHeaderItem;
                (hi["Select"].Controls[0] as CheckBox).Visible = (ddlFilter.SelectedValue.ToLower() == "failed");
            }

            if (e.Item.ItemType == GridItemType.AlternatingItem || e.Item.ItemType == GridItemType.Item)
            {
                System.Data.DataRowView drv = (System.Data.DataRowView)e.Item.DataItem;
                string status = drv["status"].ToString().ToLower();

                GridDataItem gItem = (GridDataItem)e.Item;

                (gItem["Select"].Controls[0] as CheckBox).Visible = (ddlFilter.SelectedValue.ToLower() == "failed");

                // The last cell is treated as the status column and coloured by status.
                e.Item.Cells[e.Item.Cells.Count - 1].CssClass = GetCellBackColor(status);

                var ocError = (OCToolTip)e.Item.FindControl("OCError");
                // The error tooltip gets GetError's text, and the dropdown icon appears only when
                // that text is not empty.
                ocError.Text = GetError(drv["campaignEmailId"], drv["ErrorMsg"]);

                if (ocError.Text != string.Empty)
                {
                    var imgErrorMsg = (HtmlGenericControl)e.Item.FindControl("imgErrorMsg");
                    imgErrorMsg.InnerHtml = "<i class=\"icon-oc-dropdown ImgIcon\"></i>";
                    imgErrorMsg.Visible = true;
                }
            }

        }

        /// <summary>
        /// Expects a lowercase status: failed, bounced or rejected give "status-red"; opened,
        /// clicked, success or sent give "status-green"; readreceipt gives "status-yellow".
        /// Anything else gives an empty string, e.g. "Bounced".ToLower() becomes "status-red".
        /// </summary>
        private string GetCellBackColor(string status)
        {
            if (status == SmtpStatus.Failed.ToString().ToLower()
                          || status == SmtpStatus.Bounced.ToString().ToLower()
                          || status == SmtpStatus.Rejected.ToString().ToLower())
                return "status-red";
            else if (status == SmtpStatus.Opened.ToString().ToLower()
                || status == SmtpStatus.Clicked.ToString().ToLower()
                || status == "success"
                || status == SmtpStatus.Sent.ToString().ToLower())
                return "status-green";
            else if (status == SmtpStatus.ReadReceipt.ToString().ToLower())
                return "status-yellow";

            return string.Empty;
        }

        protected void ddlFilter_SelectedIndexChanged(object sender, EventArgs e)
        {
            OCCombobox o = (OCCombobox)sender;

            // Returns to the first page so a smaller filtered result is not opened past its last
            // page.
            grdHistory.CurrentPageIndex = 0;
            LoadGrid(o.SelectedValue);
        }

        protected void grdHistory_PageIndexChanged(object source, GridPageChangedEventArgs e)
        {
            OCGrid ogrid = (OCGrid)source;
            // The new page index is set before rebinding so the grid shows that page.
            ogrid.CurrentPageIndex = e.NewPageIndex;            

            LoadGrid(ddlFilter.SelectedValue);
        }

        protected override void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            // Handlers are attached before base.OnInit raises Init, which is what makes Page_Init
            // run.
            base.OnInit(e);
        }
		
		/// <summary>
		///		Required method for Designer support - do not modify
		///		the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.Init += new System.EventHandler(this.Page_Init);
            this.Load += new System.EventHandler(this.Page_Load);
            this.btnResend.Click += new System.EventHandler(this.btnResend_Click);
            this.btnResendChecked.Click += new System.EventHandler(this.btnResendChecked_Click);
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            this.grdHistory.PageIndexChanged += new GridPageChangedEventHandler(this.grdHistory_PageIndexChanged);
            this.grdHistory.ItemDataBound += new GridItemEventHandler(this.grdHistory_ItemDataBound);
            this.ddlFilter.SelectedIndexChanged += new RadComboBoxSelectedIndexChangedEventHandler(this.ddlFilter_SelectedIndexChanged);
            this.ddlAccount.SelectedIndexChanged += new RadComboBoxSelectedIndexChangedEventHandler(this.ddlAccount_SelectedIndexChanged);
            this.grdHistory.SortCommand += new GridSortCommandEventHandler(this.grdHistory_SortCommand);
        }

        private void grdHistory_SortCommand(object source, GridSortCommandEventArgs e)
        {
            // Rebinds with the current filter whenever a column header is sorted.
            LoadGrid(ddlFilter.SelectedValue);
        }

        /// <summary>
        /// Looks up the throttle for the chosen account in sptValue, which was filled during this
        /// request's Init; the "-1" placeholder clears the label.
        /// </summary>
        private void ddlAccount_SelectedIndexChanged(object sender, EventArgs e)
        {
            OCCombobox combo = (OCCombobox)sender;
            if (combo.SelectedValue != "-1")
                lbSpam.Text = string.Format("<b>{0}</b> [ recipients / hour ]", Convert.ToString(sptValue[combo.SelectedValue]));
            else
                lbSpam.Text = "";
        }
	}
}
