/*
 * Lets a user set up and send a campaign email. The query string carries the template id,
 * category, template type, a Base64 return url and a campaign key. On the first request the page
 * fills the campaign details, the sender fields, an SMTP account dropdown and an "available" list
 * of contact filters and contacts that have an email. Moving a filter entry to the allocated list
 * moves each matching contact instead, skipping emails already allocated. On submit, CheckErrors
 * validates the input and sets EmailAccountId, SetSelectedIds collects the allocated values,
 * TemplateDB saves the settings and the page redirects to the send page; Ti survives postbacks
 * through ViewState.
 */
using System;
using System.Collections;
using System.Web.UI.WebControls;
using LorriLia.BusinessLayer.Framework;
using LorriLia.BusinessLayer.Template;
using LorriLia.DBLayer.Metabase;
using LorriLia.DBLayer.Template;
using LorriLia.UserControl;
using LorriLia.Utils;
using LorriLia.DBLayer.Desktop.Email;
using System.Data;
using Telerik.Web.UI;
using System.Linq;
using System.Collections.Generic;


namespace LorriLia.CRM.Campaign
{


    /// <summary>
    /// Page for setting up and sending campaign emails.
    /// </summary>
    public class CMail : General.OCPage
    {
        #region Private and Protected Members

        /// <summary>
        /// Created in Page_Init and used for localized strings and application paths, so Page_Load
        /// and the handlers rely on Page_Init having run.
        /// </summary>
        protected Utils.OCResources ocr;

        /// <summary>
        /// Loaded from the campaign on the first request and stored in ViewState["Ti"], then
        /// restored from there on each postback.
        /// </summary>
        public BusinessLayer.Template.TemplateInfo Ti = null;
        /// <summary>
        /// On the first request this is taken from the campaign to preselect the dropdown. On
        /// submit CheckErrors overwrites it with the dropdown's selected value before anything is
        /// saved.
        /// </summary>
        public int EmailAccountId = -1;
        /// <summary>
        /// Decoded from the "url" query string in Page_Init and used as the cancel target only if
        /// IsLocalUrl accepts it.
        /// </summary>
        public string Url = string.Empty;
        /// <summary>
        /// Stays null until SetSelectedIds runs, which happens only while the list box row is
        /// visible; it then holds the Value strings of the allocated items.
        /// </summary>
        public ArrayList selectedObjectIds = null;

        /// <summary>
        /// Parsed from the "id" query string on every request and set to NotAvailable when that
        /// parameter is missing.
        /// </summary>
        private int templateId;

        /// <summary>
        /// Any category other than Email hides the account, contact and list box controls in
        /// Page_Init.
        /// </summary>
        private Category category = Category.Document;

        /// <summary>
        /// Replaced by the "ttype" query string value when that value is present.
        /// </summary>
        private TemplateType ttype = TemplateType.Undefined;



        protected UserControl.Notify notifyMsg;

        protected System.Web.UI.HtmlControls.HtmlHead head;
        protected System.Web.UI.HtmlControls.HtmlForm ocform;
        protected Component.Web.UI.OCScriptManager ScriptManager1;

        protected System.Web.UI.WebControls.Localize loc1;
        protected System.Web.UI.WebControls.Localize loc3;
        protected System.Web.UI.WebControls.Label lblName;
        protected System.Web.UI.WebControls.Localize loc4;
        protected System.Web.UI.WebControls.Label lblDesc;
        protected System.Web.UI.WebControls.Localize loc5;
        protected System.Web.UI.WebControls.Label lblMode;
        protected System.Web.UI.WebControls.Localize loc6;
        protected System.Web.UI.WebControls.HyperLink hypPreview;

        protected System.Web.UI.HtmlControls.HtmlTableCell cellAccount;
        protected System.Web.UI.WebControls.Localize loc7;
        protected Component.Web.UI.OCCombobox ddlAccount;
        protected System.Web.UI.WebControls.HyperLink hypNewAccount;
        protected System.Web.UI.WebControls.Localize loc8;
        protected System.Web.UI.WebControls.Localize loc9;
        protected System.Web.UI.WebControls.TextBox txtSenderName;
        protected System.Web.UI.WebControls.Localize loc10;
        protected System.Web.UI.WebControls.TextBox txtSenderEmail;

