using LorriLia.Utils;
using System;
using System.ComponentModel;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

namespace LorriLia.General.OAuth2 {
    /// <summary>
    /// Shown when an OAuth provider redirects back with an error. The only input is the
    /// error_description query value.
    /// </summary>
    public class Error : LorriLia.General.OCBase {
        protected LorriLia.UserControl.Notify notifyMsg;
       
        protected System.Web.UI.HtmlControls.HtmlGenericControl Body;
        protected System.Web.UI.HtmlControls.HtmlForm form1;
        protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        protected System.Web.UI.HtmlControls.HtmlTable tblnotify;
        protected System.Web.UI.WebControls.Button btnTopCancel;

        protected void Page_Load(object sender, System.EventArgs e) {
            string error = Request.QueryString["error_description"];
            // The value is decoded and then HTML-encoded, so provider text shows as literal text
            // and not as markup. A missing value leaves only the "Error: " prefix.
            this.notifyMsg.Text = "Error: " + Server.HtmlEncode(Server.UrlDecode(error));
		}

        /// <summary>
        /// The Cancel button ends the session through the base class.
        /// </summary>
        private void BtnTopCancel_Click(object sender, System.EventArgs e) {
            SessionOver();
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
            this.Page.Load += new System.EventHandler(this.Page_Load);
            this.btnTopCancel.Click += new System.EventHandler(this.BtnTopCancel_Click);
        }

        #endregion
    }
}
