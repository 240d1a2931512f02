/*
 * Creates a new appointment for a record. Page_Init reads the record context from the query string
 * and marks the event control as having no event yet. It gives the control an encoded "for entity:
 * name" header, the parent object and a Base64 return URL. It then sets up the button bar, picks a
 * help topic by entity and supplies a default title capped at 50 characters.
 */
using LorriLia.BusinessLayer.Metabase;
using LorriLia.DBLayer.Metabase;
using LorriLia.General;
using LorriLia.Utils;
using System;
using System.Web;

namespace LorriLia.CRM
{
    /// <summary>
    /// Page for creating a new appointment for a record
    /// </summary>
    public class NewAppointment : OCPage
    {
        protected LorriLia.General.Calendar.EditEventCrtl eventCrtl;
        protected ButtonBarCtrl menuup;
        protected MetaQueryString mqs;
        protected OCResources ocr;
        protected System.Web.UI.HtmlControls.HtmlHead head;
        protected System.Web.UI.HtmlControls.HtmlForm ocform;
        protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        #region Page_Init
        /// <summary>
        /// raised during page initialization.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void Page_Init(object sender, System.EventArgs e)
        {
            this.ocr = new OCResources();
            // EventId starts as Constants.NotAvailable, since the appointment being created has no
            // id yet.
            eventCrtl.EventId = Constants.NotAvailable;
            this.mqs = new MetaQueryString(this, SessionSettings.GroupId);

            string entityName = MetaConstants.GetMetaEntityName(this.mqs.Me);
            string entityValue = new MetaDB().GetMetaName(this.mqs.Me, this.mqs.PrimaryKey);
            // Only the two data values are HTML-encoded; the span wrapped around them is kept as
            // markup.
            eventCrtl.RegardingString = "<span class='oc-subheader'> for " + HttpUtility.HtmlEncode(entityName) + ": " + HttpUtility.HtmlEncode(entityValue) + "</span>";

            eventCrtl.ParentObjectType = MetaConstants.GetObjectTypeFromEntity(this.mqs.Me);
            eventCrtl.ParentId = this.mqs.PrimaryKey;
            // The return URL is passed Base64-encoded, the same way EditAppointment hands it to
            // this control.
            eventCrtl.ResponseUrl = BaseConversion.ToBase64String(mqs.ResponseUrl);

            this.menuup.Mqs = this.mqs;
            this.menuup.ActiveMenuItem = -1;
            this.menuup.Text = ocr["New Appointment"];
            this.menuup.Url = ocr.AppPath("CRM/newappointment.aspx");
            string link = string.Empty;

            // Email and Task, like any entity without a case, leave link empty.
            switch (this.mqs.Me)
            {
                case MetaConstants.MetaEntity.Contact:
                    link = "contacts.using_contacts.html#contacts.using_contacts.using_related_information.activities";
                    break;

                case MetaConstants.MetaEntity.Account:
                    link = "accounts.using_accounts.html#accounts.using_accounts.using_related_information.activities";
                    break;
                case MetaConstants.MetaEntity.Opportunity:
                    link = "opportunities.using_opportunities.using_related_information.html#opportunities.using_opportunities.using_related_information.activities";
                    break;
                case MetaConstants.MetaEntity.Campaign:
                    link = "campaigns.using_campaigns.html#campaigns.using_campaigns";
                    break;
                case MetaConstants.MetaEntity.Competitor:
                    link = "competitors.using_competitors.using_related_information.html#competitors.using_competitors.using_related_information.activities";
                    break;
                case MetaConstants.MetaEntity.Email:

                    break;
                case MetaConstants.MetaEntity.Task:

                    break;
            }
            helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl(link);
            base.SetFramework(false, (int)LorriLia.BusinessLayer.Metabase.MetaConstants.GetApplicationTypeFromMetaEntity(mqs.Me), ocr["New Appointment"], helpurl, "");

            // The default title is the record name plus " (Appointment)", cut to its first 50
            // characters. For example, a 45-character name gives 59 characters, trimmed so only "
            // (App" of the suffix remains.
            string title = entityValue + " (Appointment)";
            eventCrtl.NewTitle = title.Length > 50 ? title.Substring(0, 50) : title;

            eventCrtl.IsMetaControl = true;
        }
        #endregion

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
            this.Init += new System.EventHandler(this.Page_Init);
        }
        #endregion
    }
}