        protected System.Web.UI.HtmlControls.HtmlTableCell cellEmailOptOut;
        protected System.Web.UI.WebControls.CheckBox chkEmailOptout;
        protected System.Web.UI.WebControls.Localize lcl22;

        protected System.Web.UI.HtmlControls.HtmlTableCell cellContacts;
        protected System.Web.UI.WebControls.Localize loc11;
        protected System.Web.UI.HtmlControls.HtmlTableRow trListBoxes;
        protected Component.Web.UI.OCTextBox tbAvailableFilter;
        protected Component.Web.UI.OcButton rbtnClear;
        protected Component.Web.UI.OCListBox oclbAvailable;
        protected Component.Web.UI.OCListBox oclbAllocated;

        protected System.Web.UI.WebControls.Localize loc13;
        protected Component.Web.UI.OcButton btnSubmit;
        protected System.Web.UI.WebControls.LinkButton btnCancel;

        /// <summary>
        /// Set in Page_Load and passed to SetFramework on every request.
        /// </summary>
        protected string helpurl = string.Empty;




        #endregion Private and Protected Members



        /// <summary>
        /// Gets the template name
        /// </summary>
        /// <returns>string.</returns>
        protected string GetName()
        {

            // Ti is assigned in Page_Load, so calling this before Page_Load has run would
            // dereference null.
            return Ti.Name;
        }

        #region GetDataSource

        /// <summary>
        /// Gets the left data source.
        /// </summary>
        /// <param name="orgId">The org id.</param>
        /// <param name="userId">The user id.</param>
        /// <returns>DataTable.</returns>
        private DataTable GetLeftDataSource(int orgId, int userId)
        {
            // The two columns match the DataTextField and DataValueField that SetLists binds.
            DataTable dt = new DataTable();
            dt.Columns.Add("name", typeof(string));
            dt.Columns.Add("value", typeof(string));

            //Get Filters
            MetaFilterDB filterDB = new MetaFilterDB();
            DataTable filterDT = filterDB.GetFilterList(BusinessLayer.Metabase.MetaConstants.MetaEntity.Contact, orgId, userId);
            foreach (DataRow row in filterDT.Rows)
            {
                DataRow newRow = dt.NewRow();

                // The text uses "FILTER: " with a space, while the value uses "FILTER:" with none.
                // OclbAvailable_Transferring reads the id after those 7 characters, so filter 12
                // gets the value "FILTER:12".
                newRow["name"] = "FILTER: " + (string)row["filterName"];
                newRow["value"] = "FILTER:" + row["filterId"].ToString();

                dt.Rows.Add(newRow);


            }


            //Get Contacts with Emails
            MetaDB meta = new MetaDB();
            // Only the first table of the returned set is read.
            DataSet contactDS = meta.GetContactDetails(orgId);
            DataTable contactDT = contactDS.Tables[0];



            for (int i = 0; i < contactDT.Rows.Count; i++)
            {
                DataRow row = contactDT.Rows[i];

                //skip if contact has opted out of emails
                if (Convert.ToBoolean(OCConvert.ReplaceDBNull(row["EmailOptOut"], true)))
                {
                    continue;
                }

                string email = OCConvert.ReplaceDBNull(row["Email"], "");

                if (email == string.Empty)
                {
                    continue;
                }

                string fullname = OCConvert.ReplaceDBNull(row["FullName"], "");
                string company = OCConvert.ReplaceDBNull(row["Company"], "");



                // A contact named A with email E is shown as "A (E)", and one with a blank name as
                // just "E". ExtractEmailFromValue parses the parenthesised form back out when
                // checking for duplicates.
                string name = fullname.Trim() == string.Empty ? email : string.Format("{0} ({1})", fullname, email);
                // The contact Id becomes the item value, which OclbAvailable_Transferring finds
                // with FindItemByValue.
                string value = row["Id"].ToString();



                DataRow newRow = dt.NewRow();
                newRow["name"] = name;
                newRow["value"] = value;

                dt.Rows.Add(newRow);




            }


            return dt;
        }

