/*
 * Base page that every page builds on. It hooks into the page lifecycle: PreInit picks the theme
 * from the session, and Load adds the busy-panel script, the default stylesheets and the meta
 * tags. Static helpers apply the session's skin to a page's form and body, falling back to the
 * "Default" skin and a 14px font when no session exists. SessionOver signs the user out and
 * redirects to a login entry point chosen by authentication mode and referrer. Derived pages such
 * as OCPage add their own Init and PreRender handlers on top of these.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using LorriLia.Utils;
using System.Web.Optimization;
using Telerik.Web.UI;
using System.Web.UI.WebControls;

#region LorriLia namespace
namespace LorriLia.General
{
	public class OCBase : RadAjaxPage
	{
	    /// <summary>
	    /// When false, InitializeWindowLoadUnload leaves the font stylesheets and the global
	    /// stylesheet bundle out of the header.
	    /// </summary>
	    public bool IsShowDefaultStyle { get; set; } = true;

        /// <summary>
        /// Governs only the beforeunload half of the busy-panel script; the load handler that hides
        /// the panel is emitted regardless.
        /// </summary>
        public bool BusyBoxActivate { get; set; } = true;


        /// <summary>
        /// Constructor - Base Page
        /// </summary>
		public OCBase()
		{
			// PreInit runs before Load, so the theme is fixed before any header content is added.
			PreInit += Page_PreInit;
			Load += Page_Load;
		}

        public void SessionOver()
		{
            string redirectUrl=string.Empty;
            var rs = new OCResources();

		    // Both Windows and LDAP-anonymous modes start from the internal default page; any
		    // other mode leaves the URL empty unless the referrer check below sets it.
		    if (AppSettings.LoginAuthenticationMode == LoginAuthenticationMode.WindowsAuthenticated)
		    {
		        redirectUrl = AppSettings.InternalSiteRoot + "default.aspx";
		        var cookie = Request.Cookies["OcLogin"];

		        var defaultAccount = cookie?.Values["DefaultAccount"];
		        // Appends the cookie's DefaultAccount as acctId so the user lands back on that
		        // account after logging in again.
		        if (!string.IsNullOrEmpty(defaultAccount) && redirectUrl.IndexOf("?acctId=", StringComparison.Ordinal) == -1)
		        {
		            redirectUrl = OCUri.AddParameter(redirectUrl, "acctId", defaultAccount);
		        }
		    }
		    else if (AppSettings.LoginAuthenticationMode == LoginAuthenticationMode.LDAPAnonymous)
		    {
		        redirectUrl = AppSettings.InternalSiteRoot + "default.aspx";
		    }
			if(Request.UrlReferrer !=null)
			{
                //Extranet Page
                var referrerPath = Request.UrlReferrer.AbsolutePath;
                // A referrer under the extranet users path overrides the mode-based choice and
                // sends the user to the customer portal instead.
                var isExtranet = referrerPath.ToLower().StartsWith(rs.AppPath("extranet/users"));

                if (isExtranet)		
				    redirectUrl = AppSettings.InternalSiteRoot + "customerportal/default.aspx";
			}

            // The logout message travels as the "error" query parameter on whichever URL was
            // chosen above.
            redirectUrl = OCUri.AddParameter(redirectUrl, "error", "You have been logged out. Please login again.");
            
            //Removal of cookie and session
            System.Web.Security.FormsAuthentication.SignOut();
            // The forms-authentication cookie and the application session are both cleared before
            // redirecting, so the next request starts unauthenticated.
            SessionSettings.RemoveLorriLiaSession();

            if(!string.IsNullOrEmpty(redirectUrl))
                Response.Redirect(redirectUrl);

            // Response.Redirect(string) ends the response, so this fallback is reached only when
            // redirectUrl is empty.
            Response.Redirect(rs.AppPath("default.aspx"));
		}

		/// <summary>
		/// Adds a skin manager with the session skin, or "Default", plus a decorator for all form
		/// controls, to the page's server form; the page must have one. OCPage calls this from
		/// Page_Init.
		/// </summary>
		public static void SetSkinManager(Page page)
		{
            var manager = new RadSkinManager { Skin = SessionSettings.IsSessionExists() ? SessionSettings.Skin : "Default" };
            var decorator = new RadFormDecorator { DecoratedControls = FormDecoratorDecoratedControls.All };
		    manager.Controls.Add(decorator);

		    page.Form.Controls.Add(manager);
		}

        /// <summary>
        /// Exactly four skin names count as dark; any other value, including null, is treated as
        /// light.
        /// </summary>
        public static bool IsSkinDark(string skin)
        {
            switch (skin)
            {
                case "Black":
                case "BlackMetroTouch":
                case "Glow":
                case "Office2010Black":
                    return true;
                default:
                    return false;
            }
        }

        public static void SetBodyStyle(HtmlGenericControl body)
        {
            var skin = SessionSettings.IsSessionExists() ? SessionSettings.Skin : "Default";
            var bodyStyle = SessionSettings.IsSessionExists() ? SessionSettings.BodyStyle : "font-size: 14px;";
            // Example: skin "Glow" yields the class "ocSkin ocSkin-dark ocSkin-Glow DropZone1",
            // while "Default" yields "ocSkin ocSkin-light ocSkin-Default DropZone1".
            var skinCssClass = IsSkinDark(skin) ? ($@"ocSkin ocSkin-dark ocSkin-{skin}") : ($@"ocSkin ocSkin-light ocSkin-{skin}");
            body.Attributes.Add("class", $@"{skinCssClass} DropZone1");
            body.Attributes.Add("style",bodyStyle);
        }
   

        /// <summary>
        /// Registers, once per page type, a startup script that sets the top window's help URL on
        /// the first client load and then unhooks itself, so later partial loads do not repeat it.
        /// </summary>
        protected void SetHelpPage(string title, string helpUrl)
        {
            if (!Page.ClientScript.IsClientScriptBlockRegistered(Page.GetType(), "SetHelpFileOnLoad"))
            {
                var script = string.Format(@"<script language='javascript'>
                        function f(){{
                            top.setHelpUrl('{1}');
                            Sys.Application.remove_load(f);
                        }}
                        Sys.Application.add_load(f);
                    </script>", title, helpUrl);
                Page.ClientScript.RegisterStartupScript(Page.GetType(), "SetHelpFileOnLoad", script);
            }
        }

        protected virtual void Page_Load(object sender, EventArgs e)
        {
            InitializeWindowLoadUnload();
            SetupMetaTag("robots", "noindex,follow");
            SetupMetaTag("viewport", "width=device-width, initial-scale=1");
            SetupMetaTag("author", "LorriLia LLC");
        }

        private void SetupMetaTag(string key, string value)
        {
            var meta = new HtmlMeta()
            {
                Name=key,
                Content = value
            };
            Page.Header.Controls.Add(meta);
        }

        private void SetupCharSet()
        {
        }

        /// <summary>
        /// ASP.NET accepts a Page.Theme assignment only up to PreInit, which is why this runs here
        /// and not in Load.
        /// </summary>
        protected virtual void Page_PreInit(object sender, EventArgs e)
		{
            Page.Theme = SessionSettings.IsSessionExists() ? SessionSettings.ThemeVal : "Default";
		}


        protected void InitializeWindowLoadUnload()
		{
            // Everything below depends on this application-wide setting, including the default
            // stylesheets, which are added only inside the registration block.
            if (!AppSettings.BusyIconActivate)
                return;


            // The registration key keeps the script and the stylesheet links from being emitted
            // twice for the same page type.
            if (!Page.ClientScript.IsClientScriptBlockRegistered(Page.GetType(), "InitializeWindowLoadUnload"))
			{
			    // The parent frame's panel functions are called only if they exist, so a page
			    // opened outside that frame loads without script errors.
			    var windowLoadUnload = BusyBoxActivate ? @"
                        if (typeof(window.parent.ShowLoadingPanel) == ""function"")
                        {
                             window.addEventListener(""beforeunload"", function() {
                                window.parent.ShowLoadingPanel();
                                    });
                        }
                    " : string.Empty;

			    windowLoadUnload += @"
                        if (typeof(window.parent.HideLoadingPanel) == ""function"")
                        {
                            window.addEventListener(""load"", function() {
                                window.parent.HideLoadingPanel();
                                    });
                        }
                    ";

                Page.ClientScript.RegisterClientScriptBlock(Page.GetType(), "InitializeWindowLoadUnload", windowLoadUnload, true);

		        if (IsShowDefaultStyle)
		        {
		            Page.Header.Controls.Add(new LiteralControl("<link rel=\"stylesheet\" type=\"text/css\" href=\"" + LorriLiaFontCssUrl() + "\" />"));
		            Page.Header.Controls.Add(new LiteralControl("<link rel=\"stylesheet\" type=\"text/css\" href=\"" + TimerFontCssUrl() + "\" />"));
		            Page.Header.Controls.Add(new Literal { Text = Styles.Render("~/css/Global").ToHtmlString() });
		        }
			    
			}
		}

        private string LorriLiaFontCssUrl()
        {
            return OCHtmlControls.TimeProtectedUrl(Page, @"~/css/lorrilia-font.css");
        }

        private string TimerFontCssUrl()
        {
            return OCHtmlControls.TimeProtectedUrl(Page, @"~/css/timer-font.css");
        }

	}

}
#endregion
