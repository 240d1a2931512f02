/*
 * Builds the page for blocking applications for one role. It puts the page inside the Setting
 * master and gives that master a single content template. The template lays out a table holding a
 * role label, a blocked list box beside an active list box, and UnBlock, Block and Ok buttons.
 * Except for butOk, the controls are stored in fields that this class does not declare, so they
 * come from RoleApplBlock, whose code then reads them.
 */
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using Telerik.Web.UI;
using LorriLia.Component.Web.UI;
using LorriLia.Setup.Organization;

namespace ASP
{
    public class setup_organization_roleapplblock_aspx : RoleApplBlock, IRequiresSessionState
    {
        private static bool initialized;
        // A control of the markup that the code-behind does not declare.
        protected OcSmallButton butOk;
        private static object stringResource;

        public setup_organization_roleapplblock_aspx()
        {
            AppRelativeVirtualPath = "~/Setup/Organization/roleApplBlock.aspx";
            if (!initialized)
            {
                initialized = true;
            }
        }

        /// <summary>
        /// With false, ASP.NET does not auto-wire methods such as Page_Load by name, so handlers
        /// must be attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            // Registers the string resource that CreateResourceBasedLiteralControl reads later in
            // BuildDetailContent.
            SetStringResourcePointer(stringResource, 0);
            // The master page can only be set here, before the content templates are added and
            // before PreInit finishes.
            // The Setting master, to which the code-behind casts its master (heading and buttons).
            MasterPageFile = "~/Setup/master/Setting.master";
            // Runs before the template is added, so the culture is set before any localized text
            // is produced.
            InitializeCulture();
            // "detailContent" has to match a ContentPlaceHolder ID in the master, otherwise the
            // page fails at run time.
            AddContentTemplate("detailContent", new CompiledTemplateBuilder(BuildDetailContent));
            // This newline goes into the page's own control tree, not into the content template.
            AddParsedSubObject(new LiteralControl("\r\n"));
        }

        /// <summary>
        /// Runs when the master instantiates the placeholder. Literal HTML and controls are added
        /// alternately, and the order of the AddParsedSubObject calls is the order in which they
        /// render, so moving a call moves that element in the output.
        /// </summary>
        private void BuildDetailContent(Control container)
        {
            IParserAccessor parser = container;

            parser.AddParsedSubObject(new LiteralControl("\r\n    <table style=\"width: 100%\" cellspacing=\"0\" cellpadding=\"2\" border=\"0\" class=\"topgap\">\r\n        <tr>\r\n            <td>\r\n                "));
            // The text given here is the fallback wording for the Localize control.
            loc2 = CreateLocalize("loc2", "Allows you to block applications for a role.");
            parser.AddParsedSubObject(loc2);

            parser.AddParsedSubObject(new LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n                <table border=\"0\" cellpadding=\"2\" cellspacing=\"2\">\r\n                    <tr>\r\n                        <td colspan=\"2\">\r\n                            "));
            loc3 = CreateLocalize("loc3", "Role");
            parser.AddParsedSubObject(loc3);

            parser.AddParsedSubObject(new LiteralControl(":\r\n                            "));
            lblRoleName = new Label();
            // With TemplateControl set to this page, "~/" paths used by the control resolve
            // against this page.
            lblRoleName.TemplateControl = this;
            // Applies the page's stylesheet theme skin before the ID is set and the control is
            // added.
            lblRoleName.ApplyStyleSheetSkin(this);
            lblRoleName.ID = "lblRoleName";
            parser.AddParsedSubObject(lblRoleName);

            parser.AddParsedSubObject(new LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td  style=\"width: 50%\">\r\n                            "));
            loc4 = CreateLocalize("loc4", "Blocked Applications");
            parser.AddParsedSubObject(loc4);

            parser.AddParsedSubObject(new LiteralControl("\r\n                        </td>\r\n                        <td  style=\"width: 50%\">\r\n                            &nbsp;"));
            loc5 = CreateLocalize("loc5", "Active Applications");
            parser.AddParsedSubObject(loc5);

            parser.AddParsedSubObject(new LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td>\r\n                            "));
            lstBlocked = CreateListBox("lstBlocked");
            parser.AddParsedSubObject(lstBlocked);

            parser.AddParsedSubObject(new LiteralControl("\r\n                        </td>\r\n                        <td>\r\n                            "));
            lstActive = CreateListBox("lstActive");
            parser.AddParsedSubObject(lstActive);

            parser.AddParsedSubObject(new LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td>\r\n                            "));
            btnRemove = CreateButton("btnRemove", "UnBlock", "~/images/icons/Small/delete.png", "UnBlock", "UnBlock Applications");
            parser.AddParsedSubObject(btnRemove);

            parser.AddParsedSubObject(new LiteralControl("\r\n                        </td>\r\n                        <td>\r\n                            "));
            btnAdd = CreateButton("btnAdd", "Block", "~/images/icons/Small/Add.png", "Block", "Block");
            parser.AddParsedSubObject(btnAdd);

            // Markup between the Block button and the Ok button comes from the registered string
            // resource rather than an inline literal.
            parser.AddParsedSubObject(CreateResourceBasedLiteralControl(0, 282, true));
            // Passing null leaves out the AlternateText attribute for this button only.
            butOk = CreateButton("butOk", "Ok", "~/images/icons/Small/Ok.png", "Finished", null);
            parser.AddParsedSubObject(butOk);

            parser.AddParsedSubObject(new LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                </table>\r\n            </td>\r\n        </tr>\r\n    </table>\r\n"));
        }

        private Localize CreateLocalize(string id, string text)
        {
            Localize localize = new Localize();
            localize.TemplateControl = this;
            localize.ID = id;
            localize.Text = text;
            return localize;
        }

        /// <summary>
        /// Both list boxes go through this helper, so they share the same skin and height.
        /// </summary>
        private ListBox CreateListBox(string id)
        {
            ListBox listBox = new ListBox();
            listBox.TemplateControl = this;
            listBox.ApplyStyleSheetSkin(this);
            listBox.ID = id;
            // Seven items show without scrolling.
            listBox.Rows = 7;
            return listBox;
        }

        /// <summary>
        /// The command name is passed in the button's command event arguments, which lets one
        /// handler tell UnBlock, Block and Ok apart.
        /// </summary>
        private OcSmallButton CreateButton(string id, string commandName, string iconUrl, string text, string alternateText)
        {
            OcSmallButton button = new OcSmallButton();
            button.TemplateControl = this;
            button.ApplyStyleSheetSkin(this);
            button.ID = id;
            if (alternateText != null)
            {
                button.Attributes["AlternateText"] = alternateText;
            }
            button.CommandName = commandName;
            // With view state off, the properties set here are not saved between requests, so they
            // come only from this code each time the template is built.
            button.EnableViewState = false;
            button.Icon.PrimaryIconUrl = iconUrl;
            button.Text = text;
            return button;
        }
    }
}