        /// <summary>
        /// Keeps the first row for each Email value. A DBNull Email makes the string cast throw.
        /// </summary>
        private void DeDuplicateEmailAddress(ref DataTable dataTable)
        {
            List<string> emailAddresses = new List<string>();


            for (int i = 0; i < dataTable.Rows.Count; i++)
            {

                string email = (string)dataTable.Rows[i]["Email"];
                if (emailAddresses.Contains(email))
                {
                    dataTable.Rows.Remove(dataTable.Rows[i]);
                    // Removing a row shifts the next row into index i, so the index is stepped
                    // back to check that row too.
                    i--;
                }
                emailAddresses.Add(email);

            }

        }


        #endregion GetDataSource

        #region Page Events

        #region Page_Init
        /// <summary>
        /// Raises the <see cref="E:Init" /> event.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        protected void Page_Init(object sender, EventArgs e)
        {
            // Users without the send right get an exception before any control is set up.
            if (!SessionSettings.IsAllowed(AccessFunction.CampaignSendEmail))
            {
                throw new Exception("You are not allowed to send this campaign");
            }
            ocr = new Utils.OCResources();
            btnSubmit.ToolTip = "Save";
            object objId = this.Request.QueryString["id"];
            // A non-numeric id makes Convert.ToInt32 throw a FormatException.
            templateId = string.IsNullOrEmpty((string)objId) ? Utils.Constants.NotAvailable : Convert.ToInt32(objId);
            objId = this.Request.QueryString["ttype"];

            if (!string.IsNullOrEmpty((string)objId))
            {
                // The integer is cast straight to the enum, so a value that matches no member is
                // still stored.
                this.ttype =
                    (TemplateType)Convert.ToInt32(objId);
            }

            objId = this.Request.QueryString["cat"];

            if (!string.IsNullOrEmpty((string)objId))
            {
                this.category =
                    (Category)Convert.ToInt32(objId);
            }
            // With these controls hidden, SetSelectedIds collects nothing and submit reports "No
            // recepients".
            if (this.category != Category.Email)
            {
                this.cellAccount.Visible = false;
                this.trListBoxes.Visible = false;
                this.cellContacts.Visible = false;
            }
            Url = BaseConversion.FromBase64String(Request.QueryString["url"], true);
            string Nsmtp = ocr.AppPath("desktop/email/accountList.aspx");
            hypNewAccount.NavigateUrl = Nsmtp;
            // When pkey is missing, Convert.ToInt32(null) gives 0. The opt-out box stays checked
            // unless the campaign details return a row.
            DataSet ds2 = new TemplateDB().GetCampaignDetailsInfo(Convert.ToInt32(Request.QueryString["pkey"]));
            bool optout = true;
            if (ds2.Tables[0].Rows.Count > 0)
            {
                optout = Convert.ToBoolean(ds2.Tables[0].Rows[0]["email_opt_out"]);
            }
            chkEmailOptout.Checked = optout;



        }
        #endregion Page_Init


