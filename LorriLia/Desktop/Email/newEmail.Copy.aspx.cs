/*
 * Compose page that sets up the shared NewEmail control from the query string and titles the page
 * after the command. The id parameter gives the email id and cmd gives the command. The page sets
 * the control's close, send and save redirect URLs, each pointing at the email list with flags.
 * The Save and Send button commands are passed to the control's BtnCommand. The static page method
 * GetEmails returns autocomplete suggestions. It searches stored addresses and keeps only those
 * that contain the typed text.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web.UI;
using System.Web.UI.WebControls;
using LorriLia.BusinessLayer.Framework.Messages;
using LorriLia.DBLayer.Desktop.Email;
using LorriLia.Utils;
using System.Web;
using LorriLia.BusinessLayer.Desktop.Email;
using LorriLia.BusinessLayer.Framework;
using LorriLia.General.Email;
using Telerik.Web.UI;
using Telerik.Web.UI.Widgets;
using System.Web.Services;
using LorriLia.Component.Web.UI;
using MimeKit;
using MimeKit.Text;

namespace LorriLia.Desktop.Email
{
    public partial class NewEmail : LorriLia.General.OCPage
    {
        protected OCResources ocr;
        protected string helpurl = string.Empty;
        #region Event Handlers
        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            if (!String.IsNullOrEmpty(Request.QueryString["id"]))
            {
                // A non-numeric id makes Convert.ToInt32 throw FormatException.
                newEmailCtrl.EmailId = Convert.ToInt32(Request.QueryString["id"]);
            }

            if (!String.IsNullOrEmpty(Request.QueryString["cmd"]))
            {
                newEmailCtrl.Command = Request.QueryString["cmd"];
            }

            // The chained assignment gives the back button and CloseUrl the same URL. The "e" case
            // below replaces only CloseUrl (adding typeId=3), so the back button keeps this first
            // value.
            btnBack.NavigateUrl = newEmailCtrl.CloseUrl = ocr.AppPath("desktop/email/emailList.aspx") + "?getEmailFromServer=false";
            newEmailCtrl.SendUrl = ocr.AppPath("desktop/email/emailList.aspx") + "?getEmailFromServer=false&sentFromCompose=true";
            newEmailCtrl.SaveUrl = ocr.AppPath("desktop/email/emailList.aspx") + "?getEmailFromServer=false&saveFromCompose=true";
        
            // When there is no cmd parameter, Command keeps whatever value the control already
            // has, and any value not listed falls to "New Email". "r" and "ra" share the reply
            // title.
            switch (newEmailCtrl.Command)
            {
                case "e":
                    lblMain.Text = ocr["Edit Email"];
                    newEmailCtrl.CloseUrl = ocr.AppPath("desktop/email/emailList.aspx") + "?getEmailFromServer=false&typeId=3";
                    break;
                case "r":
                case "ra":
                    lblMain.Text = ocr["Reply to Email"];
                    break;
                case "f":
                    lblMain.Text = ocr["Forward Email"];
                    break;
                case "d":
                    lblMain.Text = ocr["Draft"];
                    break;
                default:
                    lblMain.Text = ocr["New Email"];
                    break;
            }
            
        }

        private void Page_Load(object sender, EventArgs e)
        {
            helpurl = BusinessLayer.Framework.Constants.GetHelpUrl("email.using_email.html#email.using_email.composing_emails");
            base.SetFramework(false, AppId.EMAIL, ocr["New email"], helpurl, "");

        }

        private void buttonCommand(object sender, CommandEventArgs e)
        {
            // Passes the sender and command arguments unchanged, so the control tells Save from
            // Send by its own handling of them.
            newEmailCtrl.BtnCommand(sender, e);
        }
        #endregion Event Handlers

        #region Web Service Methods

        [WebMethod]
        public static AutoCompleteBoxData GetEmails(object context)
        {
            // The client's context dictionary must contain a "Text" key; if it does not, the
            // lookup throws KeyNotFoundException.
            string strText = ((Dictionary<string, object>)context)["Text"].ToString();
            EmailDB edb = new EmailDB();
            DataTable dt;
            dt = edb.SearchEmailAddress(SessionSettings.UserId, SessionSettings.GroupId, strText);

            List<AutoCompleteBoxItemData> list = new List<AutoCompleteBoxItemData>();

            foreach (DataRow row in dt.Rows)
            {
                string email = row["EmailAddress"].ToString();
                InternetAddressList addresses;
                // One row may hold several addresses, and each is checked on its own; rows that
                // MimeKit cannot parse are skipped without error.
                if (InternetAddressList.TryParse(email, out addresses))
                {
                    foreach (InternetAddress addr in addresses)
                    {
                        // Uses a case-insensitive substring match on the formatted address; for
                        // example, typing "smi" matches an address whose display name contains
                        // "Smith".
                        if (addr.ToString().IndexOf(strText, StringComparison.OrdinalIgnoreCase) != -1)
                        {
                            AutoCompleteBoxItemData item = new AutoCompleteBoxItemData();
                            // The display text is encoded with OcEncode, while the value keeps the
                            // raw formatted address for use when sending.
                            item.Text = OCString.OcEncode(addr.ToString());
                            item.Value = addr.ToString();
                            list.Add(item);
                        }
                    }
                }
            }

            AutoCompleteBoxData acdata = new AutoCompleteBoxData();
            acdata.Items = list.ToArray();
            return acdata;
        }
        #endregion Web Service Methods

        protected override void OnInit(EventArgs e)
        {
            // The Init and Load handlers and the Save and Send command handlers are all subscribed
            // before base.OnInit raises Init.
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Load += new EventHandler(Page_Load);
            this.Init += new EventHandler(Page_Init);
            btnSave.Command += new CommandEventHandler(buttonCommand);
            btnSend.Command += new CommandEventHandler(buttonCommand);
        }
    }
}
