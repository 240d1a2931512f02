/*
 * Builds the server-side control tree for the user details page and hands request processing to
 * the UserDetails base class. The constructor records the list of files the page depends on, but
 * only the first time an instance is built. FrameworkInitialize then runs on each instance: it
 * calls the base setup, assembles the control tree through the private builder methods, and
 * attaches that shared dependency list. The builders nest. The tree builder calls the head and
 * body builders, the body builder calls the form builder, and the form builder calls the script
 * manager, menu, changeuserinfo and activity stream builders, each adding its result to its parent
 * in document order. A small factory type at the end returns new page instances.
 */
namespace ASP
{
    using System;
    using System.Diagnostics;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Profile;
    using System.Security;
    using System.Security.Permissions;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;

    #line 1 "desktop_member_userdetails_aspx.designer.cs"
    using LorriLia.Component.Web.UI;


    #line default
    #line hidden


    #line 3 "desktop_member_userdetails_aspx.designer.cs"
    using LorriLia;


    #line default
    #line hidden

    using System.Web.UI.HtmlControls;

    /// <summary>
    /// IRequiresSessionState makes the runtime give this handler read and write session state, and
    /// IHttpHandler lets it serve requests with ProcessRequest as the entry point. The page fields
    /// such as head, ocform, ScriptManager1, menuup, userDetailInfo, activityStream and Body are
    /// not declared in this class, so they are inherited, and the builders below fill them in.
    /// </summary>
    public class desktop_member_userdetails_aspx : LorriLia.Desktop.Member.UserDetails, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {

        /// <summary>
        /// Becomes true once the constructor has built the dependency list; every later instance
        /// sees true and skips that work.
        /// </summary>
        private static bool @__initialized;

        /// <summary>
        /// Holds the wrapped dependency list shared by all instances; it stays null until the first
        /// constructor call fills it, and FrameworkInitialize hands it to each instance.
        /// </summary>
        private static object @__fileDependencies;

        /// <summary>
        /// Each new instance sets its own virtual path; only the first instance also builds the
        /// shared dependency list.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public desktop_member_userdetails_aspx() {
            string[] dependencies;
            // Set on every instance, before anything else, so the page knows its own location in
            // the application, ~/Desktop/Member/userDetails.aspx, for any path handling that
            // follows.
            this.AppRelativeVirtualPath = "~/Desktop/Member/userDetails.aspx";
            if ((ASP.desktop_member_userdetails_aspx.@__initialized == false)) {
                // Nine entries: the page file itself and eight .ascx user controls. The array size
                // must match the number of assignments below, so adding a dependency means growing
                // the array as well.
                dependencies = new string[9];
                dependencies[0] = "~/UserControl/Notify.ascx";
                dependencies[1] = "~/UserControl/Toast.ascx";
                dependencies[2] = "~/general/photoattach.ascx";
                dependencies[3] = "~/Desktop/Member/userDetails.aspx";
                dependencies[4] = "~/general/ActivitiesStream.ascx";
                dependencies[5] = "~/general/changeUserInfo.ascx";
                dependencies[6] = "~/desktop/member/Menus.ascx";
                dependencies[7] = "~/UserControl/Framework/Buttonbar.ascx";
                dependencies[8] = "~/UserControl/testUrl.ascx";
                // GetWrappedFileDependencies turns the virtual paths into the runtime's own form
                // once; later instances reuse the stored object instead of rebuilding it.
                ASP.desktop_member_userdetails_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // The flag is set only after the field has been assigned, so within this sequence
                // the list exists before the flag reports it.
                ASP.desktop_member_userdetails_aspx.@__initialized = true;
            }
        }

        /// <summary>
        /// Gives typed access to the current user's profile; the cast expects Context.Profile to be
        /// a DefaultProfile and throws InvalidCastException if it is some other type.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }

        /// <summary>
        /// Returning false turns off automatic wiring of Page_Load-style methods by name, so page
        /// event handlers must be attached explicitly rather than found by their method names.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }

