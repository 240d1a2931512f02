/*
 * Collects a search term and a field to search in, then sends the user to the results page.
 * Page_Init reads the registered-user flag for the cancel link back to the group list and fills
 * the criteria combo box; Page_Load selects the Search menu item and sets the page frame. When the
 * search button's command fires and validation passes, OnSearchCommand redirects with the encoded
 * term, the chosen field value and a fixed scope.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.Component.Web.UI;
using LorriLia.General;
using LorriLia.UserControl;
using LorriLia.Utils;
using Constants = LorriLia.BusinessLayer.Framework.Constants;
using Telerik.Web.UI;

namespace LorriLia.Desktop.Member
{
    public class NewSearch : OCPage
    {
        protected string helpurl = string.Empty;
        public OCResources ocr;
        protected LorriLia.General.Users.UserCategoryCtrl userCategory;
        protected Menus menuup;
        protected Notify errorLabel;
        protected HtmlHead head;
        protected HtmlForm ocform;
        protected LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
        protected OCScriptManager ScriptManager1;
        protected HtmlGenericControl loc1;
        protected HtmlGenericControl Label1;
        protected Localize loc2;
        protected TextBox txtSearch;
        protected Localize loc3;
        protected OCCombobox ddlSearchCriteria;
        protected OcButton btnSearch;
        protected LorriLia.Component.Web.UI.OcSmallButton hypCancel;
        /// <summary>
        /// Parsed from the query string in Page_Init; a missing value gives false.
        /// </summary>
        private bool IsRegisteredUser;
        protected void Page_Init(object sender, System.EventArgs e)
        {
            ocr = new OCResources();
            IsRegisteredUser = Convert.ToBoolean(Request.QueryString["isRegisteredUser"]);
            hypCancel.NavigateUrl = ocr.AppPath("desktop/member/groupList.aspx?isRegisteredUser=" + IsRegisteredUser.ToString());
            // Items are added on every request, before posted state is applied, so the combo box
            // has its items again on a postback.
            populateDdlSearchCriteria();			

        }

        protected void Page_Load(object sender, EventArgs e)
        {
            menuup.Select((int)Constants.UsersMenu.NewSearch); // Select folder menu
            helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl(@"users.using_users.html#users.using_users.searching_users");
            SetFramework(false, (int)Constants.ApplicationType.Users, menuup.GetMenuItem((int)Constants.UsersMenu.NewSearch).Text, helpurl, "");
        }
        protected void populateDdlSearchCriteria()
        {
            // ALL is preselected; each item's second argument is the value sent to the results
            // page as sb.
            RadComboBoxItem newitem = new RadComboBoxItem(ocr["ALL"], "all");
            newitem.Selected = true;
            this.ddlSearchCriteria.Items.Add(newitem);

            newitem = new RadComboBoxItem(ocr["First Name"], "firstname");
            this.ddlSearchCriteria.Items.Add(newitem);

            newitem = new RadComboBoxItem(ocr["Last Name"], "lastname");
            this.ddlSearchCriteria.Items.Add(newitem);

            newitem = new RadComboBoxItem(ocr["Email Address"], "emailaddress");
            this.ddlSearchCriteria.Items.Add(newitem);

            
            newitem = new RadComboBoxItem(ocr["Initials"], "initials");
            this.ddlSearchCriteria.Items.Add(newitem);

        }
        public void OnSearchCommand(object source, CommandEventArgs e)
        {
            // Only the commandSearch command is acted on; the redirect passes the URL-encoded term
            // as st, the selected item's value as sb and G as si.
            if (e.CommandName == "commandSearch")
            {
                // On failed validation only the error label is shown and the page stays put.
                if (!Page.IsValid)
                {
                    errorLabel.Visible = true;
                }
                else
                    Response.Redirect(ocr.AppPath("desktop/member/searchResults.aspx") + "?st=" + HttpUtility.UrlEncode(txtSearch.Text) + "&sb=" + ddlSearchCriteria.Items[ddlSearchCriteria.SelectedIndex].Value + "&si=G");
            }
        }
        private string getInitials(string nm)
        {
            string fl = nm.Replace(",", "");
            fl = fl.Substring(0, 1).ToUpper() + fl.Substring(fl.IndexOf(" ") + 1, 1).ToUpper();
            return fl;
        }

        protected override void OnInit(EventArgs e)
        {

            // InitializeComponent runs first so Page_Init, Page_Load and the search command
            // handler are attached before the page's events are raised.
            InitializeComponent();
            base.OnInit(e);
        }

        #region Web Form Designer generated code
        private void InitializeComponent()
        {
            this.Init += new System.EventHandler(this.Page_Init);
            this.Load += new System.EventHandler(this.Page_Load);
            btnSearch.Command += new CommandEventHandler(OnSearchCommand);
        }

        #endregion
    }
}
