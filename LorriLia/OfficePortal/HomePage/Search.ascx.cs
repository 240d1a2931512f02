/*
 * The home-page search box. Page_Init fills ddlSearchApp with the areas the user may search, and
 * btnSubmitClick redirects to the chosen area's search page with the typed text. Organization
 * users and documents are always listed, while contacts and customers are listed only when the
 * configured applications allow them. Each item's value is a fixed code from 0 to 3, and the click
 * handler switches on that value rather than on the item's position in the list.
 */
using System;
using System.ComponentModel;
using System.Web;
using System.Web.UI.WebControls;

using LorriLia.Utils;
using MetaConstants = LorriLia.BusinessLayer.Metabase.MetaConstants;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.BusinessLayer.Framework;
using static LorriLia.BusinessLayer.Framework.Constants;
using LorriLia.Component.Web.UI;

namespace LorriLia.OfficePortal.HomePage
{
    public class Search : ZenreNoPartBase
    {
        protected  TextBox      searchText;
        protected  DropDownList ddlSearchApp;
        protected  OcButton     btnSubmit;
        private    string googleStr           = "http://www.google.com/search?hl=en&btnG=Google+Search&q=";

        private void Page_Init( object sender, EventArgs e )
        {
            // Resources are needed before populateDdlSearchApp reads the localized item texts.
            b = new OCResources();
            // populate dropdown list
            populateDdlSearchApp();

            // Fixes the dropdown width inline.
            ddlSearchApp.Style.Add( "width", "160px" );
        }

        private bool IsApplicationAllowed( ApplicationType applicationType )
        {
            // Reads the application switches from the session's configuration info and checks the
            // requested type against them.
            byte[]              applicationArray    = SessionSettings.GetConfigureInfo().Applications;
            LorriLia.BusinessLayer.Framework.ApplicationAccess   confApp             = new LorriLia.BusinessLayer.Framework.ApplicationAccess( applicationArray );
            bool                isAllowed           = confApp.IsAllowed( applicationType );

            return isAllowed;
        }

        protected void populateDdlSearchApp()
        {
            ListItem li;

            //add 0
            li = new ListItem( b["Organization Users"], "0");
            ddlSearchApp.Items.Add( li );
            
            //add 1
            li = new ListItem( b["Documents"], "1");
            ddlSearchApp.Items.Add( li );

            // add 2 Contacts (if allowed)
            if( IsApplicationAllowed( ApplicationType.Contact ))
            {
                // The value stays "2" even when the item sits at a different position in the list.
                li = new ListItem( b["Contacts"], "2" );
                ddlSearchApp.Items.Add( li );
            }

            // add 3 Customers (if allowed)
            if( IsApplicationAllowed( ApplicationType.CrmAccount ))
            {
                li = new ListItem( b["Customers"], "3" );
                ddlSearchApp.Items.Add( li );
            }
        }

        private void btnSubmitClick( object sender, CommandEventArgs e )
        {
            // Uses the value, not SelectedIndex: with contacts not allowed, index 2 holds
            // Customers, whose value 3 still reaches the customer case. A value outside 0 to 3
            // matches no case, and no redirect happens.
            switch( Convert.ToInt32( ddlSearchApp.Items[ddlSearchApp.SelectedIndex].Value ) )
            {
                case 0:
                    // The text is URL-encoded for the query string; an empty box still redirects,
                    // with an empty term.
                    Response.Redirect( 
                        b.AppPath(
                            string.Format(
                                "desktop/member/searchResults.aspx?st={0}&sb=all&si=G&isHomePage=true",
                                HttpUtility.UrlEncode( searchText.Text ))
                        )
                    );
                    break;

                case 1:
                    Response.Redirect( 
                        b.AppPath(
                            string.Format(
                                "Desktop/docmgmt/searchResults.aspx?textId=1&text={0}&sizeId=-1&size=0.0&dateId=-1&FromDate=&ToDate=",
                                HttpUtility.UrlEncode( searchText.Text ) )
                        )
                    );
                    break;

                    // Contacts
                    case 2:
                    // The variable declared here is reused by case 3, because all sections of a
                    // switch share one scope; case 3 assigns it before use. The trimmed search
                    // text travels inside the MetaQueryString, whose ToString is given the list
                    // page path.
                    MetaQueryString      metaQueryString    = new MetaQueryString( 
                                                                MetaConstants.MetaEntity.Contact, 
                                                                    SessionSettings.GroupId, 
                                                                    LorriLia.Utils.Constants.NotAvailable, 
                                                                    LorriLia.Utils.Constants.NotAvailable, 
                                                                    LorriLia.Utils.Constants.NotAvailable,
                                                                    false,
                                                                    searchText.Text.Trim(), 
                                                                    1, 
                                                                    0, 
                                                                    string.Empty,
                                                                    false, string.Empty );

                    // Response.Redirect called with only a URL ends the response, so in normal
                    // flow the break after it is not reached.
                    Response.Redirect( metaQueryString.ToString( b.AppPath("CRM/Contacts/list.aspx") ) );
                    break;

                case 3:
                    metaQueryString    = new MetaQueryString( 
                                            MetaConstants.MetaEntity.CrmAccount, 
                                                SessionSettings.GroupId, 
                                                LorriLia.Utils.Constants.NotAvailable, 
                                                LorriLia.Utils.Constants.NotAvailable, 
                                                LorriLia.Utils.Constants.NotAvailable,
                                                false,
                                                searchText.Text.Trim(), 
                                                1, 
                                                0, 
                                                string.Empty,
                                                false, string.Empty );

                    Response.Redirect( metaQueryString.ToString( b.AppPath("CRM/Accounts/list.aspx") ) );
                    break;

            }
        }

        #region Web Form Designer generated code
        protected override void OnInit( EventArgs e )
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            // base.OnInit raises Init, so InitializeComponent runs first to attach Page_Init and
            // the button's Command handler.
            base.OnInit( e );
        }
		
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Init += new EventHandler(this.Page_Init);
            btnSubmit.Command += new CommandEventHandler(btnSubmitClick);

        }
        #endregion
    }
}