        #region PageLoad
        /// <summary>
        /// Handles the Load event of the Page control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void Page_Load(object sender, EventArgs e)
        {
            CampaignInfo campaignInfo = null;
            TemplateDB templateDB = new TemplateDB();



            // The dropdown and the available list are filled only here, on the first request.
            // Postbacks only restore Ti.
            if (!this.Page.IsPostBack)
            {
                campaignInfo = templateDB.GetCampaignInfo(templateId);
                this.ViewState["Ti"] = Ti = campaignInfo.TemplateInfo;
                this.EmailAccountId = campaignInfo.EmailAccountId;
                lblName.Text = Ti.Name;
                lblMode.Text = Ti.IsHtml ? "Html" : "Text";
                // Empty stored sender values fall back to the logged-in user's name, formatted by
                // ToCommonName, and to the user's email address.
                txtSenderName.Text = campaignInfo.SenderName == string.Empty ? OCString.ToCommonName(SessionSettings.Name) : campaignInfo.SenderName;
                txtSenderEmail.Text = campaignInfo.SenderEmail == string.Empty ? SessionSettings.EmailAddress : campaignInfo.SenderEmail;
                // Mode 1 marks an HTML template and mode 0 a text one, so template 7 in HTML gives
                // "...preview.aspx?id=7&mode=1".
                hypPreview.NavigateUrl = ocr.AppPath("general/template/preview.aspx?id=") + templateId + (Ti.IsHtml ? "&mode=1" : "&mode=0");
                lblDesc.Text = campaignInfo.Description;
                LetterheadInfo[] availableLetterheads = new LetterheadDB().GetLetterheadList(SessionSettings.UserId);
                LoadAccountsDropdown();
                // An EmailAccountId of -1 matches the placeholder item, whose value is "-1", so
                // that item is selected.
                RadComboBoxItem item = ddlAccount.Items.FindItemByValue(this.EmailAccountId.ToString());
                if (item != null)
                {
                    item.Selected = true;
                }



                SetLists();
            }
            else
            {
                Ti =
                    (TemplateInfo)this.ViewState["Ti"];
            }
            helpurl = BusinessLayer.Framework.Constants.GetHelpUrl("campaigns.using_campaigns.html#campaigns.using_campaigns.sending_campaigns");
            SetFramework(false, (int)AccessFunction.CampaignSendCampaign, "Send Campaign Emails", helpurl, "");
        }



        /// <summary>
        /// Adds a "-1" placeholder first. It then adds an "Email Account" heading over accounts
        /// with a null integrationId and an "Integration" heading over the rest, each heading only
        /// when its group has rows. The headings are separators and so cannot be selected.
        /// </summary>
        private void LoadAccountsDropdown()
        {
            EmailDB emailDB = new EmailDB();
            DataTable accountDT = emailDB.GetEmailAccounts(SessionSettings.UserId, true, -1, null, true);

            DataRow noneRow = accountDT.NewRow();

            RadComboBoxItem rdbItem = new RadComboBoxItem(ocr["-- Select SMTP account --"], "-1");
            this.ddlAccount.Items.Add(rdbItem);

            // This is a DataTable.Select filter expression, evaluated on the rows already loaded.
            DataRow[] emailRows = accountDT.Select("integrationId is null");
            if (emailRows.Length > 0)
            {
                rdbItem = new RadComboBoxItem("Email Account");
                rdbItem.IsSeparator = true;
                rdbItem.Style.Add("font-weight", "500");
                this.ddlAccount.Items.Add(rdbItem);
                foreach (DataRow row in emailRows)
                {
                    rdbItem = new RadComboBoxItem(row["emailAccountName"].ToString(), row["emailAccountId"].ToString());
                    rdbItem.Style.Add("padding-left", "25px");
                    this.ddlAccount.Items.Add(rdbItem);
                }
            }

            DataRow[] integrationRows = accountDT.Select("integrationId is not null");
            if (integrationRows.Length > 0)
            {
                rdbItem = new RadComboBoxItem("Integration");
                rdbItem.IsSeparator = true;
                rdbItem.Style.Add("font-weight", "500");
                this.ddlAccount.Items.Add(rdbItem);
                foreach (DataRow row in integrationRows)
                {
                    rdbItem = new RadComboBoxItem(row["emailAccountName"].ToString(), row["emailAccountId"].ToString());
                    rdbItem.Style.Add("padding-left", "25px");
                    this.ddlAccount.Items.Add(rdbItem);
                }
            }

        }


        private void SetLists()
        {
            // The available list is built per group and user, putting filters ahead of contacts.
            this.oclbAvailable.DataSource = this.GetLeftDataSource(SessionSettings.GroupId, SessionSettings.UserId);
            this.oclbAvailable.DataTextField = "name";
            this.oclbAvailable.DataValueField = "value";
            this.oclbAvailable.DataBind();


        }
        #endregion PageLoad    

        #region chkEmailOptout_CheckedChanged

        /// <summary>
        /// Rebinds the available list when the opt-out box changes.
        /// </summary>
        protected void chkEmailOptout_CheckedChanged(object sender, System.EventArgs e)
        {
            SetLists();
        }
        #endregion chkEmailOptout_CheckedChanged




