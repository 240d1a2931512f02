/*
 * Builds the server control tree for the rules admin page and hands each created control to the
 * same-named member inherited from RulesMain, so the page code can use it. The first constructor
 * call fills the static list of files the page depends on, and later instances reuse it.
 * FrameworkInitialize then points the page at its string resource, builds the tree and registers
 * those dependencies, in that order. The tree is put together top-down: a doctype and html
 * literal, the head, and a body holding a resource control and the form. The form holds the script
 * manager, menu, notify control, an error table and the role group table.
 */
using System.Web;
using System.Web.Profile;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.Component.Web.UI;
using LorriLia.CustomControl;

namespace ASP
{
    public class crm_admin_rulesmain_aspx : LorriLia.CRM.Admin.RulesMain, IRequiresSessionState, IHttpHandler
    {
        /// <summary>
        /// Set once the dependency list below has been stored, so later page instances skip
        /// building it again.
        /// </summary>
        private static bool initialized;
        private static object stringResource;
        private static object fileDependencies;

        public crm_admin_rulesmain_aspx()
        {
            AppRelativeVirtualPath = "~/CRM/Admin/RulesMain.aspx";
            // Static state is shared by every instance in the application domain, so this branch
            // normally runs only for the first request.
            if (!initialized)
            {
                // Lists the page and the five user controls it loads; a change to any of these
                // files invalidates the cached page.
                fileDependencies = GetWrappedFileDependencies(new string[]
                {
                    "~/CRM/Admin/RulesMain.aspx",
                    "~/UserControl/Notify.ascx",
                    "~/crm/admin/metaFieldmenus.ascx",
                    "~/UserControl/Framework/Buttonbar.ascx",
                    "~/general/Rules/RuleGroups.ascx",
                    "~/general/QuickHelp.ascx"
                });
                initialized = true;
            }
        }

        protected DefaultProfile Profile
        {
            get
            {
                // The cast throws if the configured profile object is not a DefaultProfile.
                return (DefaultProfile) Context.Profile;
            }
        }

        /// <summary>
        /// Returning false means Page_Load-style methods are not wired up by name, so handlers must
        /// be attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        /// <summary>
        /// Hides the base property to return the application object already cast to the global_asax
        /// type.
        /// </summary>
        protected new global_asax ApplicationInstance
        {
            get
            {
                return (global_asax)Context.ApplicationInstance;
            }
        }

        /// <summary>
        /// Adds children in argument order, wrapping each string in a LiteralControl so raw markup
        /// and whitespace render as given, while controls are added unchanged.
        /// </summary>
        private static void AddChildren(Control parent, params object[] children)
        {
            IParserAccessor accessor = parent;
            foreach (object child in children)
            {
                string text = child as string;
                if (text != null)
                {
                    accessor.AddParsedSubObject(new LiteralControl(text));
                }
                else
                {
                    accessor.AddParsedSubObject(child);
                }
            }
        }

        private static HtmlTableCell CreateCell(params object[] children)
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            AddChildren(cell, children);
            return cell;
        }

        /// <summary>
        /// Every row built here holds exactly one cell.
        /// </summary>
        private static HtmlTableRow CreateRow(HtmlTableCell cell)
        {
            HtmlTableRow row = new HtmlTableRow();
            row.Cells.Add(cell);
            return row;
        }

        private HtmlHead BuildHead()
        {
            HtmlHead headControl = new HtmlHead("head");
            // The head control is assigned to the inherited member before its ID and children are
            // set.
            head = headControl;
            headControl.ID = "head";
            // Follows an empty title with a literal whose text is read from the page's string
            // resource by offset and length, so it depends on the resource pointer set in
            // FrameworkInitialize.
            AddChildren(headControl, new HtmlTitle(), CreateResourceBasedLiteralControl(0, 387, true));
            return headControl;
        }

        private ZenreNoResource BuildWebResource()
        {
            ZenreNoResource resource = new ZenreNoResource();
            ZenreNoResource1 = resource;
            // Skins are applied before any explicit property, so the values set below take
            // precedence over skin values.
            resource.ApplyStyleSheetSkin(this);
            resource.ID = "ZenreNoResource1";
            resource.IsBasicFunctions = true;
            return resource;
        }

        private OCScriptManager BuildScriptManager()
        {
            OCScriptManager scriptManager = new OCScriptManager();
            ScriptManager1 = scriptManager;
            scriptManager.ID = "ScriptManager1";
            scriptManager.EnablePageMethods = true;
            return scriptManager;
        }

        private crm_admin_metafieldmenus_ascx BuildMenu()
        {
            crm_admin_metafieldmenus_ascx menu = new crm_admin_metafieldmenus_ascx();
            menuup = menu;
            // User controls created in code need this call to bind them to the page before they
            // take part in the page lifecycle.
            menu.InitializeAsUserControl(Page);
            menu.ID = "menuup";
            return menu;
        }

        private usercontrol_notify_ascx BuildErrorTag()
        {
            usercontrol_notify_ascx notify = new usercontrol_notify_ascx();
            errorTag = notify;
            notify.InitializeAsUserControl(Page);
            notify.ID = "errorTag";
            return notify;
        }

        private HyperLink BuildCreateNewRoleLink()
        {
            HyperLink link = new HyperLink();
            createNewRole = link;
            link.ApplyStyleSheetSkin(this);
            link.ID = "createNewRole";
            link.Text = "Create a New Role";
            return link;
        }

