/*
 * Builds the control tree of the project note editing page and hands request handling to the
 * editNote base page. The constructor records, once per type, the page and user-control paths in
 * static fields. FrameworkInitialize then builds the tree and attaches those dependencies. The
 * tree is nested: the page holds a head with an empty title and a body. The body holds a form with
 * the script manager, a heading that reads "Project: " followed by lblProjectId, and the EditNote
 * user control. A separate factory class creates a new page instance each time it is called.
 */
namespace ASP {
    using LorriLia.Projects;
    
    
    public class projects_editnote_aspx : editNote, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// The explicit cast throws InvalidCastException if the context profile is of another type,
        /// and a null profile passes through as null.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Same cast pattern as Profile: the running application object must be a global_asax, or
        /// the getter throws.
        /// </summary>
        protected global::global_asax ApplicationInstance {
            get {
                return ((global::global_asax)(this.Context.ApplicationInstance));
            }
        }

        /// <summary>
        /// Shared by every instance of the page. Once it is true, later constructors skip
        /// rebuilding the dependency list.
        /// </summary>
        private static bool @__initialized;

        /// <summary>
        /// Filled by the first constructor and read by FrameworkInitialize on every instance, so
        /// all pages share one wrapped list.
        /// </summary>
        private static object @__fileDependencies;

        // Controls of the markup that the code-behind does not declare.
        protected global::System.Web.UI.WebControls.Label lblProjectId;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public projects_editnote_aspx() {
            // The virtual path is set on every construction, but the dependency list is only built
            // while the static flag is still false.
            string[] dependencies;
            base.AppRelativeVirtualPath = "~/Projects/editNote.aspx";
            if ((global::ASP.projects_editnote_aspx.@__initialized == false)) {
                // Seven entries: the page's own markup plus six .ascx user controls, all wrapped
                // together in one call.
                dependencies = new string[7];
                dependencies[0] = "~/Projects/editNote.aspx";
                dependencies[1] = "~/general/Document/DocumentAttach.ascx";
                dependencies[2] = "~/general/Document/UploadAttachment.ascx";
                dependencies[3] = "~/general/note/EditNote.ascx";
                dependencies[4] = "~/general/relation/ocregarding.ascx";
                dependencies[5] = "~/UserControl/GuardWarning.ascx";
                dependencies[6] = "~/UserControl/Notify.ascx";
                global::ASP.projects_editnote_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // The flag is raised only after the field holds the wrapped list, so an instance
                // that sees true reuses the stored value.
                global::ASP.projects_editnote_aspx.@__initialized = true;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control3() {

            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl;

            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTitle();

            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control2() {

            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl;

            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlHead("head");

            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl2;

            @__ctrl2 = this.@__BuildControl__control3();

            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(@__ctrl2);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCScriptManager @__BuildControlScriptManager1() {

            global::LorriLia.Component.Web.UI.OCScriptManager @__ctrl;

            @__ctrl = new global::LorriLia.Component.Web.UI.OCScriptManager();

            this.ScriptManager1 = @__ctrl;

            @__ctrl.ID = "ScriptManager1";

            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal @__BuildControl__control4() {

            global::System.Web.UI.WebControls.Literal @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.Literal();

            @__ctrl.Text = "Project: ";

            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblProjectId() {

            global::System.Web.UI.WebControls.Label @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.Label();

            this.lblProjectId = @__ctrl;

            @__ctrl.ApplyStyleSheetSkin(this);

            @__ctrl.ID = "lblProjectId";

            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.general_note_editnote_ascx @__BuildControlctrlEditNote() {

            global::ASP.general_note_editnote_ascx @__ctrl;

            @__ctrl = new global::ASP.general_note_editnote_ascx();

            this.ctrlEditNote = @__ctrl;

            @__ctrl.InitializeAsUserControl(this.Page);

            @__ctrl.ID = "ctrlEditNote";

            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlForm @__BuildControlocform() {

            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;

            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();

            this.ocform = @__ctrl;

            @__ctrl.ID = "ocform";

            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            global::LorriLia.Component.Web.UI.OCScriptManager @__ctrl1;

            @__ctrl1 = this.@__BuildControlScriptManager1();

            @__parser.AddParsedSubObject(@__ctrl1);
            // This literal opens the table, row, cell and h6. The caption and label that follow
            // end up inside that h6, and the next literal closes it.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\r\n <table class=\"topgap\" style=\"width: 100%\" cellpadding=\"0\" cellspacing=\"0\" border" +
                    "=\"0\">\r\n\t<tr>\r\n\t <td class=\"heading\">\r\n\t     <h6>"));
            global::System.Web.UI.WebControls.Literal @__ctrl2;

            @__ctrl2 = this.@__BuildControl__control4();

            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t\t"));
            global::System.Web.UI.WebControls.Label @__ctrl3;

            @__ctrl3 = this.@__BuildControllblProjectId();

            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</h6>\r\n\t </td>\r\n\t</tr>\r\n\t<tr>\r\n\t <td>\r\n\t\t"));
            global::ASP.general_note_editnote_ascx @__ctrl4;

            @__ctrl4 = this.@__BuildControlctrlEditNote();

            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t </td>\r\n\t</tr>\r\n </table>\r\n"));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlBody() {

            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;

            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("body");

            this.Body = @__ctrl;

            @__ctrl.ID = "Body";

            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));

            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl1;

            @__ctrl1 = this.@__BuildControlocform();

            @__parser.AddParsedSubObject(@__ctrl1);

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));

            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.projects_editnote_aspx @__ctrl) {

            this.InitializeCulture();

            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\r\n<!DOCTYPE html>\r\n"));

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));

            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl1;

            @__ctrl1 = this.@__BuildControl__control2();

            @__parser.AddParsedSubObject(@__ctrl1);

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));

            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2;

            @__ctrl2 = this.@__BuildControlBody();

            @__parser.AddParsedSubObject(@__ctrl2);

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n</html>\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.projects_editnote_aspx.@__fileDependencies);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -757033340;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }

}

namespace __ASP {
    /// <summary>
    /// The private constructor prevents instances of the factory itself. Its only member is a
    /// static method that returns a new page on each call.
    /// </summary>
    internal class FastObjectFactory_app_web_editnote_aspx_434497e0 {
        
        private FastObjectFactory_app_web_editnote_aspx_434497e0() {
        }
        
        private static object Create_ASP_projects_editnote_aspx() {
            return new ASP.projects_editnote_aspx();
        }
    }
}