        #region SetSelectedIds
        /// <summary>
        /// Stores the ids of the objects selected in the selection dialog.
        /// </summary>
        private void SetSelectedIds()
        {


            // The row is visible only for the Email category, so for other categories
            // selectedObjectIds stays null.
            if (trListBoxes.Visible)
            {
                RadListBoxItemCollection col = oclbAllocated.Items;

                selectedObjectIds = new ArrayList();

                for (int i = 0; i < col.Count; i++)
                {
                    selectedObjectIds.Add(col[i].Value);
                }
            }
        }
        #endregion SetSelectedIds

        #endregion Page Events






        #region ButtonFilter Events


        #region btnCancel_Click

        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            // Falls back to the application root when Url fails the local check.
            Response.Redirect(IsLocalUrl(Url) ? Url : ResolveUrl("~/"));
        }

        /// <summary>
        /// Returns false for null, empty or blank input and for any control character. An absolute
        /// URI passes only with the http or https scheme and a host equal to the current request's
        /// host, ignoring case. Any other string passes if it has no ':' or a '/', '?' or '#'
        /// before its first ':'. For "list.aspx?t=1:2", the '?' at 9 comes before the ':' at 13, so
        /// it passes.
        /// </summary>
        private bool IsLocalUrl(string url)
        {
            if (string.IsNullOrEmpty(url) || url.Any(char.IsControl))
                return false;
            url = url.Trim();
            if (url.Length == 0)
                return false;
            // These prefixes can be read by browsers as a reference to another host, so they are
            // refused before URI parsing.
            if (url.StartsWith("//") || url.StartsWith("\\\\") || url.StartsWith("/\\") || url.StartsWith("\\/"))
                return false;
            Uri uri;
            if (Uri.TryCreate(url, UriKind.Absolute, out uri))
            {
                return (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps)
                    && string.Equals(uri.Host, Request.Url.Host, StringComparison.OrdinalIgnoreCase);
            }
            return url.IndexOf(':') == -1 || url.IndexOfAny(new[] { '/', '?', '#' }) < url.IndexOf(':');
        }
        #endregion btnCancel_Click

        #region btnSubmit_Click

        private void btnSubmit_Click(object sender, System.EventArgs e)
        {
            // CheckErrors runs first because it also sets EmailAccountId, which is saved below.
            if (CheckErrors())
                return;


            SetSelectedIds();



            if (selectedObjectIds == null || selectedObjectIds.Count == 0)
            {
                notifyMsg.Text = ocr["Error: No recepients"];
            }
            else
            {
                TemplateDB templateDB = new TemplateDB();

                // Account and sender settings, recipients and the opt-out flag are saved in that
                // order. The redirect then passes the still-encoded url parameter on unchanged.
                templateDB.UpdateCampaignEmailParameters(templateId, this.EmailAccountId, this.txtSenderName.Text, this.txtSenderEmail.Text);
                templateDB.UpdateCampaignDetail(templateId, selectedObjectIds);
                templateDB.UpdTemplateCampaignInfo(Convert.ToInt32(Request.QueryString["pkey"]), chkEmailOptout.Checked);
                                Response.Redirect(string.Format(ocr.AppPath("crm/campaign/CSendEmail.aspx?id={0}&url={1}"), templateId.ToString(), Request.QueryString["url"]));

            }
        }
        #endregion btnSubmit_Click

        #region CheckErrors

        private bool CheckErrors()
        {
            // The placeholder item yields -1 here, and a non-numeric value would throw.
            this.EmailAccountId = Convert.ToInt32(ddlAccount.SelectedValue);

            if (EmailAccountId == Utils.Constants.NotAvailable)
            {
                notifyMsg.Text = ocr["Error: Email Account must be specified"];
                // Each check writes one message and stops at the first failure.
                return true;
            }

            if (txtSenderName.Text.Trim() == string.Empty)
            {
                notifyMsg.Text = ocr["Error: Email sender name cannot be empty"];
                return true;
            }

            if (txtSenderEmail.Text.Trim() == string.Empty)
            {
                notifyMsg.Text = ocr["Error: Email sender email cannot be empty"];
                return true;
            }
            return false;
        }

