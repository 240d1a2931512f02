/*
 * Declares the server controls of an organisation admin page as protected fields, grouped into
 * login, header, footer, stylesheet and welcome-message sections plus save and cancel buttons; the
 * class defines no behaviour of its own beyond what OCPage provides.
 */
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.General;
using LorriLia.Component.Web.UI;


namespace LorriLia.Extranet.Admin
{
    /// <summary>
    /// Fields stay protected and named exactly as the control IDs in the markup, because ASP.NET
    /// Web Forms binds parsed controls to same-named fields of the code-behind class.
    /// </summary>
    public class OrgDetails : OCPage
    {
        #region Controls

        protected OCScriptManager ScriptManager1;
        protected UserControl menuup;
        protected HtmlForm ocform;

        // Login
        protected Literal litLoginText;
        protected LinkButton lbLoginHTML;
        protected LinkButton lbLoginURL;
        protected HtmlImage imgLogin;
        protected OCToolTip OCTTLogin;

        // Header
        protected Label lblHeader;
        protected HtmlImage imgHeader;
        protected OCToolTip OCTTHeader;
        protected OCEditor txtHeader;
        protected HtmlGenericControl divHeader;
        /// <summary>
        /// Only header and footer have a disable button; the welcome section offers edit and reset
        /// alone.
        /// </summary>
        protected LinkButton lbHeaderDisable;
        protected LinkButton lbHeaderEdit;
        protected LinkButton lbHeaderReset;

        // Footer
        protected Label lblFooter;
        protected HtmlImage imgFooter;
        protected OCToolTip OCTTFooter;
        protected OCEditor txtFooter;
        protected HtmlGenericControl divFooter;
        protected LinkButton lbFooterDisable;
        protected LinkButton lbFooterEdit;
        protected LinkButton lbFooterReset;

        // Stylesheet
        protected Label lblStylesheet;
        protected HtmlImage imgStyles;
        protected OCToolTip OCTTStyles;
        /// <summary>
        /// The stylesheet uses a plain TextBox rather than an OCEditor, and it is the only section
        /// with preview and upload actions.
        /// </summary>
        protected TextBox txtStylesheet;
        protected LinkButton lbPreview;
        protected LinkButton lbStylesheetUpload;
        protected LinkButton lbStylesheetEdit;
        protected LinkButton lbStylesheetReset;

        // Welcome message
        protected Label lblWelcome;
        protected HtmlImage imgWelcome;
        protected OCToolTip OCTTWelcome;
        protected OCEditor txtWelcome;
        protected HtmlGenericControl divWelcome;
        protected LinkButton lbWelcomeEdit;
        protected LinkButton lbWelcomeReset;

        // Buttons
        protected OcSmallButton btnSave;
        protected OcSmallButton btnCancel;

        #endregion
    }
}