        /// <summary>
        /// Typed access to the running application object; the cast throws if the application
        /// instance is not a global_asax.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }

        #line 369 "desktop_member_userdetails_aspx.designer.cs"

            /// <summary>
            /// Builds an empty title element; the head builder adds it as the head's only child.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.ComponentModel.Browsable(false)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            private System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control2() {
                System.Web.UI.HtmlControls.HtmlTitle @__ctrl;

                #line 369 "desktop_member_userdetails_aspx.designer.cs"
                @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();

                #line default
                #line hidden
                return @__ctrl;
            }

            /// <summary>
            /// Creates the head element, stores it in the head field and names it "head", then
            /// appends the title, so the head is returned with its child already in place.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.ComponentModel.Browsable(false)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            private System.Web.UI.HtmlControls.HtmlHead @__BuildControlhead() {
                System.Web.UI.HtmlControls.HtmlHead @__ctrl;

                #line 4 "userDetails.aspx"
                // The string passed in is the tag name the control renders.
                @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");

                #line default
                #line hidden

                #line 4 "userDetails.aspx"
                this.head = @__ctrl;

                #line default
                #line hidden

                #line 4 "userDetails.aspx"
                @__ctrl.ID = "head";

                #line default
                #line hidden
                // Children are appended through IParserAccessor.AddParsedSubObject, and the order
                // of those calls is the order in which the children render.
                System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
                System.Web.UI.HtmlControls.HtmlTitle @__ctrl1;
                @__ctrl1 = this.@__BuildControl__control2();

                #line default
                #line hidden
                @__parser.AddParsedSubObject(@__ctrl1);
                return @__ctrl;
            }

            #line 6 "userDetails.aspx"

                #line hidden

                #line 3 "desktop_member_userdetails_aspx.designer.cs"
                /// <summary>
                /// Creates the OCScriptManager, stores it in ScriptManager1 and names it; the form
                /// builder adds it as the first server control inside the form, ahead of the menu
                /// and both user-detail controls.
                /// </summary>
                [System.Diagnostics.DebuggerNonUserCode()]
                [System.ComponentModel.Browsable(false)]
                [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                private LorriLia.Component.Web.UI.OCScriptManager @__BuildControlScriptManager1() {
                    LorriLia.Component.Web.UI.OCScriptManager @__ctrl;

                    #line 3 "desktop_member_userdetails_aspx.designer.cs"
                    @__ctrl = new LorriLia.Component.Web.UI.OCScriptManager();

                    #line default
                    #line hidden

                    #line 3 "desktop_member_userdetails_aspx.designer.cs"
                    this.ScriptManager1 = @__ctrl;

                    #line default
                    #line hidden

                    #line 3 "desktop_member_userdetails_aspx.designer.cs"
                    @__ctrl.ID = "ScriptManager1";

                    #line default
                    #line hidden
                    return @__ctrl;
                }

                #line 6 "userDetails.aspx"

                    #line hidden

                    #line 11 "desktop_member_userdetails_aspx.designer.cs"

                        /// <summary>
                        /// Creates the menu user control, stores it in menuup and names it
                        /// "menuup"; the form builder places it directly after the script manager.
                        /// </summary>
                        [System.Diagnostics.DebuggerNonUserCode()]
                        [System.ComponentModel.Browsable(false)]
                        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                        private ASP.desktop_member_menus_ascx @__BuildControlmenuup() {
                            ASP.desktop_member_menus_ascx @__ctrl;

                            #line 11 "desktop_member_userdetails_aspx.designer.cs"
                            @__ctrl = new ASP.desktop_member_menus_ascx();

                            #line default
                            #line hidden

                            #line 11 "desktop_member_userdetails_aspx.designer.cs"
                            this.menuup = @__ctrl;

                            #line default
                            #line hidden

                            #line 11 "desktop_member_userdetails_aspx.designer.cs"
                            // InitializeAsUserControl binds the new user control to this page so
                            // it can run its own setup and build its own children. It is called
                            // before the ID is set and before the control joins the tree.
                            @__ctrl.InitializeAsUserControl(this.Page);

                            #line default
                            #line hidden

                            #line 11 "desktop_member_userdetails_aspx.designer.cs"
                            @__ctrl.ID = "menuup";

                            #line default
                            #line hidden
                            return @__ctrl;
                        }

                        #line 8 "userDetails.aspx"

                            #line hidden

                            #line 15 "desktop_member_userdetails_aspx.designer.cs"

                                /// <summary>
                                /// Creates the changeuserinfo user control, stores it in
                                /// userDetailInfo, gives it a formName attribute of
                                /// "userDetailForm" and then names it; the form builder puts it in
                                /// the first table cell.
                                /// </summary>
                                [System.Diagnostics.DebuggerNonUserCode()]
                                [System.ComponentModel.Browsable(false)]
                                [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                                private ASP.general_changeuserinfo_ascx @__BuildControluserDetailInfo() {
                                    ASP.general_changeuserinfo_ascx @__ctrl;

                                    #line 15 "desktop_member_userdetails_aspx.designer.cs"
                                    @__ctrl = new ASP.general_changeuserinfo_ascx();

                                    #line default
                                    #line hidden

                                    #line 15 "desktop_member_userdetails_aspx.designer.cs"
                                    this.userDetailInfo = @__ctrl;

                                    #line default
                                    #line hidden

                                    #line 15 "desktop_member_userdetails_aspx.designer.cs"
                                    // The formName attribute is set after the control has been
                                    // bound to the page, so the control already knows its page
                                    // when the value arrives; what it does with formName is
                                    // decided inside that control.
                                    @__ctrl.InitializeAsUserControl(this.Page);

                                    #line default
                                    #line hidden

                                    #line 15 "desktop_member_userdetails_aspx.designer.cs"
                                    ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("formName", "userDetailForm");

                                    #line default
                                    #line hidden

                                    #line 15 "desktop_member_userdetails_aspx.designer.cs"
                                    @__ctrl.ID = "userDetailInfo";

                                    #line default
                                    #line hidden
                                    return @__ctrl;
                                }

                                #line 12 "userDetails.aspx"

                                    #line hidden

                                    #line 22 "desktop_member_userdetails_aspx.designer.cs"

                                        /// <summary>
                                        /// Creates the activity stream user control, stores it in
                                        /// activityStream and names it; the form builder puts it in
                                        /// the second, right-aligned table cell.
                                        /// </summary>
                                        [System.Diagnostics.DebuggerNonUserCode()]
                                        [System.ComponentModel.Browsable(false)]
                                        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                                        private ASP.general_activitiesstream_ascx @__BuildControlactivityStream() {
                                            ASP.general_activitiesstream_ascx @__ctrl;

                                            #line 22 "desktop_member_userdetails_aspx.designer.cs"
                                            @__ctrl = new ASP.general_activitiesstream_ascx();

                                            #line default
                                            #line hidden

                                            #line 22 "desktop_member_userdetails_aspx.designer.cs"
                                            this.activityStream = @__ctrl;

                                            #line default
                                            #line hidden

                                            #line 22 "desktop_member_userdetails_aspx.designer.cs"
                                            @__ctrl.InitializeAsUserControl(this.Page);

                                            #line default
                                            #line hidden

                                            #line 22 "desktop_member_userdetails_aspx.designer.cs"
                                            @__ctrl.ID = "activityStream";

                                            #line default
                                            #line hidden
                                            return @__ctrl;
                                        }

                                        #line 15 "userDetails.aspx"

                                            #line hidden

                                            /// <summary>
                                            /// Builds the server form ocform and fills it in render
                                            /// order: whitespace, the script manager, whitespace,
                                            /// the menu, and the opening of a one-row table. Then
                                            /// come the changeuserinfo control in the first cell,
                                            /// the activity stream in a second cell, and the
                                            /// closing table markup.
                                            /// </summary>
                                            [System.Diagnostics.DebuggerNonUserCode()]
                                            [System.ComponentModel.Browsable(false)]
                                            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                                            private System.Web.UI.HtmlControls.HtmlForm @__BuildControlocform() {
                                                System.Web.UI.HtmlControls.HtmlForm @__ctrl;

                                                #line 4 "userDetails.aspx"
                                                @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();

                                                #line default
                                                #line hidden

                                                #line 4 "userDetails.aspx"
                                                this.ocform = @__ctrl;

                                                #line default
                                                #line hidden

                                                #line 4 "userDetails.aspx"
                                                @__ctrl.ID = "ocform";

                                                #line default
                                                #line hidden
                                                System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
                                                System.Web.UI.LiteralControl @__ctrl1;
                                                @__ctrl1 = new System.Web.UI.LiteralControl();

                                                #line default
                                                #line hidden

                                                #line 5 "userDetails.aspx"
                                                @__ctrl1.Text = "\r\n    ";

                                                #line default
                                                #line hidden
                                                @__parser.AddParsedSubObject(@__ctrl1);
                                                LorriLia.Component.Web.UI.OCScriptManager @__ctrl2;
                                                // The script manager is added before the other
                                                // server controls, so it is already in the form when
                                                // they join it.
                                                @__ctrl2 = this.@__BuildControlScriptManager1();

                                                #line default
                                                #line hidden
                                                @__parser.AddParsedSubObject(@__ctrl2);
                                                System.Web.UI.LiteralControl @__ctrl3;
                                                @__ctrl3 = new System.Web.UI.LiteralControl();

                                                #line default
                                                #line hidden

                                                #line 6 "userDetails.aspx"
                                                @__ctrl3.Text = "\r\n    ";

                                                #line default
                                                #line hidden
                                                @__parser.AddParsedSubObject(@__ctrl3);
                                                ASP.desktop_member_menus_ascx @__ctrl4;
                                                @__ctrl4 = this.@__BuildControlmenuup();

                                                #line default
                                                #line hidden
                                                @__parser.AddParsedSubObject(@__ctrl4);
                                                System.Web.UI.LiteralControl @__ctrl5;
                                                @__ctrl5 = new System.Web.UI.LiteralControl();

                                                #line default
                                                #line hidden

                                                #line 9 "userDetails.aspx"
                                                // Opens a borderless table with cellpadding 2 and
                                                // class topgap, then its row and first cell. This
                                                // markup stays unbalanced until the closing literal,
                                                // so moving or dropping one literal breaks the HTML
                                                // nesting.
                                                @__ctrl5.Text = "\r\n    <table cellspacing=\"0\" cellpadding=\"2\" border=\"0\" class=\"topgap\">\r\n     " +
                                                "   <tr>\r\n            <td>\r\n                ";

                                                #line default
                                                #line hidden
                                                @__parser.AddParsedSubObject(@__ctrl5);
                                                ASP.general_changeuserinfo_ascx @__ctrl6;
                                                // Lands inside the first cell opened by the
                                                // preceding literal.
                                                @__ctrl6 = this.@__BuildControluserDetailInfo();

                                                #line default
                                                #line hidden
                                                @__parser.AddParsedSubObject(@__ctrl6);
                                                System.Web.UI.LiteralControl @__ctrl7;
                                                @__ctrl7 = new System.Web.UI.LiteralControl();

                                                #line default
                                                #line hidden

                                                #line 14 "userDetails.aspx"
                                                // Closes the first cell and opens the second,
                                                // aligned right and to the top, which will hold the
                                                // activity stream.
                                                @__ctrl7.Text = "\r\n            </td>\r\n            <td style=\"text-align: right;vertical-align:" +
                                                " top;\">\r\n                ";

                                                #line default
                                                #line hidden
                                                @__parser.AddParsedSubObject(@__ctrl7);
                                                ASP.general_activitiesstream_ascx @__ctrl8;
                                                @__ctrl8 = this.@__BuildControlactivityStream();

                                                #line default
                                                #line hidden
                                                @__parser.AddParsedSubObject(@__ctrl8);
                                                System.Web.UI.LiteralControl @__ctrl9;
                                                @__ctrl9 = new System.Web.UI.LiteralControl();

                                                #line default
                                                #line hidden

                                                #line 18 "userDetails.aspx"
                                                // Closes the second cell, the row and the table. It
                                                // must stay paired with the literal that opened
                                                // them.
                                                @__ctrl9.Text = "\r\n            </td>\r\n        </tr>\r\n    </table>\r\n    ";

                                                #line default
                                                #line hidden
                                                @__parser.AddParsedSubObject(@__ctrl9);
                                                // The form returns with nine children: five literals
                                                // and four server controls. The body builder then
                                                // wraps it.
                                                return @__ctrl;
                                            }

                                            #line 21 "userDetails.aspx"

                                                #line hidden

                                                #line 4 "desktop_member_userdetails_aspx.designer.cs"
                                                /// <summary>
                                                /// Creates the body element as a server control
                                                /// stored in Body and named "Body", places the form
                                                /// between two whitespace literals, and returns it to
                                                /// the tree builder.
                                                /// </summary>
                                                [System.Diagnostics.DebuggerNonUserCode()]
                                                [System.ComponentModel.Browsable(false)]
                                                [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                                                private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlBody() {
                                                    System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;

                                                    #line 4 "desktop_member_userdetails_aspx.designer.cs"
                                                    // Making body an HtmlGenericControl with tag name
                                                    // "body" lets code reach the element through the
                                                    // Body field, for example to change its attributes.
                                                    @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("body");

                                                    #line default
                                                    #line hidden

                                                    #line 4 "desktop_member_userdetails_aspx.designer.cs"
                                                    this.Body = @__ctrl;

                                                    #line default
                                                    #line hidden

                                                    #line 4 "desktop_member_userdetails_aspx.designer.cs"
                                                    @__ctrl.ID = "Body";

                                                    #line default
                                                    #line hidden
                                                    System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

                                                    #line 11 "userDetails.aspx"

                                                    #line default
                                                    #line hidden
                                                    @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
                                                    System.Web.UI.HtmlControls.HtmlForm @__ctrl1;
                                                    @__ctrl1 = this.@__BuildControlocform();

                                                    #line default
                                                    #line hidden
                                                    @__parser.AddParsedSubObject(@__ctrl1);

                                                    #line 12 "userDetails.aspx"

                                                    #line default
                                                    #line hidden
                                                    @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));

                                                    #line default
                                                    #line hidden
                                                    return @__ctrl;
                                                }

                                                #line 4 "desktop_member_userdetails_aspx.designer.cs"
                                                /// <summary>
                                                /// Gives the page its top-level children: the doctype
                                                /// and opening html tag as literal text, then the
                                                /// head, the body, and the closing html tag. The
                                                /// parameter is the page itself, passed by
                                                /// FrameworkInitialize.
                                                /// </summary>
                                                [System.Diagnostics.DebuggerNonUserCode()]
                                                [System.ComponentModel.Browsable(false)]
                                                [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                                                private void @__BuildControlTree(ASP.desktop_member_userdetails_aspx @__ctrl) {

                                                    #line 4 "desktop_member_userdetails_aspx.designer.cs"
                                                    // InitializeCulture runs before any control is
                                                    // created, so any culture it sets is already in
                                                    // effect while the controls are built.
                                                    this.InitializeCulture();

                                                    #line default
                                                    #line hidden
                                                    System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

                                                    #line 1 "userDetails.aspx"

                                                    #line default
                                                    #line hidden
                                                    // Plain text sent as written; the doctype has to
                                                    // come before every other child, so this literal
                                                    // must stay first.
                                                    @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<!DOCTYPE html>\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
                                                    System.Web.UI.HtmlControls.HtmlHead @__ctrl1;
                                                    @__ctrl1 = this.@__BuildControlhead();

                                                    #line default
                                                    #line hidden
                                                    @__parser.AddParsedSubObject(@__ctrl1);

                                                    #line 10 "userDetails.aspx"

                                                    #line default
                                                    #line hidden
                                                    @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
                                                    System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2;
                                                    @__ctrl2 = this.@__BuildControlBody();

                                                    #line default
                                                    #line hidden
                                                    @__parser.AddParsedSubObject(@__ctrl2);

                                                    #line 22 "userDetails.aspx"

                                                    #line default
                                                    #line hidden
                                                    // Closes the html element opened by the first
                                                    // literal.
                                                    @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</html>\r\n"));

                                                    #line default
                                                    #line hidden
                                                }

                                                #line 4 "desktop_member_userdetails_aspx.designer.cs"
                                                /// <summary>
                                                /// Runs for every instance: base setup first, then
                                                /// the control tree, then the file dependencies the
                                                /// constructor recorded.
                                                /// </summary>
                                                [System.Diagnostics.DebuggerNonUserCode()]
                                                protected override void FrameworkInitialize() {

                                                    #line 4 "desktop_member_userdetails_aspx.designer.cs"
                                                    // Base initialization comes first, so whatever the
                                                    // base class prepares is ready before the builders
                                                    // run.
                                                    base.FrameworkInitialize();

                                                    #line default
                                                    #line hidden

                                                    #line 4 "desktop_member_userdetails_aspx.designer.cs"
                                                    // Passing this makes the page itself the root that
                                                    // receives the top-level literals, head and body.
                                                    this.@__BuildControlTree(this);

                                                    #line default
                                                    #line hidden

                                                    #line 4 "desktop_member_userdetails_aspx.designer.cs"
                                                    // Attaches the shared dependency list to this
                                                    // instance. The static field is already filled here,
                                                    // because an instance's constructor always runs
                                                    // before its initialization.
                                                    this.AddWrappedFileDependencies(ASP.desktop_member_userdetails_aspx.@__fileDependencies);

                                                    #line default
                                                    #line hidden

                                                    #line 4 "desktop_member_userdetails_aspx.designer.cs"

                                                    #line default
                                                    #line hidden
                                                }

                                                #line 4 "desktop_member_userdetails_aspx.designer.cs"
                                                /// <summary>
                                                /// Returns a fixed number, so every instance of this
                                                /// page type reports the same value; the framework
                                                /// uses this value to tie stored view state to the
                                                /// page type.
                                                /// </summary>
                                                [System.Diagnostics.DebuggerNonUserCode()]
                                                public override int GetTypeHashCode() {

                                                    #line 4 "desktop_member_userdetails_aspx.designer.cs"
                                                    return -1182814747;

                                                    #line default
                                                    #line hidden
                                                }

                                                #line 4 "desktop_member_userdetails_aspx.designer.cs"
                                                /// <summary>
                                                /// IHttpHandler entry point. It passes the context
                                                /// straight to the base page, which runs the page
                                                /// lifecycle, including FrameworkInitialize.
                                                /// </summary>
                                                [System.Diagnostics.DebuggerNonUserCode()]
                                                public override void ProcessRequest(System.Web.HttpContext context) {

                                                    #line 4 "desktop_member_userdetails_aspx.designer.cs"
                                                    base.ProcessRequest(context);

                                                    #line default
                                                    #line hidden
                                                }
                                            }
}

namespace __ASP {
    using System;


    #line 3 "desktop_member_userdetails_aspx.designer.cs"
    using LorriLia;


    #line default
    #line hidden

    /// <summary>
    /// Holds one static method that returns a new page; the private constructor keeps the type
    /// itself from being instantiated.
    /// </summary>
    internal class FastObjectFactory_app_web_userdetails_aspx_f0f4654 {
        private FastObjectFactory_app_web_userdetails_aspx_f0f4654() { }
        /// <summary>
        /// Each call goes through the page's public constructor, so the first page created this way
        /// also builds the shared dependency list.
        /// </summary>
        private static Object Create_ASP_desktop_member_userdetails_aspx() {
            return new ASP.desktop_member_userdetails_aspx();
        }
    }
}
