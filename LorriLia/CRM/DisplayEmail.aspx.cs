/*
 * Shows one email linked to a record. On load it reads the record context from the query string
 * and labels the entity kind and the record's name. It then wires the email display's close and
 * new-email links and picks a help topic by entity. Last, it hands the page title and help URL to
 * SetFramework.
 */
using LorriLia.BusinessLayer.Framework;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.DBLayer.Metabase;
using LorriLia.General;
using LorriLia.Utils;
using System;
using System.Web;

namespace LorriLia.CRM
{
    public class DisplayEmail : OCPage
    {
        #region Member Variables
        protected OCResources ocr;
        #endregion
        #region Controls
        protected System.Web.UI.WebControls.PlaceHolder menuup;
        protected LorriLia.General.Email.EmailDisplay email;
        protected MetaQueryString mqs;
        protected System.Web.UI.HtmlControls.HtmlHead head;
        protected System.Web.UI.HtmlControls.HtmlForm ocform;
        protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        protected System.Web.UI.WebControls.Label lblEntity;
        protected System.Web.UI.WebControls.Label lblName;
        #endregion
        private void Page_Load(object sender, System.EventArgs e)
        {
            ocr = new OCResources();
            mqs = new MetaQueryString(this, SessionSettings.GroupId);
            // The entity name shown here also drives the help-topic switch below, so each case
            // string must match exactly what GetMetaEntityName returns.
            this.lblEntity.Text = MetaConstants.GetMetaEntityName(mqs.Me);
            // The record name is read from the database and HTML-encoded before it goes into the
            // label, because a Label renders its Text as markup.
            lblName.Text = HttpUtility.HtmlEncode(new MetaDB().GetMetaName(mqs.Me, mqs.PrimaryKey));
            // This default help page stays in use for any entity name other than Contact, Account
            // or Opportunity.
            string link = "about.html";
            email.CloseUrl = mqs.ResponseUrl;

            switch (this.lblEntity.Text)
            {
                case "Contact":
                    link = "contacts.using_contacts.editing_contacts.html#contacts.using_contacts.editing_contacts";
                    break;
                case "Account":
                    link = "accounts.using_accounts.editing_accounts.html#accounts.using_accounts.editing_accounts";
                    break;
                case "Opportunity":
                    link = "opportunities.using_opportunities.html#opportunities.using_opportunities.editing_opportunities";
                    break;
            }
            // The new-email link carries the current query-string context onto CRM/NewEmail.aspx,
            // so the compose page opens for the same record.
            email.NewEmailUrl = mqs.ToString(ocr.AppPath("CRM/NewEmail.aspx"));
            helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl(link);

            // This runs after helpurl is set, so the framework gets the help page chosen above
            // together with the entity's application type.
            base.SetFramework(false, (int)MetaConstants.GetApplicationTypeFromMetaEntity(mqs.Me), ocr["View Email"], helpurl, "");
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
        }
        #endregion
    }
}
