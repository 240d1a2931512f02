/*
 * Shows a short list of contacts for the portal set in Config, fetching them once on the first
 * request and binding them to the repeater rpt. The protected helpers format each row's name,
 * source link, creation time and URLs, encoding data before it goes into markup.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using LorriLia.OfficePortal.Entity;
using System.Data.SqlClient;
using System.Web.Security;
using LorriLia.OfficePortal.BLL;
using LorriLia.OfficePortal.HomePage.Common;
using LorriLia.OfficePortal.HomePage.DockChild.CRM.BLL;
using LorriLia.OfficePortal.HomePage.DockChild.CRM.Entity;
using System.Collections.Generic;

namespace LorriLia.OfficePortal.HomePage.DockChild
{
    public partial class MyContact : System.Web.UI.UserControl
    {

        protected void Page_Load(object sender, EventArgs e)
        {
            // Binding only on the first request stops postbacks from reloading and rebinding the
            // list.
            if (!this.IsPostBack)
            {
                _initializeControls();
                _populateUIControls();
            }
        }

        #region Initializations

        private void _initializeControls()
        {

        }

        #endregion

        #region Populations

        private void _populateUIControls()
        {
            ContactRepo repo = new ContactRepo();
            int count = 0;
            // count is passed by ref so the repository can set it, and the rows come back sorted
            // on createdTimestamp descending.
            List<ContactAgg> records = repo.GetContactList(ref count, Config.staticPortalId, "", "", 1, 5, "createdTimestamp DESC", "All");

            rpt.DataSource = records;
            rpt.DataBind();
        }

        #endregion

        protected string GetName(object text, object text2)
        {
            // Both parts are trimmed before joining, so "Smith " and " Ann" become "Smith, Ann",
            // and the result is then HTML-encoded.
            return HttpUtility.HtmlEncode(text.ToString().Trim() + ", " + text2.ToString().Trim());
        }

        protected string GetSource(object contactId, object source)
        {
            // The contact id is URL-encoded into the details URL and the source text is
            // HTML-encoded.
            return "Source: <a href='javascript:' class='r-l-1' onclick='open_window(\"" + ResolveUrl("~/OfficePortal/CRM/ContactDetails.aspx?contactId=" + HttpUtility.UrlEncode(Convert.ToString(contactId)) + "") + "\", 760, 1020)'>" + HttpUtility.HtmlEncode(Convert.ToString(source)) + "</a>";
        }

        protected string GetCreatedDate(object text)
        {
            // The bound value must be a boxed DateTime, or this cast throws.
            DateTime createdDate = (DateTime)text;
            return createdDate.ToString("dd-MMM-yyyy hh:mm:ss tt");
        }

        protected string GetUrl(object contactId)
        {
            return ResolveUrl("~/OfficePortal/CRM/ContactDetails.aspx?contactId=") + contactId.ToString();
        }
        protected string getLink(object text)
        {
            return Config.baseUrl + "CustomerView.aspx?i=8&customerId=" + text;
        }

        protected string getLinkText(object text, object link)
        {
            return "<a href = \"" + HttpUtility.HtmlAttributeEncode(Convert.ToString(link)) + "\" style = \"color: black; text-decoration: none; color: navy\">" + HttpUtility.HtmlEncode(Convert.ToString(text)) + "</a>";
        }
    }
}