        private HtmlTable BuildErrorDescTable()
        {
            HtmlTable table = new HtmlTable();
            errorDesc = table;
            table.ID = "errorDesc";
            // A single-row, single-cell table wrapping the link that creates a new role.
            table.Rows.Add(CreateRow(CreateCell("\r\n                ", BuildCreateNewRoleLink(), "\r\n            ")));
            return table;
        }

        private general_quickhelp_ascx BuildQuickHelp()
        {
            general_quickhelp_ascx help = new general_quickhelp_ascx();
            quickhelp1 = help;
            help.InitializeAsUserControl(Page);
            help.ID = "quickhelp1";
            // Matches the 650px width of the floating div that wraps this control in
            // BuildRoleGroupTable.
            help.Width = new Unit(650d, UnitType.Pixel);
            return help;
        }

        private general_rules_rulegroups_ascx BuildRuleGroup()
        {
            general_rules_rulegroups_ascx groups = new general_rules_rulegroups_ascx();
            ruleGroup = groups;
            groups.InitializeAsUserControl(Page);
            groups.ID = "ruleGroup";
            return groups;
        }

        private OcSmallButton BuildNextButton()
        {
            OcSmallButton button = new OcSmallButton();
            hypNext = button;
            button.ApplyStyleSheetSkin(this);
            button.ID = "hypNext";
            // With view state off, properties set here are not carried across postbacks and come
            // from this builder on each request.
            button.EnableViewState = false;
            button.Icon.PrimaryIconUrl = "~/images/icons/Small/Next.png";
            // No postback happens on click; the client-side function named in OnClientClicking
            // runs instead.
            button.AutoPostBack = false;
            button.OnClientClicking = "transferWindow";
            button.Text = "Next";
            ((IAttributeAccessor)button).SetAttribute("alternatetext", "go to the next screen");
            return button;
        }

        private HyperLink BuildCancelLink()
        {
            HyperLink link = new HyperLink();
            hypCancel = link;
            link.ApplyStyleSheetSkin(this);
            link.ID = "hypCancel";
            link.Text = "Back to list";
            return link;
        }

        private HtmlTableCell BuildButtonCell()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            IAttributeAccessor attributes = cell;
            attributes.SetAttribute("cellpadding", "2");
            attributes.SetAttribute("cellspacing", "2");
            attributes.SetAttribute("style", "padding:0 10px 10px 10px");
            AddChildren(cell,
                "\r\n                ", BuildNextButton(),
                "\r\n                ", BuildCancelLink(),
                "\r\n            ");
            return cell;
        }

        private HtmlTable BuildRuleGroupInnerTable()
        {
            HtmlTable table = new HtmlTable();
            IAttributeAccessor attributes = table;
            attributes.SetAttribute("class", "rfdTable noBorder");
            attributes.SetAttribute("style", "padding: 10px; min-width: 90%");
            // The inner table has two rows: the rule groups control, then the Next and Back
            // buttons cell.
            table.Rows.Add(CreateRow(CreateCell("\r\n                ", BuildRuleGroup(), "\r\n            ")));
            table.Rows.Add(CreateRow(BuildButtonCell()));
            return table;
        }

        private HtmlTable BuildRoleGroupTable()
        {
            HtmlTable table = new HtmlTable();
            roleGroupTable = table;
            ((IAttributeAccessor)table).SetAttribute("class", "topgap");
            table.ID = "roleGroupTable";
            // First row puts quick help in a right-floated div of the same 650px width; the second
            // row holds the rule group table.
            table.Rows.Add(CreateRow(CreateCell(
                "\r\n                <div style=\"margin: 0 5px 10px 5px; clear: both; float: right; width:650px\">\r\n                    ",
                BuildQuickHelp(),
                "\r\n                </div>\r\n            ")));
            table.Rows.Add(CreateRow(CreateCell("\r\n    ", BuildRuleGroupInnerTable(), "\r\n         ")));
            return table;
        }

        private HtmlForm BuildForm()
        {
            HtmlForm form = new HtmlForm();
            ocform = form;
            form.ID = "ocform";
            // Child order here is render order: script manager first, then menu, notifications,
            // the error table and the role group table.
            AddChildren(form,
                "\r\n     ", BuildScriptManager(),
                "  \r\n    ", BuildMenu(),
                "\r\n    ", BuildErrorTag(),
                "\r\n    ", BuildErrorDescTable(),
                "\r\n        ", BuildRoleGroupTable(),
                "\r\n    ");
            return form;
        }

        private HtmlGenericControl BuildBody()
        {
            HtmlGenericControl body = new HtmlGenericControl("body");
            Body = body;
            body.ID = "Body";
            AddChildren(body,
                "\r\n    ", BuildWebResource(),
                "\r\n    \r\n    ", BuildForm(),
                "\r\n");
            return body;
        }

        private void BuildControlTree()
        {
            // Culture is set before any control is created so controls built below see the request
            // culture.
            InitializeCulture();
            // Writes the XHTML 1.1 doctype and opening html tag as literals around the head and
            // body controls, then closes the html tag.
            AddChildren(this,
                "\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.1//EN\" \"http://www.w3.org/TR/xhtml11/DTD/xhtml11.dtd\">\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n",
                BuildHead(),
                "\r\n",
                BuildBody(),
                "\r\n</html>\r\n");
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            // Must come before BuildControlTree because the head literal is read from this
            // resource.
            SetStringResourcePointer(stringResource, 0);
            BuildControlTree();
            // Registered after the tree is built, using the list stored on the first constructor
            // call.
            AddWrappedFileDependencies(fileDependencies);
        }

        public override int GetTypeHashCode()
        {
            // Fixed value identifying this page type for view state checks; changing it makes view
            // state from pages rendered with the old value fail validation.
            return -1576736957;
        }
    }
}
