/*
 * Completes the Google sync sign-in. It builds a GoogleAuthorize from the callback query string
 * and requires its email to equal the signed-in user's email. It then either links that email to
 * the user with the refresh token, or replaces the stored token for an email that is already
 * linked. Page_Init must run first, because Page_Load uses the log and DeviceSyncDB it creates.
 * Results appear in two Notify controls: notifyMessage carries a default success text and
 * notifyMsg carries the outcome or the error.
 */
using LorriLia.DBLayer.DeviceSync;
using LorriLia.Tools.Utility;
using LorriLia.Utils;
using System;
using System.ComponentModel;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

namespace LorriLia.General.OAuth2.Google {
    public class Sync : OCBase {
        protected LorriLia.DBLayer.DeviceSync.DeviceSyncDB deviceSyncDb;
        protected LorriLia.UserControl.Notify notifyMessage;
        protected System.Web.UI.HtmlControls.HtmlGenericControl Body;
        protected System.Web.UI.HtmlControls.HtmlForm form1;
        protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        protected System.Web.UI.WebControls.Label synclbl;
        protected System.Web.UI.HtmlControls.HtmlTable tblnotify;
        protected System.Web.UI.WebControls.Button btnTopCancel;
        protected Log log;
        protected LorriLia.UserControl.Notify notifyMsg;
        protected LorriLia.Utils.OCResources ocr;
        /// <summary>
        /// Built once per first request from the callback; its UserInfo.Email and RefreshToken
        /// drive both the email check and the stored link.
        /// </summary>
        private GoogleAuthorize _googleAuthorize;
        public string indexHtml = string.Empty;

        protected void Page_Init(object sender, System.EventArgs e) {
            this.ocr = new LorriLia.Utils.OCResources();
            this.deviceSyncDb = new LorriLia.DBLayer.DeviceSync.DeviceSyncDB();
            this.log = AppSettings.SetNewLog("OAuthProvider");
        }

        /// <summary>
        /// The success text is set before any check, so a postback, which returns just below, still
        /// shows it; the catch block hides it again when authorization fails.
        /// </summary>
        protected void Page_Load(object sender, System.EventArgs e) {
            notifyMessage.Visible = true;
            notifyMessage.IsError = false;
            notifyMessage.Text = "<b>Successfully authenticated, please close this window and refresh the parent window.</b>";

            if (Page.IsPostBack) return;

            Page.Header.DataBind();
            try {
                this._googleAuthorize = new GoogleAuthorize(this.log, Request.QueryString, ClientInfo.ScopeGoogleSync, "Google");
                // This is plain string inequality, so it is ordinal and case-sensitive: addresses
                // that differ only in letter case fail here and reach the catch block with both
                // addresses listed.
                if (SessionSettings.EmailAddress != this._googleAuthorize.UserInfo.Email) {
                    throw new Exception(@" For Synchronization of acounts, your Google and LorriLia Email Address need to match. <br/>
                        <br/>
                        Google Email: " + this._googleAuthorize.UserInfo.Email + @"<br/>
                        LorriLia Email: " + SessionSettings.EmailAddress);
                }
                // A first link stores the user id with the email, provider name and refresh token;
                // an email already linked only has its provider details replaced, so repeating the
                // flow refreshes the stored token rather than adding another link.
                if (!this.deviceSyncDb.IsUserLinked(this._googleAuthorize.UserInfo.Email, "Google")) {
                    this.deviceSyncDb.LinkUserToOAuthProvider(
                        SessionSettings.UserId, this._googleAuthorize.UserInfo.Email, "Google", string.Empty, this._googleAuthorize.RefreshToken);
                }
                else {
                    this.deviceSyncDb.SetUserProviderDetails(this._googleAuthorize.UserInfo.Email,
                        "Google", string.Empty, this._googleAuthorize.RefreshToken);
                }

                // Writes a googleCode cookie that expires 60 seconds after the current UTC time,
                // and only once the link or update above has succeeded.
                OcCookie newCookie = new OcCookie(this.Page, "googleCode");
                newCookie.Save(this.Page, DateTime.UtcNow.AddSeconds(60));

                this.notifyMsg.IsError = false;
                this.notifyMsg.Text = "You can close the window now and refresh the main LorriLia window";
                this.notifyMsg.Visible = true;
            }
            catch (Exception ex) {
                // Any failure, including the email mismatch thrown above, hides the success notice
                // and shows the exception message as the second item of an HTML list.
                this.notifyMessage.Visible = false;
                this.notifyMsg.Text = "<ol><li>Google could not authenticate your email address.</li>" +
                    "<li>" + ex.Message + "</li></ol> ";
                this.notifyMsg.Visible = true;
                this.tblnotify.Visible = true;
            }
        }

        #region Web Form Designer generated code
        /// <summary>
        /// Raises Init event.
        /// </summary>
        protected override void OnInit(System.EventArgs e) {
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            InitializeComponent();
            base.OnInit(e);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.Page.Init += new System.EventHandler(this.Page_Init);
            this.Page.Load += new System.EventHandler(this.Page_Load);

        }

        #endregion
    }
}
