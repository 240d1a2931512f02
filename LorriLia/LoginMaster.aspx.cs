/*
 * Master page for the login screens. On the first request, Page_Init takes the account id as 1 in
 * the box version, or otherwise from the encrypted DefaultAccount value of the OcLogin cookie. It
 * then loads the header, the footer and three messages for that id from the OEM database. The
 * Message properties read those messages back from ViewState. Content pages set the title, the
 * start script and the body onload through the setters.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using LorriLia.Utils;

namespace LorriLia
{
    public class LoginMaster : System.Web.UI.MasterPage
    {
        protected OCResources ocr;
        /// <summary>
        /// Stays -1 on postbacks and when the cookie is missing or cannot be decoded; it is passed
        /// unchanged to GetLoginParameters.
        /// </summary>
        int accountId = -1;
        private string acctStr = "";

        protected HtmlHead Head;
        protected HtmlGenericControl Body;
        protected Literal litStartOc;
        protected Literal litHeader;
        protected ContentPlaceHolder loginContent;
        protected Literal pageFooter;

        public string Message
        {
            get { return (string)ViewState["message"]; }
        }

        public string Message2
        {
            get { return (string)ViewState["message2"]; }
        }

        public string Message3
        {
            get { return (string)ViewState["message3"]; }
        }

        public string Title
        {
            set { this.Page.Title = value; }
        }

        public string StartJs
        {
            set { litStartOc.Text = value; }
        }

        public string OnBodyLoad
        {
            set { Body.Attributes.Add("onLoad", value); }
        }

        /// <summary>
        /// Page_Init is attached before base.OnInit raises Init; in the other order it would not
        /// run.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Init += new System.EventHandler(this.Page_Init);
        }

        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();

            LorriLia.BusinessLayer.Framework.LoginSetupInfo loginInfo = null;

            if (!Page.IsPostBack)
            {
                if (AppSettings.BoxVersion)
                {
                    accountId = 1;
                }
                else
                {
                    HttpCookie authCookie = Request.Cookies["OcLogin"];
                    if (authCookie != null)
                    {
                        string acctId = authCookie.Values["DefaultAccount"];
                        if (acctId != null && acctId != "")
                        {
                            acctStr = authCookie.Values["DefaultAccount"];
                            try
                            {
                                // The cookie value is URL-safe Base64 of an encrypted string
                                // holding the id. Any decode, decrypt or parse failure is
                                // swallowed, and the id keeps its default.
                                accountId = Convert.ToInt32(OCSecurity.DecryptString(BaseConversion.FromBase64UrlSafeString(acctStr)));
                            }
                            catch { }
                        }
                    }
                }
            }

            // Skipped when no connection string is configured or the upgrade flag is set. In that
            // case the Message properties return null and the header and footer stay empty.
            if (AppSettings.GetConnectionString() != string.Empty && !LorriLia.Configuration.Controller.IsUpgradeFrom9xOrHigher)
            {
                new DBLayer.Oem.OemDB().GetLoginParameters(ref loginInfo,accountId);

                pageFooter.Text = loginInfo.FooterHtml;
                litHeader.Text = loginInfo.HeaderHtml;

                ViewState["message"] = loginInfo.Message;
                ViewState["message2"] = loginInfo.Message2;
                ViewState["message3"] = loginInfo.Message3;
            }
        }

        public void SetBodyOnLoad(string onLoadFunction)
        {
            Body.Attributes.Add("onLoad", onLoadFunction);
        }
    }
}
