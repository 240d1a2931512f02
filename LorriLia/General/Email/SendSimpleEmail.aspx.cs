/*
 * Pre-fills a popup email form and sends it, either to share an invoice with its client or to
 * announce a shared extranet item. Page_Load picks the path from the query string: with an
 * "isInvoice" key, SetInvoiceEmailContent finds or creates the invoice extranet item for the
 * invoice's account and fills subject, body and recipient from a template; otherwise
 * SetExtranetEmailContent builds the text from the item named by "itemId". On postback both paths
 * leave the body as the user edited it. btnSend_Click sends through the email control and, for
 * invoices, marks the static invObj as sent.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Collections;
using System.Data;
using LorriLia.DBLayer.Invoice;
using LorriLia.BusinessLayer.Invoice;
using LorriLia.BusinessLayer.Invoice.Helper;
using LorriLia.DBLayer.Extranet;
using LorriLia.BusinessLayer.Extranet;
using LorriLia.BusinessLayer.Extranet.Utility;
using LorriLia.BusinessLayer.Extranet.Xml;
using LorriLia.DBLayer.Template;
using LorriLia.BusinessLayer.Template;
using LorriLia.DBLayer.Projects;
using LorriLia.Utils;
using LorriLia.BusinessLayer.Account;
using LorriLia.DBLayer.Account;

namespace LorriLia.General.Email
{
    public class SendSimpleEmail : OCBase
    {
        /// <summary>
        /// Static, so one value is shared by all requests in the process; this class never assigns
        /// it and reads it as already holding the invoice to email.
        /// </summary>
        public static LorriLia.BusinessLayer.Invoice.Invoice invObj = null;
        /// <summary>
        /// Reset from the query string on every request, including the send postback, because
        /// Page_Load runs before btnSend_Click.
        /// </summary>
        private bool isInvoice;

        private PopupMaster master;
        protected SimpleEmail emailCtrl;
        protected UserControl.Notify notify1;
        protected Utils.OCResources ocr;
        protected Component.Web.UI.OcButton btnSend;
        protected LorriLia.Component.Web.UI.OcSmallButton hypCancel;

        protected void Page_Load(object sender, EventArgs e)
        {
            master = (PopupMaster)Master;
            ocr = new Utils.OCResources();
            if (Request.QueryString["isInvoice"] != null)
            {
                // The invoice path runs whenever the key is present, even when its value is
                // "false"; the parsed value only decides whether the status changes after sending.
                isInvoice = Convert.ToBoolean(Request.QueryString["isInvoice"]);
                SetInvoiceEmailContent();
            }
            else
            {
                // Convert.ToInt32 turns a missing key (null) into 0.
                int itemId = Convert.ToInt32(Request.QueryString["itemId"]);
                ItemInfo item = new ExtranetDb().GetExtranetItem(itemId, SessionSettings.GroupId);
                SetExtranetEmailContent(item);
            }
            master.DisableMenuUp((int)ToolBarMenuUp.Mail);
            master.DisableMenuUp((int)ToolBarMenuUp.Print);
            master.DisableMenuUp((int)ToolBarMenuUp.Help);
            master.DisableMenuUp((int)ToolBarMenuUp.Administration);
        }

        private void SetInvoiceEmailContent()
        {
            // The NotAvailable sentinel stays in place when no existing invoice item matches,
            // which triggers creation below.
            int itemId = Utils.Constants.NotAvailable;
            DataTable dtInvoice = new ExtranetDb().GetExtranetItemsByFeatureId((int)ExtranetFeature.Invoice, Utils.Constants.NotAvailable, SessionSettings.GroupId);
            DataRow[] drClients;

            // Takes the first invoice item whose stored XML (Accounts, then AccountDetails, then
            // accountId) names the same account as invObj.
            foreach (DataRow dr in dtInvoice.Rows)
            {
                string itemDetailXml = dr["featureXML"].ToString();
                FeatureItem fItem = new FeatureItem(itemDetailXml);
                Details accounts = fItem.Items.Get("Accounts", "0");
                DetailItem account = accounts.Items.Get("AccountDetails");
                int accountId = Convert.ToInt32(account.Items.Get("accountId").Value);

                if (invObj.Account == accountId)
                {
                    itemId = Convert.ToInt32(dr["itemId"]);
                    break;
                }
            }

            // Everything below reads drClients[0], so at least one client row with this accountId
            // is expected; an empty result fails with an index error.
            drClients = new ProjectDB().GetClientList(SessionSettings.GroupId).Tables[0].Select("accountId=" + invObj.Account.ToString());


            if (itemId == Utils.Constants.NotAvailable)
            {
                // With screen name "Delta", the new item is named "Delta's Invoice".
                ItemInfo item = new ItemInfo()
                {
                    Permissions =
                    {
                        ItemPermission = ItemPermission.None
                    },
                    Active = true,
                    Show = true,
                    ItemName = drClients[0]["screenName"]?.ToString() + "'s Invoice",
                    FeatureId = (int)ExtranetFeature.Invoice,
                    FeatureName = "Invoice"
                };

                // GetXml writes the same Accounts/AccountDetails/accountId structure the loop
                // above reads, so the next email for this account reuses this item.
                item.ItemDetailXml = GetXml(item.FeatureId, item.FeatureName, invObj);
                itemId = new ExtranetDb().InsertExtranetItem(item, SessionSettings.GroupId, SessionSettings.UserId, "");
            }

            string url = Urls.MapExtranetFeatureItemUrl(itemId, SessionSettings.GroupId, -1);

            // The invoice id is encrypted and then Base32-encoded so it can travel in the URL.
            url += "&invId=" + Utils.BaseConversion.ToBase32String(Utils.OCSecurity.EncryptString(invObj.InvoiceId.ToString()));

            string toEmail;

            toEmail = drClients[0]["emailAddress"].ToString();
            // Template placeholders are filled from GetHashTable, which also carries this URL as
            // MerchantURL.
            TemplateInfo tInfo = new TemplateDB().GetInvoiceTemplateInfo(TemplateNameId.InvoicePreview,
                                               SessionSettings.UserId, SessionSettings.GroupId, GetHashTable(url, invObj));

            emailCtrl.Subject = tInfo.Subject;
            emailCtrl.IsHtml = true;

            if (!IsPostBack)
                emailCtrl.Body = tInfo.Html.Replace(@"LargeIcon/", ocr.ImagePath(@"icons/large/"));

            emailCtrl.ToEmailIds = toEmail;
        }

        private void SetExtranetEmailContent(ItemInfo item)
        {
            // -1 is passed to the URL mapper when no metaId is given.
            int metaId = -1;

            if (!string.IsNullOrEmpty(Request.QueryString["metaId"]))
            {
                metaId = Convert.ToInt32(Request.QueryString["metaId"]);
            }

            string url = Urls.MapExtranetFeatureItemUrl(item.ItemId, SessionSettings.GroupId, metaId);

            // Forces https links unless the install is a box version.
            if (!AppSettings.BoxVersion)
            {
                url = url.Replace("http://", "https://");
            }

            string sub = ocr["LorriLia Customer Portal : A Share has been created for you."];

            // The resource text takes {0} application name, {1} share name and {2} URL, filled by
            // the string.Format below.
            string body = ocr["The following share has been created\r\n Application : {0}\r\n Share Name : {1}\r\n           \r\n" +
                "To access the share, type (or cut and paste) the following url to your web browser :\r\n{2}\r\n"];

            string portal = ocr["\r\n\r\nYou may also log into LorriLia Customer Portal using the following url:\r\n{0}\r\n"];

            body = string.Format(body, item.AppName, item.ItemName, url);

            // Only non-public shares get the extra portal login link.
            if (!item.IsPublic)
            {
                portal = string.Format(portal, Urls.GetExtranetLoginUrl());
                body += portal;
            }

            // An empty result leaves whatever recipients the control already has.
            string usrIds = GetSelectedUsers(item.Permissions);
            if (usrIds != string.Empty)
            {
                emailCtrl.ToEmailIds = usrIds;
            }

            if (!IsPostBack)
            {
                emailCtrl.Subject = sub;
                emailCtrl.Body = body;
            }
        }

        /// <summary>
        /// Returns a comma-separated list of group users' email addresses: empty for
        /// ItemPermission.None, all users for All, otherwise those passing IsAuthorized. For
        /// example, two users yield "a@x,b@y" once the trailing comma is trimmed.
        /// </summary>
        private string GetSelectedUsers(PermissionItemCollection permissions)
        {
            if (permissions.ItemPermission == ItemPermission.None)
            {
                return string.Empty;
            }

            var users = new UserDB().GetUsersByGroup(SortByName.FIRSTNAME, SessionSettings.GroupId, UserType.USER, null);
            var userList = new List<UserInfo>();
            StringBuilder sbUsers = new StringBuilder();

            if (permissions.ItemPermission == ItemPermission.All)
            {
                userList = users;
            }
            else
            {
                users.ForEach(delegate (UserInfo ur)
                {
                    if (permissions.IsAuthorized(ur.UserId))
                    {
                        userList.Add(ur);
                    }
                });
            }

            userList.ForEach(delegate (UserInfo ur)
            {
                sbUsers.AppendFormat("{0},", ur.EmailAddress);
            });
            return sbUsers.ToString().TrimEnd(',');
        }

        #region Events

        protected void btnSend_Click(object sender, EventArgs e)
        {
            // Failure of the "SubmitInfo" group is reported as a captcha error.
            Page.Validate("SubmitInfo");

            if (!Page.IsValid)
            {
                notify1.Visible = true;
                notify1.Text = ocr["Please enter valid captcha."];
                return;
            }

            // An empty return string means the send succeeded; any other text is shown as the
            // error.
            string retMsg = emailCtrl.SendEmail();

            if (retMsg != string.Empty)
            {
                notify1.Visible = true;
                notify1.Text = retMsg;
            }
            else
            {
                notify1.Visible = true;
                notify1.IsError = false;
                // Hides the form and the button so the same message cannot be sent again from this
                // page.
                emailCtrl.Visible = false;
                btnSend.Visible = false;
                notify1.Text = ocr["E-Mail sent successfully."];
                if (isInvoice)
                {
                    ChangeInvoiceStatus();
                }
            }
        }

        /// <summary>
        /// Persists the Sent status, time and user on the shared static invoice.
        /// </summary>
        private void ChangeInvoiceStatus()
        {
            invObj.Status = InvoiceStatus.Sent;
            invObj.ModifiedDate = DateTime.Now;
            invObj.ModifiedUser = SessionSettings.UserId;
            new InvoiceDB().ProcessInvoice(invObj);
        }

        #endregion

        /// <summary>
        /// Builds feature XML holding only the invoice's account id, in the shape
        /// SetInvoiceEmailContent searches for.
        /// </summary>
        private string GetXml(int fId, string fName, LorriLia.BusinessLayer.Invoice.Invoice invObj)
        {
            FeatureItem itemXml = new FeatureItem(fId, fName);
            Details account = itemXml.Items.Add("Accounts", "0");

            DetailItem accountDetails = account.Items.Add(-1, "AccountDetails");
            accountDetails.Items.Add("accountId",
                 invObj.Account.ToString());

            return itemXml.ToXml();
        }
        /// <summary>
        /// Maps template keys, each made of the invoice name prefix plus a field name, to invoice
        /// values.
        /// </summary>
        private Hashtable GetHashTable(string url, LorriLia.BusinessLayer.Invoice.Invoice invObj)
        {

            Hashtable hashTable = new Hashtable();

            hashTable.Add(BusinessLayer.Template.Constants.GetNameString(ItemConstants.Invoice) + ".InvoiceName", invObj.Number);
            hashTable.Add(BusinessLayer.Template.Constants.GetNameString(ItemConstants.Invoice) + ".InvoiceDescription", invObj.Description);
            hashTable.Add(BusinessLayer.Template.Constants.GetNameString(ItemConstants.Invoice) + ".InvoiceDate", invObj.Date);
            hashTable.Add(BusinessLayer.Template.Constants.GetNameString(ItemConstants.Invoice) + ".InvoiceEmail", "");
            hashTable.Add(BusinessLayer.Template.Constants.GetNameString(ItemConstants.Invoice) + ".InvoiceStatus", invObj.Status);

            // Applies the percentage discount: Total 200 with Discount 10 gives 200 - 20 = 180.
            double total = invObj.Total - (invObj.Total * invObj.Discount / 100);
            string dicString = string.Empty;

            if (invObj.Discount > 0)
            {
                string recordDisc = string.Format("Invoice Discount: {0}%", invObj.Discount);
                // dicString is always empty at this point, so this yields "  (Invoice Discount:
                // 10%" and the closing parenthesis is added below.
                dicString = string.Format("{0}{1}", dicString.Length > 0 ? dicString + ", " : "  (", recordDisc);
            }

            dicString = dicString.Length > 0 ? dicString + ")" : string.Empty;
            // Formats as currency in the invoice's culture, giving, for example, the 180 in that
            // culture's currency followed by "  (Invoice Discount: 10%)".
            string tot = total.ToString("c", invObj.FinalCulture) + dicString;
            hashTable.Add(BusinessLayer.Template.Constants.GetNameString(ItemConstants.Invoice) + ".InvoiceAmount", tot);

            hashTable.Add(BusinessLayer.Template.Constants.GetNameString(ItemConstants.Invoice) + ".MerchantURL", url);
            return hashTable;

        }

        /// <summary>
        /// Handlers are attached before base.OnInit so Load and Click are wired when the page
        /// lifecycle raises them.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            Load += new EventHandler(Page_Load);
            btnSend.Click += new EventHandler(btnSend_Click);
        }
    }
}
