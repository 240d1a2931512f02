/*
 * Pop-up page that shows a message passed in the query string, after the same tracker URL security
 * check used by the admin pages. Clicking Close resubmits the opener's form and closes the pop-up
 * window.
 */
using System;
using System.Text;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using LorriLia.DBLayer.Tracker;
using LorriLia.Utils;
using LorriLia.DBLayer.Security;
using static LorriLia.BusinessLayer.BusinessConstants;

namespace LorriLia.Tracker.Admin
{
    public class NotifyPopup : LorriLia.General.OCBase
    {
        protected OCResources ocr;
        protected System.Web.UI.WebControls.Label labNotifyMsg;
        protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        protected LorriLia.Component.Web.UI.OcButton btnClose;

        private void Page_Init(object sender, EventArgs e)
        {
            this.ocr = new OCResources();
            try
            {
                SecurityObjectDB secure = new SecurityObjectDB();
                // The id query value names the tracker object to check. A missing id becomes 0.
                secure.CheckUrlSecurity(ObjectType.otTracker, SessionSettings.GetConfigureInfo(), Convert.ToInt32(Request.QueryString["id"]), -1, true);
            }
            catch (Exception err)
            {
                // Rethrowing stops the page, so the message is shown only to users who pass the
                // check.
                throw err;
            }
            // The message value must be present, because calling ToString on a missing value
            // throws. HtmlEncode makes the text display literally instead of as markup.
            this.labNotifyMsg.Text = HttpUtility.HtmlEncode(Request.QueryString["message"].ToString());
        }

        private void Page_Load(object sender, EventArgs e)
        {
            ((LorriLia.General.PopupMaster)this.Master).Title = this.ocr["Notify"];
        }

        protected void btnClose_Click(object sender, EventArgs e)
        {
            StringBuilder sb = new StringBuilder();
            // Submitting the opener's first form makes the page behind the pop-up post back before
            // this window closes.
            sb.Append("opener.document.forms[0].submit();");
            sb.Append("self.close();");
            ClientScript.RegisterClientScriptBlock(this.GetType(), "CloseWindowScript", sb.ToString(), true);
        }

        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Init += new EventHandler(this.Page_Init);
            this.Load += new EventHandler(this.Page_Load);
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
        }
    }
}
