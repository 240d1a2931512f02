/*
 * Composes, replies to or forwards an email for a record. Page_Init reads the record context, the
 * email id and the cmd value, then sets the heading from cmd. Page_Load runs after Init and fills
 * the record name, close URL, default recipient, help and title. Save and Send commands are both
 * handed on to the email control's BtnCommand.
 */
using LorriLia.BusinessLayer.Framework;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.DBLayer.Metabase;
using LorriLia.General;
using LorriLia.General.Email;
using LorriLia.Utils;
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using Telerik.Web.UI;

namespace LorriLia.CRM
{
    public class NewEmail : OCPage
    {
        #region Member Variables
        protected OCResources ocr;
        protected LorriLia.General.Email.NewEmail newEmailCtrl;
        #endregion

        #region Controls
        protected MetaQueryString mqs;
        protected System.Web.UI.HtmlControls.HtmlHead head;
        protected System.Web.UI.HtmlControls.HtmlForm ocform;
        protected LorriLia.Component.Web.UI.OcButton btnBack;
        protected System.Web.UI.HtmlControls.HtmlGenericControl lblMain;
        protected LorriLia.Component.Web.UI.OcButton btnSave;
        protected LorriLia.Component.Web.UI.OcButton btnSend;
        protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        protected System.Web.UI.HtmlControls.HtmlGenericControl lblEntity;
        protected System.Web.UI.HtmlControls.HtmlGenericControl lblName;
        #endregion

        protected void Page_Init(object sender, System.EventArgs e)
        {
            this.ocr = new OCResources();

            this.mqs = new MetaQueryString(this, SessionSettings.GroupId);
            btnBack.NavigateUrl = mqs.ResponseUrl;
            lblEntity.InnerHtml = MetaConstants.GetMetaEntityName(this.mqs.Me);
            // id is parsed only when present and non-empty; Convert.ToInt32 still throws on
            // non-numeric text.
            if (Request.QueryString["id"] != null && Request.QueryString["id"] != string.Empty)
            {
                newEmailCtrl.EmailId = Convert.ToInt32(Request.QueryString["id"]);
            }
            // Without cmd, Command keeps whatever value the control already holds, and that value
            // picks the heading below.
            if (Request.QueryString["cmd"] != null && Request.QueryString["cmd"] != string.Empty)
            {
                newEmailCtrl.Command = Request.QueryString["cmd"];
            }
            // "r" and "ra" share the reply heading, and "f" gets the forward heading. Any other
            // value, including none, gets the compose heading.
            switch (newEmailCtrl.Command)
            {
                case "r":
                case "ra":
                    lblMain.InnerHtml = ocr["Reply to Email"];
                    break;
                case "f":
                    lblMain.InnerHtml = ocr["Forward Email"];
                    break;
                default: //n
                    lblMain.InnerHtml = ocr["Compose New Email"];
                    break;

            }
        }

        private void Page_Load(object sender, System.EventArgs e)
        {
            // InnerText HTML-encodes the record name when rendered, unlike the InnerHtml used for
            // the headings.
            lblName.InnerText = new MetaDB().GetMetaName(mqs.Me, mqs.PrimaryKey);
            // If isList is present with any value, closing returns to the entity's list page with
            // the same query context; otherwise it returns to the response URL.
            newEmailCtrl.CloseUrl = (Request.QueryString["isList"] != null) ? mqs.ToString(ocr.AppPath(MetaConstants.GetListUrl(mqs.Me))) : mqs.ResponseUrl;
            // The recipient is prefilled from the record's email address only when no "emailId"
            // query value exists; this checks a different key from the "id" read in Page_Init.
            if (Request.QueryString["emailId"] == null) newEmailCtrl.ToEmailAddress = new MetaDB().GetMetaEmailAddress((int)mqs.Me, mqs.PrimaryKey, false);

            helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("email.using_email.html#email.using_email.composing_emails");
            base.SetFramework(false, (int)MetaConstants.GetApplicationTypeFromMetaEntity(mqs.Me), ocr["New Email"], helpurl, "");

        }
        private void buttonCommand(Object sender, CommandEventArgs e)
        {
            // Passes the sender and arguments on unchanged, so the control receives the same event
            // data from both Save and Send.
            newEmailCtrl.BtnCommand(sender, e);
        }
        protected string helpurl = string.Empty;

        #region Web Form Designer generated code
        protected override void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            base.OnInit(e);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(this.Page_Load);
            this.Init += new System.EventHandler(this.Page_Init);
            this.btnSave.Command += new CommandEventHandler(this.buttonCommand);
            this.btnSend.Command += new CommandEventHandler(this.buttonCommand);
        }
        #endregion
    }
}
