/*
 * Builds the markup and control tree of a statistical reports page in code rather than from parsed
 * markup. Framework initialization runs the base setup, then assembles a doctype, a head with a
 * title, and a body whose form holds a script manager, a menu, explanatory text, two auto-posting
 * dropdowns for grouping and display type, a report viewer and a cancel button. Each created
 * control is also assigned to a member such as head, ocform, ddlGroup or cv2 so other page logic
 * can reach it. Static HTML is inserted as literals between controls, so the order of the add
 * calls is the order of the rendered page.
 */
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.Component.Web.UI;
using LorriLia.Tracker.Reports;

namespace ASP
{
    public class tracker_reports_statisticalreports_aspx : StatisticalReports, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler
    {
        #region Init container
        public tracker_reports_statisticalreports_aspx()
        {
            // Sets the app-relative path that ASP.NET uses to resolve "~/" URLs, such as the
            // cancel icon path below, against this page's location.
            AppRelativeVirtualPath = "~/Tracker/Reports/statisticalReports.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get
            {
                // With automatic event wiring off, methods such as Page_Load are not hooked up by
                // name, so any page handlers must be attached explicitly.
                return false;
            }
        }

        protected override void FrameworkInitialize()
        {
            // The base runs first, then the tree is built, and then request validation is switched
            // on so later reads of the request's form, query string and cookies are checked.
            base.FrameworkInitialize();
            BuildPage();
            Request.ValidateInput();
        }
        #endregion

        #region Page Layout
        private static void AddLiteral(IParserAccessor parent, string text)
        {
            // Wraps raw text in a LiteralControl so fixed HTML can sit between server controls in
            // the same child list.
            parent.AddParsedSubObject(new LiteralControl(text));
        }

        private void BuildPage()
        {
            // Runs before any control is created, so a culture set by this call is already in
            // effect while the text-bearing controls are built.
            InitializeCulture();

            IParserAccessor page = this;
            AddLiteral(page, "\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.1//EN\" \"http://www.w3.org/TR/xhtml11/DTD/xhtml11.dtd\">\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n");
            page.AddParsedSubObject(BuildHead());
            AddLiteral(page, "\r\n");
            page.AddParsedSubObject(BuildBody());
            AddLiteral(page, "\r\n</html>\r\n");
        }

        private HtmlHead BuildHead()
        {
            HtmlHead pageHead = new HtmlHead("head");
            // The control is stored in the member before its ID is set; both refer to the same
            // object, so the order does not matter.
            head = pageHead;
            pageHead.ID = "head";

            ((IParserAccessor)pageHead).AddParsedSubObject(new HtmlTitle());
            return pageHead;
        }

        private HtmlGenericControl BuildBody()
        {
            HtmlGenericControl pageBody = new HtmlGenericControl("body");
            Body = pageBody;
            pageBody.ID = "Body";

            IParserAccessor content = pageBody;
            AddLiteral(content, "\r\n    ");
            content.AddParsedSubObject(BuildForm());
            AddLiteral(content, "\r\n");
            return pageBody;
        }

