/*
 * Builds the ASP.NET handler for the account edit page on top of the AccountEdit class. When the
 * framework initializes the page, it assembles the full control tree: head, body, and a form
 * holding a script manager, a resource control, menus, a hidden notification, a top button bar,
 * the metabase widgets and a bottom button bar. Most named controls are stored in members
 * inherited from the base class so that code there can reach them. Two helpers build the small
 * icon buttons and the one-cell tables that hold them. The file dependency list is built by the
 * first constructor and reused by every later instance.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;

namespace ASP
{
    public class crm_accounts_accountedit_aspx : LorriLia.CRM.Accounts.AccountEdit, System.Web.SessionState.IRequiresSessionState, IHttpHandler
    {
        /// <summary>
        /// Static, so it is shared by all instances. It becomes true once the first constructor has
        /// filled fileDependencies.
        /// </summary>
        private static bool initialized;
        /// <summary>
        /// Holds the wrapped dependency list for the page and its five user controls. It is built
        /// once and attached to each instance in FrameworkInitialize.
        /// </summary>
        private static object fileDependencies;

        public crm_accounts_accountedit_aspx()
        {
            AppRelativeVirtualPath = "~/CRM/Accounts/accountedit.aspx";
            // Only the first construction builds the list; later instances reuse the static value.
            if (!initialized)
            {
                fileDependencies = GetWrappedFileDependencies(new string[]
                {
                    "~/CRM/Accounts/accountedit.aspx",
                    "~/UserControl/Notify.ascx",
                    "~/general/metabase/widgets.ascx",
                    "~/UserControl/datetimeui1.ascx",
                    "~/crm/accounts/menus.ascx",
                    "~/UserControl/Framework/Buttonbar.ascx"
                });
                initialized = true;
            }
        }

        /// <summary>
        /// Gives a typed view of the request's profile. The cast assumes the application's profile
        /// is a DefaultProfile.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile
        {
            get { return (System.Web.Profile.DefaultProfile)Context.Profile; }
        }

        /// <summary>
        /// Returning false turns off automatic wiring of handlers by method name, such as
        /// Page_Load, so events must be hooked up explicitly.
        /// </summary>
        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        /// <summary>
        /// Casts the current HttpApplication to the site's global_asax type. The cast throws if the
        /// application is of another type.
        /// </summary>
        protected global_asax ApplicationInstance
        {
            get { return (global_asax)Context.ApplicationInstance; }
        }

        /// <summary>
        /// Order matters here: the base setup runs first, then the control tree is built, then the
        /// shared dependency list is attached to this instance.
        /// </summary>
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            BuildControlTree();
            AddWrappedFileDependencies(fileDependencies);
        }

        /// <summary>
        /// Returns the same constant on every call, independent of any instance state.
        /// </summary>
        public override int GetTypeHashCode()
        {
            return 1233990628;
        }

        /// <summary>
        /// Adds no behaviour of its own; the request runs through the base page pipeline.
        /// </summary>
        public override void ProcessRequest(HttpContext context)
        {
            base.ProcessRequest(context);
        }

        /// <summary>
        /// Culture is initialized before any child is created. Children are appended in render
        /// order: doctype and html opening tag, head, body, then the closing tag.
        /// </summary>
        private void BuildControlTree()
        {
            InitializeCulture();
            IParserAccessor parser = this;
            parser.AddParsedSubObject(new LiteralControl("\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.1//EN\" \"http://www.w3.org/TR/xhtml11/DTD/xhtml11.dtd\">\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            parser.AddParsedSubObject(BuildHead());
            parser.AddParsedSubObject(new LiteralControl("\r\n"));
            parser.AddParsedSubObject(BuildBody());
            parser.AddParsedSubObject(new LiteralControl("\r\n</html>\r\n"));
        }

        private HtmlHead BuildHead()
        {
            HtmlHead headControl = new HtmlHead("head");
            // The head and Body members are not declared in this class, so they come from a base
            // class. Assigning them exposes these elements to that code.
            head = headControl;
            headControl.ID = "head";
            ((IParserAccessor)headControl).AddParsedSubObject(new HtmlTitle());
            return headControl;
        }

        private HtmlGenericControl BuildBody()
        {
            HtmlGenericControl body = new HtmlGenericControl("body");
            Body = body;
            body.ID = "Body";
            IParserAccessor parser = body;
            parser.AddParsedSubObject(new LiteralControl("\r\n    "));
            parser.AddParsedSubObject(BuildForm());
            parser.AddParsedSubObject(new LiteralControl("\r\n"));
            return body;
        }

        private HtmlForm BuildForm()
        {
            HtmlForm form = new HtmlForm();
            ocform = form;
            form.ID = "ocform";
            // Enter-key submission is pointed at the hidden, disabled DoNothing link added further
            // down, not at Save or Delete. The ID is resolved only when the form renders, so it
            // can name a control added later.
            form.DefaultButton = "DoNothing";
            IParserAccessor parser = form;

            parser.AddParsedSubObject(new LiteralControl("\r\n    "));
            LorriLia.Component.Web.UI.OCScriptManager scriptManager = new LorriLia.Component.Web.UI.OCScriptManager();
            ScriptManager1 = scriptManager;
            scriptManager.ID = "ScriptManager1";
            parser.AddParsedSubObject(scriptManager);

            parser.AddParsedSubObject(new LiteralControl("\r\n    "));
            LorriLia.CustomControl.ZenreNoResource webResource = new LorriLia.CustomControl.ZenreNoResource();
            ZenreNoResource1 = webResource;
            // The skin is applied before the ID and other properties are set, so values assigned
            // afterwards override it.
            webResource.ApplyStyleSheetSkin(this);
            webResource.ID = "ZenreNoResource1";
            webResource.IsBasicFunctions = true;
            parser.AddParsedSubObject(webResource);

            parser.AddParsedSubObject(new LiteralControl("\r\n    "));
            crm_accounts_menus_ascx menu = new crm_accounts_menus_ascx();
            menuup = menu;
            // Each user control is initialized against the page before its ID is set and it joins
            // the tree.
            menu.InitializeAsUserControl(Page);
            menu.ID = "menuup";
            parser.AddParsedSubObject(menu);

            parser.AddParsedSubObject(new LiteralControl("\r\n    <table style=\"width: 100%\" cellpadding=\"0\" cellspacing=\"0\" border=\"0\" class=\"topgap\">\r\n        <tr>\r\n            <td>\r\n                "));
            usercontrol_notify_ascx notify = new usercontrol_notify_ascx();
            notifyMsg = notify;
            notify.InitializeAsUserControl(Page);
            notify.ID = "notifyMsg";
            notify.Text = "There are errors, please look below for description";
            // Starts hidden with a fixed message, and renders only once something sets Visible to
            // true.
            notify.Visible = false;
            parser.AddParsedSubObject(notify);

            parser.AddParsedSubObject(new LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.LinkButton doNothingButton = new System.Web.UI.WebControls.LinkButton();
            DoNothing = doNothingButton;
            doNothingButton.ApplyStyleSheetSkin(this);
            doNothingButton.ID = "DoNothing";
            // Disabled and styled display: none, so it never shows and cannot be clicked. It
            // serves only as the form's default-button target.
            doNothingButton.Enabled = false;
            ((IAttributeAccessor)doNothingButton).SetAttribute("style", "display: none;");
            parser.AddParsedSubObject(doNothingButton);

            parser.AddParsedSubObject(new LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n                "));
            // The top bar, Table2, holds three controls. Save is light-styled and keeps its own
            // validation setting. Delete is plain and skips validation. Cancel is a hyperlink with
            // no URL set here. The table itself is not kept in a field.
            HtmlTable topTable = CreateButtonTable(
                "Table2",
                btnTopSave = CreateSmallButton("btnTopSave", "Save", "~/images/icons/Small/Save.gif", true, true),
                btnTopDelete = CreateSmallButton("btnTopDelete", "Delete", "~/images/icons/Small/delete.gif", false, false),
                hypCancel = new System.Web.UI.WebControls.HyperLink { ID = "hypCancel", CssClass = "cancel-link", Text = "Cancel" },
                "\r\n                                ");
            parser.AddParsedSubObject(topTable);

            parser.AddParsedSubObject(new LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n                "));
            general_metabase_widgets_ascx widgets = new general_metabase_widgets_ascx();
            main = widgets;
            widgets.InitializeAsUserControl(Page);
            widgets.ID = "main";
            parser.AddParsedSubObject(widgets);

            parser.AddParsedSubObject(new LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n                "));
            // The bottom bar reuses the same layout with only the Back button, and its other two
            // slots get empty literals. Unlike the top bar, it is stored in Table1.
            HtmlTable bottomTable = CreateButtonTable(
                "Table1",
                // The code-behind's version has one bar: its back button stands here.
                btnBack = CreateSmallButton("btnBack", "Back", "~/images/icons/Small/back.gif", true, false),
                new LiteralControl(string.Empty),
                new LiteralControl(string.Empty),
                "\r\n                            ");
            Table1 = bottomTable;
            parser.AddParsedSubObject(bottomTable);

            parser.AddParsedSubObject(new LiteralControl("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n    "));
            return form;
        }

        /// <summary>
        /// Applies the skin first, then the ID. For example, ("btnBack", "Back", back icon, true,
        /// false) yields CssClass light-m2, an AlternateText attribute of "Back", view state off,
        /// the back icon as primary icon, and CausesValidation false.
        /// </summary>
        private LorriLia.Component.Web.UI.OcSmallButton CreateSmallButton(string id, string text, string iconUrl, bool isLight, bool causesValidation)
        {
            LorriLia.Component.Web.UI.OcSmallButton button = new LorriLia.Component.Web.UI.OcSmallButton();
            button.ApplyStyleSheetSkin(this);
            button.ID = id;
            if (isLight)
            {
                button.CssClass = "light-m2";
                ((IAttributeAccessor)button).SetAttribute("AlternateText", text);
            }
            // View state is off for every button built here, so runtime changes to them are not
            // carried across postbacks.
            button.EnableViewState = false;
            button.Icon.PrimaryIconUrl = iconUrl;
            button.Text = text;
            // Only false is ever written; when causesValidation is true, the control keeps its own
            // default.
            if (!causesValidation)
            {
                button.CausesValidation = false;
            }
            return button;
        }

        /// <summary>
        /// Wraps three controls in a single-row, single-cell table with padding and spacing of 2.
        /// They render in argument order, with deleteIndent as the literal between the first and
        /// second and a fixed line break before the third.
        /// </summary>
        private HtmlTable CreateButtonTable(string id, Control saveButton, Control deleteButton, Control cancelButton, string deleteIndent)
        {
            HtmlTable table = new HtmlTable();
            table.CellPadding = 2;
            table.CellSpacing = 2;
            ((IAttributeAccessor)table).SetAttribute("style", "width: 100%");
            table.ID = id;

            HtmlTableCell cell = new HtmlTableCell("td");
            IParserAccessor parser = cell;
            parser.AddParsedSubObject(new LiteralControl("\r\n                            "));
            parser.AddParsedSubObject(saveButton);
            parser.AddParsedSubObject(new LiteralControl(deleteIndent));
            parser.AddParsedSubObject(deleteButton);
            parser.AddParsedSubObject(new LiteralControl("\r\n                            "));
            parser.AddParsedSubObject(cancelButton);
            parser.AddParsedSubObject(new LiteralControl("\r\n                        "));

            HtmlTableRow row = new HtmlTableRow();
            row.Cells.Add(cell);
            table.Rows.Add(row);
            return table;
        }
    }
}
