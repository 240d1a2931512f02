/*
 * Builds the shortcut page's control tree in code rather than from markup. FrameworkInitialize
 * calls the Build methods in document order and places literal HTML between them, so the output
 * renders as one continuous page. Each builder also stores its control in a base-page field
 * (Head1, ocform, ScriptManager1, RadTreeView1, btnShortcut, hypCancel), which is how the base
 * page reaches these controls. Tree behaviour runs in client script: clicks on root nodes are
 * cancelled, and the first root node expands when the tree loads.
 */
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.Component.Web.UI;
using LorriLia.CustomControl;
using Telerik.Web.UI;

namespace ASP;

public class general_document_shortcut_aspx : LorriLia.General.Document.Shortcut, IRequiresSessionState
{
    /// <summary>
    /// onNodeClicking cancels any click on a level-0 node, so root nodes can never be selected;
    /// onTreeViewLoad expands node index 0. These function names must match the
    /// OnClientNodeClicking and OnClientLoad strings set in BuildTreeView.
    /// </summary>
    private const string HeadScript =
        "\r\n    <script type=\"text/javascript\">\r\n        function onNodeClicking(sender, args) {\r\n            var node = args.get_node();\r\n            if (node.get_level() == 0) {\r\n                args.set_cancel(true);\r\n            }\r\n        }\r\n        function onTreeViewLoad(sender, args) {\r\n            var node = sender.get_nodes().getNode(0);\r\n            node.expand();\r\n        }\r\n    </script>\r\n";

    public general_document_shortcut_aspx()
    {
        AppRelativeVirtualPath = "~/general/Document/Shortcut.aspx";
    }

    /// <summary>
    /// Returning false turns off name-based wiring of handlers such as Page_Load, so page events
    /// must be attached explicitly.
    /// </summary>
    protected override bool SupportAutoEvents
    {
        get { return false; }
    }

    protected override void FrameworkInitialize()
    {
        base.FrameworkInitialize();
        // Setting the culture first means every control built below is created under the request's
        // culture.
        InitializeCulture();

        Controls.Add(new LiteralControl("\r\n\r\n<!DOCTYPE html>\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
        // The order of these Add calls is the render order, so the head must come before the body
        // literal.
        Controls.Add(BuildHead());
        Controls.Add(new LiteralControl("\r\n<body id=\"Body\">\r\n    "));
        Controls.Add(BuildWebResource());
        Controls.Add(new LiteralControl("\r\n    "));
        Controls.Add(BuildForm());
        Controls.Add(new LiteralControl("\r\n</body>\r\n</html>\r\n"));

        // The markup turns request validation off for this page (ValidateRequestMode, which Mono
        // lacks); web.config turns it off for the whole site instead.
    }

    private HtmlHead BuildHead()
    {
        HtmlHead head = new HtmlHead("head");
        Head1 = head;
        head.ID = "Head1";
        head.Controls.Add(new LiteralControl(HeadScript));
        return head;
    }

    private ZenreNoResource BuildWebResource()
    {
        ZenreNoResource webResource = new ZenreNoResource();
        // Applies the matching skin from the page's stylesheet theme, if one exists, before the
        // control's own properties are set.
        webResource.ApplyStyleSheetSkin(this);
        webResource.IsBasicFunctions = true;
        return webResource;
    }

    private HtmlForm BuildForm()
    {
        HtmlForm form = new HtmlForm();
        ocform = form;
        form.ID = "ocform";

        OCScriptManager scriptManager = new OCScriptManager();
        ScriptManager1 = scriptManager;
        scriptManager.ID = "ScriptManager1";

        form.Controls.Add(new LiteralControl("\r\n        "));
        form.Controls.Add(scriptManager);
        form.Controls.Add(new LiteralControl("\r\n        <div style=\"margin: 15px\">\r\n            "));
        form.Controls.Add(BuildTreeView());
        form.Controls.Add(new LiteralControl("\r\n            <table cellspacing=\"2\" cellpadding=\"2\">\r\n                <tr>\r\n                    <td>\r\n                        "));
        form.Controls.Add(BuildShortcutButton());
        form.Controls.Add(new LiteralControl("\r\n                        "));
        form.Controls.Add(BuildCancelLink());
        form.Controls.Add(new LiteralControl("\r\n                    </td>\r\n                </tr>\r\n            </table>\r\n\r\n        </div>\r\n    "));
        return form;
    }

    private RadTreeView BuildTreeView()
    {
        RadTreeView treeView = new RadTreeView();
        RadTreeView1 = treeView;
        treeView.ApplyStyleSheetSkin(this);
        treeView.ID = "RadTreeView1";
        treeView.Height = Unit.Pixel(300);
        treeView.Attributes["style"] = "border: 1px solid #CBE7F5;";
        // Multiple nodes can be selected, but because of onNodeClicking, only nodes below the root
        // level.
        treeView.MultipleSelect = true;
        treeView.OnClientNodeClicking = "onNodeClicking";
        treeView.OnClientLoad = "onTreeViewLoad";
        return treeView;
    }

    private OcButton BuildShortcutButton()
    {
        OcButton button = new OcButton();
        btnShortcut = button;
        button.ApplyStyleSheetSkin(this);
        button.ContentTemplate = new ShortcutButtonContent();
        button.ID = "btnShortcut";
        button.Primary = true;
        // With view state off, the button's state is not kept across postbacks. The settings here
        // still apply on every request, because FrameworkInitialize rebuilds the button each time.
        button.EnableViewState = false;
        button.Attributes["alternatetext"] = "Create Shortcut";
        button.ButtonType = RadButtonType.StandardButton;
        return button;
    }

    private HyperLink BuildCancelLink()
    {
        HyperLink link = new HyperLink();
        hypCancel = link;
        link.ApplyStyleSheetSkin(this);
        link.ID = "hypCancel";
        link.Text = "Cancel";
        link.CssClass = "cancel-link";
        link.Attributes["onclick"] = "CloseRadWindow()";
        // With "#" as the target, clicking stays on this page, and the onclick script handles
        // closing.
        link.NavigateUrl = "#";
        return link;
    }

    /// <summary>
    /// Supplies the button's inner content: each instantiation adds a shortcut icon and the "Create
    /// Shortcut" label to the given container.
    /// </summary>
    private sealed class ShortcutButtonContent : ITemplate
    {
        public void InstantiateIn(Control container)
        {
            container.Controls.Add(new LiteralControl("\r\n                        \t\t<i class=\"icon-oc-shortcut buttonBarIcon\"></i>Create Shortcut&nbsp;\r\n                        \t"));
        }
    }
}
