/*
 * Removes extranet access for the record named in the query string. Page_Load builds the resource
 * lookup and the query-string wrapper on every request. The OK click uses that wrapper to read the
 * record's email address, finds the extranet user with that email in the current group, and
 * deletes that user. It then emits a script that closes the dialog and rebinds its opener. Cancel
 * only closes the dialog.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using LorriLia.Utils;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.DBLayer.Metabase;
using LorriLia.DBLayer.Extranet;
namespace LorriLia.General.Extranet
{
    public class DisableExtranet : OCBase {
        #region Protected Variables

        protected OCResources ocr;
        protected ChangePassword changePassword;
        protected MetaQueryString mqs;
		protected System.Web.UI.HtmlControls.HtmlGenericControl Body;
		protected System.Web.UI.HtmlControls.HtmlForm form1;
		protected Component.Web.UI.OCScriptManager ScriptManager1;
		protected System.Web.UI.HtmlControls.HtmlGenericControl pnlChangePassword;
		protected System.Web.UI.WebControls.Literal litWarning;
		protected Component.Web.UI.OcButton btnOk;
		protected System.Web.UI.WebControls.LinkButton btnCancel;

        #endregion
        #region Event Handling

        protected void Page_Load(object sender, EventArgs e) {
            ocr = new OCResources();
            mqs = new MetaQueryString(this, SessionSettings.GroupId);

        }

        protected void btnOk_Click(object sender, EventArgs e) {
            // Load runs before postback click events, so mqs is already set here. The email, then
            // the user id, then the delete each feed the next step, so their order cannot change.
            string toEmail = new MetaDB().GetMetaEmailAddress((int)mqs.Me, mqs.PrimaryKey, false);
            int extUserId = new ExtranetDb().GetExtranetUserIdFromEmail(toEmail, SessionSettings.GroupId);
            new ExtranetDb().DeleteExtranetUser(SessionSettings.GroupId, extUserId);
            // Registering under the key "mykey" with the page type emits this script only once per
            // response. The string passed is the dialog's title as the client function expects it.
            ClientScript.RegisterStartupScript(Page.GetType(), "mykey", "CloseAndRebindRadWindow('Enable Extranet');", true);

        }

        protected void btnCancel_Click(object sender, EventArgs e) {
            ClientScript.RegisterStartupScript(Page.GetType(), "mykey", "CloseRadWindow();", true);
        }

        #endregion

        #region Web Form Designer generated code

        /// <summary>
        /// InitializeComponent attaches the Load and Click handlers before base.OnInit raises Init.
        /// </summary>
        protected override void OnInit(EventArgs e) {
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent() {
            this.Load += new EventHandler(Page_Load);
            btnOk.Click += new EventHandler(btnOk_Click);
            btnCancel.Click += new EventHandler(btnCancel_Click);
        }

        #endregion
    }
}
