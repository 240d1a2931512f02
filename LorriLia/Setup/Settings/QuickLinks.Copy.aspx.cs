/*
 * Declares the server controls of a quick-links settings page as protected fields, with no logic;
 * ASP.NET fills each field from the page control whose ID matches its name.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.Component.Web.UI;
using LorriLia.General;

namespace LorriLia.Setup.Settings
{
    public class QuickLinks : OCPage
    {
        protected HtmlForm ocform;
        protected OCScriptManager ScriptManager1;

        /// <summary>
        /// Each group pairs a table cell or container with its hyperlinks; a field with no matching
        /// control stays null.
        /// </summary>
        protected HtmlTableCell tdOrganizationSettings;
        protected HtmlGenericControl divOrganization;
        protected HyperLink hypOrganizationAdministrators;
        protected HyperLink hypResetPassword;
        protected HyperLink hypAddRemove;
        protected HtmlGenericControl imageAllOrg;

        protected HtmlTableCell tdEntireSite;
        protected HtmlGenericControl divSite;
        protected HyperLink hypRemoveUsers;
        protected HyperLink hySiteApps;
        protected HyperLink hypEmailTemplates;
        protected HyperLink hypManageLicense;
        protected HtmlGenericControl imgAllSite;

        /// <summary>
        /// Renaming a field breaks its control binding unless the control ID changes too.
        /// </summary>
        protected HyperLink hypChangePassword;
        protected HtmlGenericControl imgMyProfile;

        protected HtmlTableCell td1;
        protected HtmlGenericControl div1;
        protected HyperLink hypRestAPI;
    }
}
