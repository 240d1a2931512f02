/*
 * Provides a quick-search box in a home-page dock that redirects to a search page picked from a
 * dropdown. During Init the dropdown is filled with the values 0 to 3; the Contacts and Customers
 * entries appear only when the session's configured applications allow them. The submit handler
 * maps the chosen value back to a target page and redirects there. OnInit wires both handlers
 * before calling base.OnInit, which is what lets Page_Init run at all.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Security;
using LorriLia.Utils;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.BusinessLayer.Framework.Dock;
using LorriLia.BusinessLayer.Framework;
using LorriLia.Component.Web.UI;
using Constants = LorriLia.Utils.Constants;


namespace LorriLia.OfficePortal.HomePage.DockChild
{
    public class Search : DockBase
    {
        protected TextBox searchText;
        protected DropDownList ddlSearchApp;
        protected OcButton btnSubmit;

        /// <summary>
        /// Looks up item captions by key and builds the application paths used in the redirects.
        /// </summary>
        private LorriLia.Utils.OCResources ocr = new LorriLia.Utils.OCResources();

        private void Page_Init(object sender, EventArgs e)
        {
            ocr = new LorriLia.Utils.OCResources();
            // The items are rebuilt on every request, postbacks included, so the list exists
            // before posted data restores the selection that btnSubmitClick reads.
            populateDdlSearchApp();
            ddlSearchApp.Style.Add("width", "160px");
        }

        #region IsApplicationAllowed() : checks for a particular app access

        private bool IsApplicationAllowed(LorriLia.BusinessLayer.Framework.Constants.ApplicationType applicationType)
        {
            // The session's configured applications arrive as a byte array, and ApplicationAccess
            // decides from it whether the given type is enabled.
            byte[] apps = SessionSettings.GetConfigureInfo().Applications;
            ApplicationAccess appAccess = new ApplicationAccess(apps);
            return appAccess.IsAllowed(applicationType);
        }
        #endregion IsApplicationAllowed()

        #region populateDdlSearchApp() : function to populate ddlSearchApp dropdownlist

        /// <summary>
        /// Each item's value is a case number in btnSubmitClick, so the values must stay in step
        /// with that switch. A hidden entry leaves a gap: Customers keeps "3" even when Contacts is
        /// absent.
        /// </summary>
        protected void populateDdlSearchApp()
        {
            ListItem item = new ListItem(ocr["Organization Users"], "0");
            ddlSearchApp.Items.Add(item);

            item = new ListItem(ocr["Documents"], "1");
            ddlSearchApp.Items.Add(item);

            if (IsApplicationAllowed(LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Contacts))
            {
                item = new ListItem(ocr["Contacts"], "2");
                ddlSearchApp.Items.Add(item);
            }

            if (IsApplicationAllowed(LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Customers))
            {
                item = new ListItem(ocr["Customers"], "3");
                ddlSearchApp.Items.Add(item);
            }
        }
        #endregion populateDdlSearchApp()

        #region btnSubmitClick() : Onclick function of btnSubmit

        private void btnSubmitClick(object sender, CommandEventArgs e)
        {
            MetaQueryString qs;
            // The handler reads the selected item's value, not its index, because the index shifts
            // when Contacts is not listed.
            switch (Convert.ToInt32(ddlSearchApp.Items[ddlSearchApp.SelectedIndex].Value))
            {
                // The text is URL-encoded before it enters the query string, so spaces or an
                // ampersand in the search do not split parameters.
                case 0: Response.Redirect(ocr.AppPath(String.Format("desktop/member/searchResults.aspx?st={0}&sb=all&si=G", HttpUtility.UrlEncode(searchText.Text)))); break;
                case 1: Response.Redirect(ocr.AppPath(String.Format("Desktop/docmgmt/searchResults.aspx?textId=1&text={0}&sizeId=-1&size=0.0&dateId=-1&FromDate=&ToDate=", HttpUtility.UrlEncode(searchText.Text)))); break;
                // The CRM list pages take the trimmed search text through MetaQueryString. The
                // people and document searches pass the untrimmed text, URL-encoded, instead.
                case 2: qs = new MetaQueryString(MetaConstants.MetaEntity.Contact, SessionSettings.GroupId, Constants.NotAvailable, Constants.NotAvailable, Constants.NotAvailable, false, searchText.Text.Trim(), 1, 0, String.Empty, false, string.Empty);
                    Response.Redirect(qs.ToString(ocr.AppPath("CRM/Contacts/list.aspx"))); break;
                case 3: qs = new MetaQueryString(MetaConstants.MetaEntity.Account, SessionSettings.GroupId, Constants.NotAvailable, Constants.NotAvailable, Constants.NotAvailable, false, searchText.Text.Trim(), 1, 0, String.Empty, false, string.Empty);
                    Response.Redirect(qs.ToString(ocr.AppPath("CRM/Accounts/list.aspx"))); break;
                // Any other value leaves the request on the current page.
                default: break;
            }
        }
        #endregion btnSubmitClick()

        #region Web Form Designer generated code

        protected override void OnInit(EventArgs e)
        {
            // InitializeComponent must run before base.OnInit raises Init. Otherwise Page_Init
            // would not be attached in time and the dropdown would stay empty.
            InitializeComponent();
            base.OnInit(e);
        }

        /// <summary>
        ///		Required method for Designer support - do not modify
        ///		the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Init += new System.EventHandler(this.Page_Init);
            btnSubmit.Command += new System.Web.UI.WebControls.CommandEventHandler(this.btnSubmitClick);
        }
        #endregion
    }
}
