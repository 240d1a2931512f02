/*
 * Sets up a page that hosts the event editor control. Init shows whose calendar a proxied user is
 * editing, passes the parent object from the query string to the editor, and gives the editor a
 * Base64 return address that only accepts a returnUrl on the request's own host. Load then selects
 * the menu entry and sets the page frame with a help link.
 */
using LorriLia.BusinessLayer;
using LorriLia.BusinessLayer.Framework;
using LorriLia.DBLayer.Account;
using LorriLia.Utils;
using LorriLia.General;
using LorriLia.Component;
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using LorriLia.General.Calendar;

namespace LorriLia.Desktop.Calendar
{
    public partial class NewEvent : OCPage
    {
        /// <summary>
        /// Helpurl is string for storing help site.
        /// </summary>
        protected string helpurl = string.Empty;

        /// <summary>
        /// Resource strings to be loaded from the selected user skin.
        /// </summary>
        protected OCResources ocr;

        #region Events

        protected void Page_Init(object sender, System.EventArgs e)
        {
            ocr = new OCResources();
            
            //loging user is managing other user's calendar
            if (System.Web.HttpContext.Current.Session["1-1-Proxied"] != null)
            {
                // The session value holds the id of the user whose calendar is being managed; the
                // first name is HTML-encoded before it goes into the label's markup.
                int proxied_id = Convert.ToInt32(System.Web.HttpContext.Current.Session["1-1-Proxied"]);
                UserInfoDB userInfoDB = new UserInfoDB();
                LorriLia.BusinessLayer.Account.UserInfo proxiedUser = userInfoDB.GetUserInfo(proxied_id, SessionSettings.GroupId);
                lblProxiedNewEvent.Text = ocr["New Event for: "] + HttpUtility.HtmlEncode(proxiedUser.FirstName) + "<br />";
            }
            
            // The label is made visible whether or not a proxied user was found.
            lblProxiedNewEvent.Visible = true;

            // oType is only read when oId is present; a missing oType converts to 0, and a
            // non-numeric value throws.
            if (!String.IsNullOrEmpty(Request.QueryString["oId"]))
            {
                eventCrtl.ParentObjectType = (LorriLia.BusinessLayer.BusinessConstants.ObjectType)(Convert.ToInt32(Request.QueryString["oType"]));
                eventCrtl.ParentId = Convert.ToInt32(Request.QueryString["oId"]);
            }
            else
            {
                eventCrtl.ParentObjectType = LorriLia.BusinessLayer.BusinessConstants.ObjectType.Invalid;
                eventCrtl.ParentId = LorriLia.Utils.Constants.NotAvailable;
            }

            // A missing or foreign returnUrl falls back to the calendar list page. For example,
            // "/x.aspx" passes, while "//other.host/x" and "javascript:..." are rejected.
            if (Request.QueryString["returnUrl"] == null || !IsLocalUrl(Request.QueryString["returnUrl"]))
                eventCrtl.ResponseUrl = BaseConversion.ToBase64String(ocr.AppPath("desktop/calendar/calendarList.aspx"));
            else
                eventCrtl.ResponseUrl = BaseConversion.ToBase64String(Request.QueryString["returnUrl"]);
        }

        /// <summary>
        /// Page load event, set the bread crumbs, menu level and header.
        /// </summary>
        protected void Page_Load(object sender, System.EventArgs e)
        {
            menuup.Select(2);
            helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl(
                "calendar.accessing_and_using_calendar.html#calendar.accessing_and_using_calendar.creating_events");
            SetFramework(false, (int)BusinessLayer.Framework.Constants.ApplicationType.Calendar, menuup.GetMenuItem(2).Text, helpurl);

        }

        /// <summary>
        /// Checks that the url points to a page on the host of the current request.
        /// </summary>
        private bool IsLocalUrl(string url)
        {
            Uri target;
            // A relative url is resolved against the current request, so "/x.aspx" becomes an
            // absolute url on this host.
            if (!Uri.TryCreate(Request.Url, url, out target))
                return false;
            // Only http and https targets are accepted, which rules out schemes such as javascript
            // or file.
            if (target.Scheme != Uri.UriSchemeHttp && target.Scheme != Uri.UriSchemeHttps)
                return false;
            // The host names are compared ignoring case, but the port is not compared.
            return String.Equals(target.Host, Request.Url.Host, StringComparison.OrdinalIgnoreCase);
        }
        #endregion

        #region Web Form Designer generated code

        /// <summary>
        /// On Init.
        /// </summary>
        /// <param name="e">Event Arugments.</param>
        protected override void OnInit(EventArgs e)
        {
            // The handlers must be attached before base.OnInit raises Init, or Page_Init would
            // never run.
            InitializeComponent();
            base.OnInit(e);
        }
        
        /// <summary>
        /// The initialize component method.
        /// </summary>
        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(this.Page_Load);
            this.Init += new System.EventHandler(this.Page_Init);
        }
        #endregion
    }
}
