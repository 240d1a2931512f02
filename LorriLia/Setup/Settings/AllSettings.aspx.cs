/*
 * Declares a settings page's server controls: a search autocomplete box, and recent-visit,
 * organization, entire-site and my-account sections with heading literals. It also sets the base
 * page's SupportAutoEvents switch to false.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Telerik.Web.UI;
using LorriLia.Component.Web.UI;
using LorriLia.Setup.Settings;
using LorriLia.Setup;
using LorriLia.Component;

namespace LorriLia.Setup.Settings
{
    public class AllSettings : LorriLia.General.OCPage
    {
        /// <summary>
        /// ASP.NET assigns each protected field the markup control whose ID matches its name, so
        /// renaming a field needs the same change in the markup.
        /// </summary>
        protected HtmlHead head;
        protected HtmlForm form;
        protected OCScriptManager ScriptManager;
        protected RadAutoCompleteBox searchSettings;
        protected HtmlGenericControl recentVisit, orgSetting, entireSite, myAccount;
        protected Literal litRecentlyVisit;
        protected Literal litOrg, litSite, litAccount;
        protected override bool SupportAutoEvents
        {
            get { return false; }
        }
    }
}
