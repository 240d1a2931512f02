/*
 * Serves as the base page for extranet pages. In PreLoad it sends visitors who have no extranet
 * session away from a secured page, to the login page with the encoded raw URL as returnUrl, and
 * it adds the style for groupId to the header. Derived pages must set both fields before PreLoad.
 */
namespace LorriLia.Extranet
{
	using System;
	using System.Web;
    
	using LorriLia.BusinessLayer.Extranet.Utility;
	using LorriLia.Utils;
    
	public class EBase : Telerik.Web.UI.RadAjaxPage
    {
        protected bool isSecuredItem = false;
		protected int groupId = Constants.NotAvailable;

        public EBase()
		{
            this.PreLoad += new EventHandler(Page_PreLoad);
        }

        protected virtual void Page_PreLoad(object sender, EventArgs e)
        {
            if (!SessionSettings.IsExtranetSessionExists() && isSecuredItem)
            {
				var extranetUrl = Urls.GetExtranetLoginUrl();
                var returnUrl = HttpUtility.UrlEncode(Request.RawUrl);

                // The redirect ends the response, so the style is added only for requests that
                // stay on the page.
                Response.Redirect(string.Format("{0}?returnUrl={1}", extranetUrl, returnUrl));
            }

            Page.Header.Controls.Add(StyleUtil.GetStyle(groupId));
        }
    }
}
