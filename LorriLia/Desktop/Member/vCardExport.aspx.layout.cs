/*
 * Builds the page's control tree in code rather than from markup. FrameworkInitialize calls
 * buildPage, which adds the doctype, head, body and form as controls in render order, and
 * buildForm creates each server control and assigns it to the matching field declared in the
 * designer partial. Because this runs before OnInit, btnExport and notifyMsg already exist when
 * InitializeComponent attaches handlers and when the export code shows messages. Static HTML is
 * added as LiteralControl pieces between controls, so the order of Add calls is the order of the
 * output.
 */
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace LorriLia.Desktop.Member
{
    public partial class VCardExport
    {
        /// <summary>
        /// Returning false stops ASP.NET from wiring Page_Load by name, so the Load handler runs
        /// only through the explicit subscription in InitializeComponent.
        /// </summary>
        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            // Controls must exist before OnInit subscribes to btnExport.Click; building them later
            // would leave btnExport null at that point.
            buildPage();
            // Marks the request collections for validation, so values such as the d and f query
            // keys are checked when they are read later.
            Request.ValidateInput();
        }

        private void buildPage()
        {
            // Called here so the request culture is set before any localized text controls are
            // created.
            InitializeCulture();

            Controls.Add(new LiteralControl("\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.1//EN\" \"http://www.w3.org/TR/xhtml11/DTD/xhtml11.dtd\">\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));

            head = new HtmlHead("head");
            head.ID = "head";
            head.Controls.Add(new HtmlTitle());
            Controls.Add(head);

            Controls.Add(new LiteralControl("\r\n"));

            HtmlGenericControl body = new HtmlGenericControl("body");
            Body = body;
            body.ID = "Body";
            body.Controls.Add(new LiteralControl("\r\n    "));
            // The form sits inside body, so every server control from buildForm renders within it.
            body.Controls.Add(buildForm());
            body.Controls.Add(new LiteralControl("\r\n"));
            Controls.Add(body);

            Controls.Add(new LiteralControl("\r\n</html>\r\n"));
        }

        private HtmlForm buildForm()
        {
            ocform = new HtmlForm();
            ocform.ID = "ocform";

            ZenreNoResource1 = new LorriLia.CustomControl.ZenreNoResource();
            // The skin is applied before the control's own properties are set, so the explicit
            // values below override skin values.
            ZenreNoResource1.ApplyStyleSheetSkin(this);
            ZenreNoResource1.ID = "ZenreNoResource1";
            ZenreNoResource1.IsBasicFunctions = true;

            ScriptManager1 = new LorriLia.Component.Web.UI.OCScriptManager();
            ScriptManager1.ID = "ScriptManager1";

            // User controls are loaded from their .ascx paths and cast to their code-behind types;
            // the cast throws if the file's class differs.
            menuup = (LorriLia.Desktop.Member.Menus)LoadControl("~/desktop/member/Menus.ascx");
            menuup.ID = "menuup";

            loc1 = newLocalize("loc1", "The data will be exported into a VCard (VCF file) which can be opened using Microsoft Outlook (in Microsoft Office).");
            loc2 = newLocalize("loc2", "After making your selections, choose <b>Export</b> to transfer the data, then choose <b>OK</b>.");
            loc3 = newLocalize("loc3", "Specify what to do with the file (open from its location or save to disk), then choose <b>OK</b>.");
            loc4 = newLocalize("loc4", "To abort, choose <b>Cancel</b>");

            // exportData writes its error and status messages through this control.
            notifyMsg = (LorriLia.UserControl.Notify)LoadControl("~/UserControl/Notify.ascx");
            notifyMsg.ID = "notifyMsg";

            btnExport = new LorriLia.Component.Web.UI.OcSmallButton();
            btnExport.ApplyStyleSheetSkin(this);
            btnExport.ID = "btnExport";
            btnExport.CommandName = "Export";
            // With view state off, the onclick attribute has to be set again on every request,
            // which Page_Load does.
            btnExport.EnableViewState = false;
            btnExport.Icon.PrimaryIconUrl = "~/images/icons/Small/Export.gif";
            btnExport.Text = "Export";
            ((IAttributeAccessor)btnExport).SetAttribute("AltrnateText", "Export");

            hypCancel = new LorriLia.Component.Web.UI.OcSmallButton();
            hypCancel.ApplyStyleSheetSkin(this);
            hypCancel.ID = "hypCancel";
            hypCancel.EnableViewState = false;
            hypCancel.Icon.PrimaryIconUrl = "~/images/icons/Small/cancel.gif";
            // Cancel never posts back; it only runs the client function named transferWindow.
            hypCancel.AutoPostBack = false;
            hypCancel.OnClientClicking = "transferWindow";
            hypCancel.Text = "Cancel";

            ocform.Controls.Add(new LiteralControl("\r\n    "));
            ocform.Controls.Add(ZenreNoResource1);
            ocform.Controls.Add(new LiteralControl("\r\n    "));
            ocform.Controls.Add(ScriptManager1);
            ocform.Controls.Add(new LiteralControl("\r\n    "));
            ocform.Controls.Add(menuup);
            // These literal fragments open and close the surrounding table and list, so each
            // opening tag must stay balanced by a later fragment.
            ocform.Controls.Add(new LiteralControl("\r\n    <table class=\"topgap\">\r\n        <tr>\r\n            <td class=\"clear-s1\">\r\n                <ol>\r\n                    <li>\r\n                        "));
            ocform.Controls.Add(loc1);
            ocform.Controls.Add(new LiteralControl("\r\n                    </li>\r\n                    <li>\r\n                        "));
            ocform.Controls.Add(loc2);
            ocform.Controls.Add(new LiteralControl("\r\n                    </li>\r\n                    <li>\r\n                        "));
            ocform.Controls.Add(loc3);
            ocform.Controls.Add(new LiteralControl("\r\n                    </li>\r\n                </ol>\r\n                "));
            ocform.Controls.Add(loc4);
            ocform.Controls.Add(new LiteralControl(".\r\n                <br />\r\n                "));
            ocform.Controls.Add(notifyMsg);
            ocform.Controls.Add(new LiteralControl("\r\n                <table>\r\n                    <tr>\r\n                        <td>\r\n                <table>\r\n                    <tr>\r\n                        <td>\r\n                            "));
            ocform.Controls.Add(btnExport);
            ocform.Controls.Add(new LiteralControl("\r\n                            "));
            ocform.Controls.Add(hypCancel);
            ocform.Controls.Add(new LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                </table>\r\n            </td>\r\n        </tr>\r\n    </table>\r\n    "));

            return ocform;
        }

        /// <summary>
        /// Creates a Localize control with a fixed ID and text; the text may contain markup such as
        /// &lt;b&gt;, which is rendered as given.
        /// </summary>
        private static Localize newLocalize(string id, string text)
        {
            Localize localize = new Localize();
            localize.ID = id;
            localize.Text = text;
            return localize;
        }
    }
}
