/*
 * Builds the control tree of the note-editing page at ~/Tracker/editNote.aspx on top of
 * LorriLia.Tracker.EditNote. The constructor fills a static list of file dependencies the first
 * time an instance is made, and FrameworkInitialize then builds the tree and attaches that list.
 * The tree nests as page, head with title, body, form, and a table holding the script manager, a
 * "Note: " literal, the case-number label and the note user control. Each builder returns its
 * control and, where the control has an ID, also stores it in the matching base-class field.
 */
namespace ASP {
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;
    
    
    /// <summary>
    /// Page handler whose behaviour comes from EditNote; implementing IRequiresSessionState gives
    /// each request read-write session state.
    /// </summary>
    [CompilerGlobalScopeAttribute()]
    public class tracker_editnote_aspx : LorriLia.Tracker.EditNote, IRequiresSessionState, IHttpHandler {
        
        /// <summary>
        /// Set only after the dependency list has been wrapped, so instances after the first skip
        /// rebuilding it.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Wrapped dependency list shared by all instances; FrameworkInitialize reads it, so it
        /// must be filled here in the constructor before the tree is built.
        /// </summary>
        private static object @__fileDependencies;
        
        [DebuggerNonUserCode()]
        public tracker_editnote_aspx() {
            string[] dependencies;
            // Assigned on every instance, outside the once-only block below.
            base.AppRelativeVirtualPath = "~/Tracker/editNote.aspx";
            if ((@__initialized == false)) {
                // Ten slots, matching indexes 0 to 9 below; adding a dependency means growing this
                // size as well.
                dependencies = new string[10];
                dependencies[0] = "~/UserControl/Notify.ascx";
                dependencies[1] = "~/General/Ai/AiIntroAdmin.ascx";
                dependencies[2] = "~/UserControl/GuardWarning.ascx";
                dependencies[3] = "~/general/relation/ocregarding.ascx";
                dependencies[4] = "~/general/Document/UploadAttachment.ascx";
                dependencies[5] = "~/general/Document/DocumentAttach.ascx";
                dependencies[6] = "~/General/AI/AiSidebar.ascx";
                // The page's own markup is listed alongside the user controls, so it is tracked
                // too.
                dependencies[7] = "~/Tracker/editNote.aspx";
                dependencies[8] = "~/general/note/EditNote.ascx";
                dependencies[9] = "~/General/AI/AiResults.ascx";
                @__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                @__initialized = true;
            }
            // ScriptTimeout is in seconds and is set on every instance, not only the first.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// A direct cast, so it throws InvalidCastException if the configured profile is not a
        /// DefaultProfile.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// With false, handlers such as Page_Load are not wired up by name; the base class must
        /// attach its own event handlers.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// A direct cast of the running application object to the site's global_asax type.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlHead @__BuildControlhead() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            // The string passed in is the tag name; the ID is set separately below.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl1;
            // The base-class field is set before the title is added, so it points at the same head
            // instance that goes into the tree.
            this.head = @__ctrl;
            @__ctrl.ID = "head";
            @__ctrl1 = this.@__BuildControl__control2();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCScriptManager @__BuildControlScriptManager1() {
            LorriLia.Component.Web.UI.OCScriptManager @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Literal @__BuildControl__control3() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            @__ctrl.Text = "Note: ";
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblCaseNum() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblCaseNum = @__ctrl;
            // The page's stylesheet skin is applied before the properties below, so the CssClass
            // set afterwards takes precedence over any skin value.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblCaseNum";
            @__ctrl.CssClass = "p-l-4";
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private general_note_editnote_ascx @__BuildControlctrlEditNote() {
            general_note_editnote_ascx @__ctrl;
            @__ctrl = new general_note_editnote_ascx();
            this.ctrlEditNote = @__ctrl;
            // Binds the user control to this page before it is added to the form, so its own
            // children are built in the page's context.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "ctrlEditNote";
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlocform() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.ocform = @__ctrl;
            @__ctrl.ID = "ocform";
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = new System.Web.UI.LiteralControl("\r\n");
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlForm @__parent1;
            LorriLia.Component.Web.UI.OCScriptManager @__ctrl2;
            // Alias for the form; every child added through it lands in the form in document
            // order, so the order of these calls is the order of the rendered HTML.
            @__parent1 = @__ctrl;
            @__ctrl2 = this.@__BuildControlScriptManager1();
            ((System.Web.UI.IParserAccessor)(@__parent1)).AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            // Opens the table that the following literal, label and user control sit in; the
            // closing tags come in the last literal, so inserting controls between them changes
            // the table cells.
            @__ctrl3 = new System.Web.UI.LiteralControl("\r\n\r\n <table class=\"topgap\">\r\n\t<tr>\r\n\t <td>\r\n\t     <span>");
            ((System.Web.UI.IParserAccessor)(@__parent1)).AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.Literal @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control3();
            ((System.Web.UI.IParserAccessor)(@__parent1)).AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = new System.Web.UI.LiteralControl("</span>\r\n\t\t");
            ((System.Web.UI.IParserAccessor)(@__parent1)).AddParsedSubObject(@__ctrl5);
            System.Web.UI.WebControls.Label @__ctrl6;
            @__ctrl6 = this.@__BuildControllblCaseNum();
            ((System.Web.UI.IParserAccessor)(@__parent1)).AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = new System.Web.UI.LiteralControl("\r\n\t </td>\r\n\t</tr>\r\n\t<tr>\r\n\t <td>\r\n\t\t");
            ((System.Web.UI.IParserAccessor)(@__parent1)).AddParsedSubObject(@__ctrl7);
            general_note_editnote_ascx @__ctrl8;
            @__ctrl8 = this.@__BuildControlctrlEditNote();
            ((System.Web.UI.IParserAccessor)(@__parent1)).AddParsedSubObject(@__ctrl8);
            System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = new System.Web.UI.LiteralControl("\r\n\t </td>\r\n\t</tr>\r\n </table>\r\n");
            ((System.Web.UI.IParserAccessor)(@__parent1)).AddParsedSubObject(@__ctrl9);
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlBody() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            // The tag name "body" makes this a plain generic element; the form built below is its
            // only server control child.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("body");
            this.Body = @__ctrl;
            @__ctrl.ID = "Body";
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = new System.Web.UI.LiteralControl("\r\n");
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlGenericControl @__parent1;
            System.Web.UI.HtmlControls.HtmlForm @__ctrl2;
            @__parent1 = @__ctrl;
            @__ctrl2 = this.@__BuildControlocform();
            ((System.Web.UI.IParserAccessor)(@__parent1)).AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = new System.Web.UI.LiteralControl("\r\n");
            ((System.Web.UI.IParserAccessor)(@__parent1)).AddParsedSubObject(@__ctrl3);
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private void @__BuildControlTree(tracker_editnote_aspx @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            // Culture is set up before any control is created, so culture-dependent values in the
            // controls use it.
            this.InitializeCulture();
            @__ctrl1 = new System.Web.UI.LiteralControl("\r\n<!DOCTYPE html>\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n");
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            tracker_editnote_aspx @__parent1;
            System.Web.UI.HtmlControls.HtmlHead @__ctrl2;
            @__parent1 = @__ctrl;
            // The head is added right after the opening html literal and before the body, matching
            // the markup order.
            @__ctrl2 = this.@__BuildControlhead();
            ((System.Web.UI.IParserAccessor)(@__parent1)).AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = new System.Web.UI.LiteralControl("\r\n");
            ((System.Web.UI.IParserAccessor)(@__parent1)).AddParsedSubObject(@__ctrl3);
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl4;
            @__ctrl4 = this.@__BuildControlBody();
            ((System.Web.UI.IParserAccessor)(@__parent1)).AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = new System.Web.UI.LiteralControl("\r\n</html>\r\n\r\n");
            ((System.Web.UI.IParserAccessor)(@__parent1)).AddParsedSubObject(@__ctrl5);
        }
        
        [DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // The tree is built first and the dependencies are attached after, using the list the
            // constructor filled.
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(@__fileDependencies);
            // The markup turns request validation off for this page (ValidateRequestMode, which Mono
            // lacks); web.config turns it off for the whole site instead.
        }
        
        [DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            // Returns a fixed value, so every instance reports the same type hash.
            return -1931616111;
        }
        
        [DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            // Passes the request straight to the base handler with no extra work.
            base.ProcessRequest(context);
        }
    }
}
#pragma warning restore 1591