        #endregion CheckErrors


        #endregion ButtonEvents

        #region General Methods
        /// <summary>
        /// Extracts the email from value.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns>System.String.</returns>
        private string ExtractEmailFromValue(string value)
        {
            // Uses the first '(' and the first ')'. "A (E)" gives "E", and text without both
            // parentheses gives null.
            int indexL = value.IndexOf("(");
            int indexR = value.IndexOf(")");
            if (indexL != -1 && indexR != -1)
            {
                return value.Substring(indexL + 1, indexR - indexL - 1);
            }
            else
                return null;
        }

        /// <summary>
        /// Filter entries are not moved themselves. The filter is run, and each result contact
        /// still in the available list is moved unless its email is already allocated. Contact
        /// entries move normally unless a filter entry is in the same transfer.
        /// </summary>
        private void OclbAvailable_Transferring(object sender, RadListBoxTransferringEventArgs e)
        {
            foreach (var item in e.Items)
            {
                int filterIndex = item.Value.IndexOf("FILTER:");

                if (filterIndex > -1)
                {
                    // Skips the 7 characters of "FILTER:", so "FILTER:12" gives filter id 12.
                    int filterId = Convert.ToInt32(item.Value.Substring(7));
                    ConfigureInfo cInfo = new ConfigureInfo();
                    cInfo.UserId = SessionSettings.UserId;
                    cInfo.GroupId = SessionSettings.GroupId;
                    cInfo.IsAdmin = true;
                    DataSet contactDetail = new MetaDB().GetDataByFilter(BusinessLayer.Metabase.MetaConstants.MetaEntity.Contact, SessionSettings.GroupId, filterId, -1, false, false, cInfo, false);

                    // The second result table is read, with its first column taken as the contact
                    // id.
                    foreach (DataRow row in contactDetail.Tables[1].Rows)
                    {
                        // Contacts that are missing from the available list are skipped. This
                        // covers those without an email, those opted out and those already moved.
                        RadListBoxItem availableItem = oclbAvailable.FindItemByValue(row[0].ToString());
                        if (availableItem != null)
                        {
                            bool isDuplicate = false;
                            string email = ExtractEmailFromValue(availableItem.Text);
                            foreach (RadListBoxItem allocatedItem in oclbAllocated.Items)
                            {
                                string allocatedEmail = ExtractEmailFromValue(allocatedItem.Text);
                                // Only entries shown in the "name (email)" form are compared, so
                                // contacts displayed by email alone never count as duplicates.
                                if (email != null && allocatedEmail != null && email == allocatedEmail)
                                {
                                    isDuplicate = true;
                                    break;
                                }

                            }
                            if (!isDuplicate)
                            {
                                oclbAvailable.Transfer(availableItem, oclbAvailable, oclbAllocated);
                            }
                        }
                    }

                    // Setting Cancel stops the default transfer for the whole event. The filter
                    // entry therefore stays available, and so do any plain contacts selected with
                    // it.
                    e.Cancel = true;
                }
            }
        }


        #endregion General Methods

        #region Web Form Designer generated code
        /// <summary>
        /// Raises <see cref="E:Init" /> event.
        /// </summary>
        /// <param name="e">An <see cref="EventArgs" /> that contains the event data.</param>
        protected override void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            // Handlers are wired in InitializeComponent before base.OnInit raises Init, so
            // Page_Init is attached in time to run.
            base.OnInit(e);
        }

        /**
         *  Required method for Designer support - do not modify
         *  the contents of this  method with the code editor.
         **/
        private void InitializeComponent()
        {

            this.Load += new System.EventHandler(this.Page_Load);
            this.Init += new System.EventHandler(this.Page_Init);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnSubmit.Click += new System.EventHandler(this.btnSubmit_Click);
            this.chkEmailOptout.CheckedChanged += new System.EventHandler(this.chkEmailOptout_CheckedChanged);
            this.oclbAvailable.Transferring += new RadListBoxTransferringEventHandler(this.OclbAvailable_Transferring);

        }
        #endregion Web Form Designer generated code

    }
}
