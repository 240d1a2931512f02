/*
 * Sets up a record-creation page entirely during Init. It builds a MetaQueryString from the page
 * and the session group id, and uses it to set up the button bar and the framework title and help
 * link. It fills the entity and record labels, and sends the tracker control back to the query
 * string's response URL on both save and cancel.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using LorriLia.General;
using LorriLia.Utils;
using LorriLia.Component.Web.UI;
using LorriLia.UserControl;
using LorriLia.BusinessLayer.Account;
using LorriLia.DBLayer.Account;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.BusinessLayer.Framework;

namespace LorriLia.CRM
{
    public class NewProject : OCPage
    {
        protected OCResources ocr;
        MetaQueryString mqs;
        protected string helpurl = string.Empty;
        protected ButtonBarCtrl menuup;
        protected LorriLia.General.Tracker.NewProjectCtrl issueCtrl;
        protected HtmlHead head;
        protected HtmlForm ocform;
        protected OCScriptManager ScriptManager1;
        protected Label lblEntity;
        protected Label lblName;

        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();

            // instantiates
            mqs = new MetaQueryString(this, SessionSettings.GroupId);

            // populates the menu data
            menuup.Mqs = mqs;
            menuup.ActiveMenuItem = -1;
            menuup.Text = ocr["New Appointment"];
            menuup.Url = ocr.AppPath("CRM/newappointment.aspx");

            // help url
            helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("projects.using_projects.html#projects.using_projects.creating_projects");
            SetFramework(false, (int)MetaConstants.GetApplicationTypeFromMetaEntity(mqs.Me), ocr["New Appointment"], helpurl, "");
            lblEntity.Text = MetaConstants.GetMetaEntityName(mqs.Me);
            // The looked-up record name is HTML-encoded because Label.Text is written to the page
            // without encoding.
            lblName.Text = HttpUtility.HtmlEncode(new LorriLia.DBLayer.Metabase.MetaDB().GetMetaName(mqs.Me, mqs.PrimaryKey));
            // The chained assignment gives Save and Cancel the same return address.
            issueCtrl.SaveUrl = issueCtrl.CancelUrl = mqs.ResponseUrl;
        }

        #region Web Form Designer generated code

        protected override void OnInit(EventArgs e)
        {
            // Page_Init must be attached before base.OnInit raises the Init event; otherwise none
            // of the setup above would run.
            InitializeComponent();
            base.OnInit(e);
        }

        void InitializeComponent()
        {
            this.Init += new System.EventHandler(this.Page_Init);
        }
        #endregion
    }

}
