/*
 * Builds the note-editing page on top of LorriLia.CRM.EditNote by assembling its control tree in
 * code: head, body, form, script manager, button bar, a title cell holding a name label, and the
 * note editor control. FrameworkInitialize drives the build: it calls __BuildControlTree, which
 * calls the per-control builder methods, and each builder creates its control, stores it in a page
 * field and adds children in markup order. The constructor computes a file-dependency list once
 * per type and keeps it in static state that every instance then registers. A small factory class
 * at the end only creates new page instances.
 */
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;


namespace ASP
{
    /// <summary>
    /// Implementing IRequiresSessionState gives requests to this page read and write access to
    /// session state.
    /// </summary>
    public class crm_editnote_aspx : LorriLia.CRM.EditNote, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler
    {
        /// <summary>
        /// Static, so only the first constructed instance builds the dependency list; later
        /// instances reuse __fileDependencies.
        /// </summary>
        private static bool __initialized;

        /// <summary>
        /// Shared by all instances; FrameworkInitialize passes it to AddWrappedFileDependencies on
        /// every request.
        /// </summary>
        private static object __fileDependencies;

        /// <summary>
        /// Filled by __BuildControllblName and shown inside cellTitle after the bold "Note:" text.
        /// </summary>
        protected System.Web.UI.WebControls.Label lblName;

        protected System.Web.UI.HtmlControls.HtmlTableCell cellTitle;

        [System.Diagnostics.DebuggerNonUserCode]
        protected override void FrameworkInitialize()
        {
            // Order matters: base setup runs first, then the tree is built, then dependencies are
            // attached; the constructor has already filled __fileDependencies by this point.
            base.FrameworkInitialize();
            __BuildControlTree(this);
            AddWrappedFileDependencies(__fileDependencies);
        }
        [System.Diagnostics.DebuggerNonUserCode]
        public override int GetTypeHashCode()
        {
            // Returns a fixed constant, so every instance of this page type reports the same hash.
            return 1953047328;
        }
        [System.Diagnostics.DebuggerNonUserCode]
        public override void ProcessRequest(System.Web.HttpContext context)
        {
            base.ProcessRequest(context);
        }


