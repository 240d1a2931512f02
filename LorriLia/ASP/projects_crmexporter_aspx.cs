/*
 * Builds the CRM export page's whole control tree in code rather than from markup.
 * FrameworkInitialize runs base setup, then BuildPage, then turns on request validation. BuildPage
 * nests the pieces through BuildHead, BuildBody and BuildForm. Each builder stores its new control
 * in the matching page field before setting its ID, so later page code can reach it by field.
 * Controls and literal markup are added in rendering order, so the order of AddParsedSubObject
 * calls fixes the HTML output.
 */
using System.Web;
using System.Web.Profile;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using LorriLia.CustomControl;
using LorriLia.General;
using LorriLia.Component.Web.UI;

namespace ASP
{
    /// <summary>
    /// Page that hosts the CRM export screen.
    /// </summary>
    public class projects_crmexporter_aspx : LorriLia.Projects.CRMExporter, IRequiresSessionState, IHttpHandler
    {
        #region Protected Members

        /// <summary>
        /// A direct cast, so an application instance of any other type throws InvalidCastException
        /// rather than returning null.
        /// </summary>
        protected global_asax ApplicationInstance { get { return (global_asax)this.Context.ApplicationInstance; } }
        /// <summary>
        /// Also a direct cast: a profile that is not a DefaultProfile throws on access.
        /// </summary>
        protected DefaultProfile Profile { get { return (DefaultProfile)this.Context.Profile; } }
        /// <summary>
        /// Returning false stops ASP.NET from wiring Page_Load-style methods by name, so handlers
        /// must be attached explicitly or through overrides.
        /// </summary>
        protected override bool SupportAutoEvents
        {
            get
            {
                return false;
            }
        }
        #endregion

        #region Constructor
        public projects_crmexporter_aspx()
        {
            // Sets the base path that the page uses to resolve "~" and other relative URLs.
            AppRelativeVirtualPath = "~/Projects/CRMExporter.aspx";
        }
        #endregion

        #region Page Layout
        /// <summary>
        /// Builds the control tree of the page.
        /// </summary>
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            BuildPage();
            // Runs after the tree is built; the request's form, query string and cookies are then
            // checked for dangerous input when they are read.
            Request.ValidateInput();
        }

        /// <summary>
        /// Adds the document, head and body to the page.
        /// </summary>
        private void BuildPage()
        {
            MaintainScrollPositionOnPostBack = true;
            // Called here so the culture is set before any control is created and added.
            InitializeCulture();

            // AddParsedSubObject is an explicit interface member, so it is reached through
            // IParserAccessor; each call appends a child, and call order becomes output order.
            IParserAccessor page = this;
            page.AddParsedSubObject(new LiteralControl("\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.1//EN\" \"http://www.w3.org/TR/xhtml11/DTD/xhtml11.dtd\">\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\n"));
            page.AddParsedSubObject(BuildHead());
            page.AddParsedSubObject(new LiteralControl("\n"));
            page.AddParsedSubObject(BuildBody());
            page.AddParsedSubObject(new LiteralControl("\n</html>\n"));
        }

        /// <summary>
        /// Creates the page head with its title.
        /// </summary>
        private HtmlHead BuildHead()
        {
            HtmlHead pageHead = new HtmlHead("head");
            // The field is assigned before the ID so that both refer to the same HtmlHead
            // instance.
            head = pageHead;
            pageHead.ID = "head";

            IParserAccessor headParser = pageHead;
            headParser.AddParsedSubObject(new HtmlTitle());
            return pageHead;
        }

        /// <summary>
        /// Creates the body holding the form.
        /// </summary>
        private HtmlGenericControl BuildBody()
        {
            HtmlGenericControl pageBody = new HtmlGenericControl("body");
            this.Body = pageBody;
            pageBody.ID = "Body";

            IParserAccessor bodyParser = pageBody;
            bodyParser.AddParsedSubObject(new LiteralControl("\n"));
            bodyParser.AddParsedSubObject(BuildForm());
            bodyParser.AddParsedSubObject(new LiteralControl("\n"));
            return pageBody;
        }

        /// <summary>
        /// Creates the form with the menu, the labels and the CSV mapping control.
        /// </summary>
        private HtmlForm BuildForm()
        {
            HtmlForm form = new HtmlForm();
            ocform = form;
            form.ID = "ocform";

            // Web resources
            ZenreNoResource webResource = new ZenreNoResource();
            ZenreNoResource1 = webResource;
            webResource.ApplyStyleSheetSkin(this);
            webResource.ID = "ZenreNoResource1";
            webResource.IsBasicFunctions = true;

            // Script manager
            OCScriptManager scriptManager = new OCScriptManager();
            ScriptManager1 = scriptManager;
            scriptManager.ID = "ScriptManager1";

            // Top menu
            projects_menus_ascx menu = new projects_menus_ascx();
            menuup = menu;
            // A user control created with new needs this call to bind it to the page before it
            // joins the tree.
            menu.InitializeAsUserControl(this.Page);
            menu.ID = "menuup";

            // Header message
            Label headerLabel = new Label();
            lblHdrMsg = headerLabel;
            headerLabel.ApplyStyleSheetSkin(this);
            headerLabel.ID = "lblHdrMsg";

            // Notice shown when there is nothing to export
            Label noTimeSheetLabel = new Label();
            lblNoTimeSheet = noTimeSheetLabel;
            noTimeSheetLabel.ApplyStyleSheetSkin(this);
            noTimeSheetLabel.ID = "lblNoTimeSheet";
            noTimeSheetLabel.Font.Bold = true;
            // Starts hidden, so it renders nothing until Visible is set to true.
            noTimeSheetLabel.Visible = false;

            // CSV mapping
            general_csvgenerator_ascx mapping = new general_csvgenerator_ascx();
            csvMapping = mapping;
            // Bound to the page the same way as the menu, for the same reason.
            mapping.InitializeAsUserControl(this.Page);
            mapping.ID = "csvMapping";

            // The literals between controls supply the surrounding table markup: the header label
            // sits in a two-column heading cell, and the notice label and the CSV mapping share
            // the next row, the mapping wrapped in a div.
            IParserAccessor formParser = form;
            formParser.AddParsedSubObject(new LiteralControl("\n "));
            formParser.AddParsedSubObject(webResource);
            formParser.AddParsedSubObject(new LiteralControl("\r\n"));
            formParser.AddParsedSubObject(scriptManager);
            formParser.AddParsedSubObject(new LiteralControl("\n\r\n "));
            formParser.AddParsedSubObject(menu);
            formParser.AddParsedSubObject(new LiteralControl("\r\n    <table>\r\n        <tr>\r\n            <td class=\"heading\" colspan=\"2\">\r\n                "));
            formParser.AddParsedSubObject(headerLabel);
            formParser.AddParsedSubObject(new LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr><td style=\"height:10px;\"></td></tr>\r\n\r\n        <tr>  \r\n            <td class=\"clear-m2\">\r\n\t\t\t "));
            formParser.AddParsedSubObject(noTimeSheetLabel);
            formParser.AddParsedSubObject(new LiteralControl("\r\n\t\t\t</td>\r\n            <td>\r\n                <div>\r\n                    "));
            formParser.AddParsedSubObject(mapping);
            formParser.AddParsedSubObject(new LiteralControl("\r\n                </div>\r\n            </td>\r\n        </tr>\r\n\r\n    </table>\r\n"));
            return form;
        }
        #endregion
    }
}