        private HtmlForm BuildForm()
        {
            HtmlForm form = new HtmlForm();
            ocform = form;
            form.ID = "ocform";

            IParserAccessor content = form;

            AddLiteral(content, "\r\n    ");
            OCScriptManager scriptManager = new OCScriptManager();
            ScriptManager1 = scriptManager;
            scriptManager.ID = "ScriptManager1";
            content.AddParsedSubObject(scriptManager);

            AddLiteral(content, "\r\n    ");
            tracker_menus_ascx menu = new tracker_menus_ascx();
            menuup = menu;
            // Attaches the user control to this page before it is added to the form, so the user
            // control is set up as part of this page.
            menu.InitializeAsUserControl(Page);
            menu.ID = "menuup";
            content.AddParsedSubObject(menu);

            AddLiteral(content, "\r\n    <table class=\"topgap\" border=\"0\">\r\n        <tr>\r\n            <td colspan=\"2\">\r\n                <b>\r\n                    ");
            loc1 = new Localize();
            loc1.ID = "loc1";
            loc1.Text = "Binder:";
            content.AddParsedSubObject(loc1);

            AddLiteral(content, "\r\n                    ");
            loc71 = new Localize();
            loc71.ID = "loc71";
            // No text is set here; it sits right after the Binder label, so any text assigned to
            // it later renders beside that label.
            content.AddParsedSubObject(loc71);

            AddLiteral(content, "\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td class=\"clear-s1\" colspan=\"2\">\r\n                ");
            loc2 = new Localize();
            loc2.ID = "loc2";
            loc2.Text = "The Statistical Filter shows the number of items related to each item in a tracker list.";
            content.AddParsedSubObject(loc2);

            AddLiteral(content, "\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td class=\"clear-s1\" colspan=\"2\">\r\n                ");
            loc3 = new Localize();
            loc3.ID = "loc3";
            loc3.Text = "<b>Note: </b>If the reports do not look sharp, please increase the magnification.";
            content.AddParsedSubObject(loc3);

            AddLiteral(content, "\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n                <table class=\"boxBorder\">\r\n                    <tr>\r\n                        <td class=\"gray11\" nowrap=\"nowrap\">\r\n                            ");
            lblGroupBy = new Label();
            // Applying the theme skin before the properties below means the explicit ID and Text
            // values win over any values the skin supplies.
            lblGroupBy.ApplyStyleSheetSkin(this);
            lblGroupBy.ID = "lblGroupBy";
            lblGroupBy.Text = "Group By";
            lblGroupBy.Attributes["CssStyle"] = "gray11";
            content.AddParsedSubObject(lblGroupBy);

            AddLiteral(content, ":\r\n                        </td>\r\n                        <td class=\"light1-m1\" style=\"width: 100%\">\r\n                            ");
            ddlGroup = new DropDownList();
            ddlGroup.ApplyStyleSheetSkin(this);
            ddlGroup.ID = "ddlGroup";
            // Changing the selection posts the form back at once, so a new grouping can take
            // effect without a separate submit button.
            ddlGroup.AutoPostBack = true;
            content.AddParsedSubObject(ddlGroup);

            AddLiteral(content, "\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td class=\"gray11\" nowrap=\"nowrap\">\r\n                            ");
            loc5 = new Localize();
            loc5.ID = "loc5";
            loc5.Text = "Show As:";
            content.AddParsedSubObject(loc5);

            AddLiteral(content, "\r\n                        </td>\r\n                        <td class=\"light1-m1\" style=\"width: 100%\">\r\n                            ");
            ddlType = new DropDownList();
            ddlType.ApplyStyleSheetSkin(this);
            ddlType.ID = "ddlType";
            // Like the grouping list, this one posts back on every change of display type.
            ddlType.AutoPostBack = true;
            content.AddParsedSubObject(ddlType);

            AddLiteral(content, "\r\n                        </td>\r\n                    </tr>\r\n                </table>\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td align=\"left\" colspan=\"2\">\r\n                ");
            usercontrol_reports_reportscrystal_ascx viewer = new usercontrol_reports_reportscrystal_ascx();
            cv2 = viewer;
            // The report viewer is attached to the page the same way as the menu before being
            // placed in the table cell.
            viewer.InitializeAsUserControl(Page);
            viewer.ID = "cv2";
            content.AddParsedSubObject(viewer);

            AddLiteral(content, "\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td colspan=\"2\" class=\"light-m2\">\r\n                ");
            OcSmallButton cancelButton = new OcSmallButton();
            hypCancel = cancelButton;
            cancelButton.ApplyStyleSheetSkin(this);
            cancelButton.ID = "hypCancel";
            cancelButton.Text = "Cancel";
            // With view state and postback both off, the button does nothing on the server; a
            // click only calls the client-side function named transferWindow.
            cancelButton.EnableViewState = false;
            cancelButton.Icon.PrimaryIconUrl = "~/images/icons/Small/cancel.gif";
            cancelButton.AutoPostBack = false;
            cancelButton.OnClientClicking = "transferWindow";
            content.AddParsedSubObject(cancelButton);

            AddLiteral(content, "\r\n            </td>\r\n        </tr>\r\n    </table>\r\n    ");
            return form;
        }
        #endregion
    }
}