        protected global_asax ApplicationInstance
        {
            get
            {
                // The cast throws InvalidCastException if the running application object is not a
                // global_asax.
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }

        protected System.Web.Profile.DefaultProfile Profile
        {
            get
            {
                // The cast assumes the profile provider yields a DefaultProfile; any other profile
                // type makes this getter throw.
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        protected override bool SupportAutoEvents
        {
            get
            {
                // With false, handlers such as Page_Load are not wired up by name; the base class
                // must attach its event handlers explicitly.
                return false;
            }
        }
        [System.Diagnostics.DebuggerNonUserCode]
        public crm_editnote_aspx()
        {
            this.AppRelativeVirtualPath = "~/CRM/EditNote.aspx";
            if ((global::ASP.crm_editnote_aspx.__initialized == false))
            {
                string[] dependencies;
                // The page itself plus seven user-control files; a change to any of these eight
                // paths counts as a change to this page.
                dependencies = new string[8];
                dependencies[0] = "~/CRM/EditNote.aspx";
                dependencies[1] = "~/general/Document/DocumentAttach.ascx";
                dependencies[2] = "~/general/Document/UploadAttachment.ascx";
                dependencies[3] = "~/general/note/EditNote.ascx";
                dependencies[4] = "~/general/relation/ocrelation.ascx";
                dependencies[5] = "~/UserControl/FreeGuardWarning.ascx";
                dependencies[6] = "~/UserControl/Notify.ascx";
                dependencies[7] = "~/CRM/ButtonBarCtrl.ascx";
                __fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.crm_editnote_aspx.__initialized = true;
            }
        }
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.HtmlControls.HtmlTitle __BuildControl__control2()
        {
            System.Web.UI.HtmlControls.HtmlTitle __ctrl;

            // The title is created with no text, so it starts out empty.
            __ctrl = new System.Web.UI.HtmlControls.HtmlTitle();


            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.HtmlControls.HtmlHead __BuildControlhead()
        {
            System.Web.UI.HtmlControls.HtmlHead __ctrl;

            __ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");

            // The field is set before children are added, so the base class sees the same head
            // instance that ends up in the tree.
            this.head = __ctrl;
            __ctrl.ID = "head";
            System.Web.UI.HtmlControls.HtmlTitle __ctrl2;

            __ctrl2 = this.__BuildControl__control2();

            System.Web.UI.IParserAccessor __parser;

            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // Adding the title through IParserAccessor places it inside the head as a parsed
            // child.
            __parser.AddParsedSubObject(__ctrl2);

            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        private LorriLia.Component.Web.UI.OCScriptManager __BuildControlScriptManager1()
        {
            LorriLia.Component.Web.UI.OCScriptManager __ctrl;

            __ctrl = new LorriLia.Component.Web.UI.OCScriptManager();

            // Exposing the script manager through a field lets base-class code reach it after the
            // tree is built.
            this.ScriptManager1 = __ctrl;
            __ctrl.ID = "ScriptManager1";

            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        private crm_buttonbarctrl_ascx __BuildControlmenuup()
        {
            crm_buttonbarctrl_ascx __ctrl;

            __ctrl = new crm_buttonbarctrl_ascx();

            this.menuup = __ctrl;
            // The user control is tied to the page before it gets its ID and joins the tree, so it
            // follows this page's lifecycle.
            __ctrl.InitializeAsUserControl(this.Page);
            __ctrl.ID = "menuup";

            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.Label __BuildControllblName()
        {
            System.Web.UI.WebControls.Label __ctrl;

            __ctrl = new System.Web.UI.WebControls.Label();

            this.lblName = __ctrl;
            // Applies any stylesheet skin from the page's theme to the label before it is used.
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "lblName";

            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControlcellTitle()
        {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;

            // Renders as a td element, so the cell sits inside the inline table markup added by
            // __BuildControlocform.
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");

            this.cellTitle = __ctrl;
            __ctrl.ID = "cellTitle";
            System.Web.UI.IParserAccessor __parser;

            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // Children render in the order they are added here: the bold caption, then lblName,
            // then trailing whitespace.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <b>Note</b>:\r\n                            "));
            System.Web.UI.WebControls.Label __ctrl2;

            __ctrl2 = this.__BuildControllblName();

            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));

            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        private general_note_editnote_ascx __BuildControlnoteCtrl()
        {
            general_note_editnote_ascx __ctrl;

            __ctrl = new general_note_editnote_ascx();

            this.noteCtrl = __ctrl;
            // Same pattern as menuup: the editor control is linked to the page before it is placed
            // in the table.
            __ctrl.InitializeAsUserControl(this.Page);
            __ctrl.ID = "noteCtrl";

            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.HtmlControls.HtmlForm __BuildControlocform()
        {
            System.Web.UI.HtmlControls.HtmlForm __ctrl;

            __ctrl = new System.Web.UI.HtmlControls.HtmlForm();

            this.ocform = __ctrl;
            __ctrl.ID = "ocform";
            System.Web.UI.IParserAccessor __parser;

            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // Literals and controls alternate so the rendered form matches the markup: script
            // manager, button bar, then a two-row table with cellTitle in the first row and
            // noteCtrl in the second.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            LorriLia.Component.Web.UI.OCScriptManager __ctrl2;

            __ctrl2 = this.__BuildControlScriptManager1();

            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            crm_buttonbarctrl_ascx __ctrl3;

            __ctrl3 = this.__BuildControlmenuup();

            __parser.AddParsedSubObject(__ctrl3);
            // This literal opens the outer table and an inner table; the next literal closes them,
            // so the two must change together.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <table style=\"width: 100%\" cellspacing=\"0\" cellpadding=\"2\" border=\"0\" class=\"topgap\">\r\n        <tr>\r\n            <td>\r\n                <table>\r\n                    <tr>\r\n                        "));
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl4;

            __ctrl4 = this.__BuildControlcellTitle();

            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </tr>\r\n                </table>\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n                "));
            general_note_editnote_ascx __ctrl5;

            __ctrl5 = this.__BuildControlnoteCtrl();

            __parser.AddParsedSubObject(__ctrl5);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n    "));

            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlBody()
        {
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl;

            __ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("body");

            // Stored in Body so the base class can reach the body element directly.
            this.Body = __ctrl;
            __ctrl.ID = "Body";
            System.Web.UI.IParserAccessor __parser;

            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.HtmlControls.HtmlForm __ctrl2;

            __ctrl2 = this.__BuildControlocform();

            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));

            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        private void __BuildControlTree(crm_editnote_aspx __ctrl)
        {
            // Culture is set up before any control is created, so controls built below see the
            // request culture.
            this.InitializeCulture();
            System.Web.UI.IParserAccessor __parser;

            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // Literal markup before and after the head and body controls supplies the doctype and
            // the html element that wraps them.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.1//EN\" \"http://www.w3.org/TR/xhtml11/DTD/xhtml11.dtd\">\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            System.Web.UI.HtmlControls.HtmlHead __ctrl2;

            __ctrl2 = this.__BuildControlhead();

            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl3;

            __ctrl3 = this.__BuildControlBody();

            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</html>\r\n"));
        }
    }
}

namespace __ASP
{
    using System.Web.UI;
    using ASP;
    /// <summary>
    /// The private constructor means this class is never instantiated; it only supplies the static
    /// creator below.
    /// </summary>
    internal class FastObjectFactory_app_web_editnote_aspx_dd0192d6
    {
        private FastObjectFactory_app_web_editnote_aspx_dd0192d6()
        {
        }

        private static object Create_ASP_crm_editnote_aspx()
        {
            // Each call returns a new page; its constructor builds the static dependency list only
            // on the first call.
            return new ASP.crm_editnote_aspx();
        }
    }
}
