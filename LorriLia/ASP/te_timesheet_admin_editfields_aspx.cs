/*
 * Builds the server-side control tree and HTML for the alias-editing page: three alias text boxes,
 * each with a required-field validator, the explanatory text, a menu user control and three
 * buttons. FrameworkInitialize drives the build. It sets the string resource pointer, then calls
 * __BuildControlTree, which nests head and body, and the body holds the form. The form builder
 * calls one small builder per named control and adds literal markup between them, in render order.
 * Each builder stores its control in an inherited field before setting properties, so code in the
 * base class reaches every control by name. The first constructor computes the static
 * file-dependency list once, and every instance shares it.
 */
namespace ASP {
    using System.Web;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.Web.Profile;
    using System.Web.Caching;
    
    
    /// <summary>
    /// Page class for ~/TE/Timesheet/Admin/EditFields.aspx. Behaviour such as loading and saving
    /// the three aliases comes from LorriLia.TE.Timesheet.Admin.EditFields. This class only builds
    /// the control tree that the base class reads through fields such as txtClientAlias and
    /// btnSave. IRequiresSessionState gives the request read/write session access.
    /// </summary>
    public class te_timesheet_admin_editfields_aspx : LorriLia.TE.Timesheet.Admin.EditFields, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Set true by the first constructor once the dependency list is stored. Because it is
        /// static, it holds for every instance of this page type in the application domain, and
        /// later constructors skip the work.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Handed to the base class in FrameworkInitialize before the tree is built. The
        /// resource-based literal in the form builder reads its markup through that pointer, so the
        /// pointer must be set first.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Shared wrapped dependency list. The constructor writes it once and FrameworkInitialize
        /// adds it to each instance. Construction always precedes initialization, so the list is in
        /// place before its first use.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// Sets this instance's virtual path. On the first construction only, it builds the
        /// dependency list for the page markup and two user-control files.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public te_timesheet_admin_editfields_aspx() {
            string[] dependencies;
            // Set on every instance, outside the guard, because each page object needs its own
            // path; the guard covers only the shared static list.
            this.AppRelativeVirtualPath = "~/TE/Timesheet/Admin/EditFields.aspx";
            if ((global::ASP.te_timesheet_admin_editfields_aspx.@__initialized == false)) {
                // One slot per file. Adding another dependency means growing the size and the
                // index list together, e.g. a fourth file needs new string[4] and an entry at
                // index 3.
                dependencies = new string [3];
                dependencies[0] = "~/TE/Timesheet/Admin/EditFields.aspx";
                dependencies[1] = "~/te/timesheet/admin/menus.ascx";
                dependencies[2] = "~/UserControl/Framework/Buttonbar.ascx";
                // Stores the wrapped result, not the raw path array, because FrameworkInitialize
                // passes it to AddWrappedFileDependencies, which takes the wrapped form.
                global::ASP.te_timesheet_admin_editfields_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // The flag is set only after the list is stored. If GetWrappedFileDependencies
                // throws, the flag stays false and the next constructor tries again.
                global::ASP.te_timesheet_admin_editfields_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Casts the request's profile to DefaultProfile. If another profile class is configured,
        /// the cast throws InvalidCastException on first access to this property, not when the page
        /// is created.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false turns off automatic wiring of Page_Load-style methods by name. Handlers
        /// in the base class run only if that class attaches them itself, for example by overriding
        /// OnLoad or subscribing to events.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Casts the running application object to global_asax for typed access to members defined
        /// there. The cast throws if the application instance is of any other type.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Creates an empty HtmlTitle with no text or ID; its only use is as the single child of
        /// head.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            #line 95 "/src/TE/Timesheet/Admin/EditFields.aspx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the server-side head with ID "head" and publishes it through the inherited head
        /// field. Features such as Page.Title and themed style-sheet links need a server-side
        /// HtmlHead to write into.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlHead @__BuildControlhead() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            #line 95 "/src/TE/Timesheet/Admin/EditFields.aspx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            #line default
            #line hidden
            #line 95 "/src/TE/Timesheet/Admin/EditFields.aspx"
            this.head = @__ctrl;
            #line default
            #line hidden
            #line 95 "/src/TE/Timesheet/Admin/EditFields.aspx"
            @__ctrl.ID = "head";
            #line default
            #line hidden
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control2();
            // Each AddParsedSubObject call appends to the parent's Controls, so the order of calls
            // fixes child order; here the title is head's only child.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds ZenreNoResource1, the first control inside the form. It is stored in its
        /// inherited field, skinned, given its ID and has IsBasicFunctions set to true.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.CustomControl.ZenreNoResource @__BuildControlZenreNoResource1() {
            LorriLia.CustomControl.ZenreNoResource @__ctrl;
            #line 36 "/src/TE/Timesheet/Admin/EditFields.aspx"
            @__ctrl = new LorriLia.CustomControl.ZenreNoResource();
            #line default
            #line hidden
            #line 36 "/src/TE/Timesheet/Admin/EditFields.aspx"
            this.ZenreNoResource1 = @__ctrl;
            #line default
            #line hidden
            #line 36 "/src/TE/Timesheet/Admin/EditFields.aspx"
            // The skin is applied before the ID and explicit properties are set. A style-sheet
            // theme skin therefore only supplies defaults, and the values assigned below override
            // it. Moving this call after them would let the skin overwrite them.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            #line default
            #line hidden
            #line 36 "/src/TE/Timesheet/Admin/EditFields.aspx"
            @__ctrl.ID = "ZenreNoResource1";
            #line default
            #line hidden
            #line 36 "/src/TE/Timesheet/Admin/EditFields.aspx"
            // This is the only property set on this control beyond its ID; its effect is defined
            // in that control's own class.
            @__ctrl.IsBasicFunctions = true;
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds ScriptManager1 with only its ID set. The form builder adds it after
        /// ZenreNoResource1 and before the menu and the fields.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCScriptManager @__BuildControlScriptManager1() {
            LorriLia.Component.Web.UI.OCScriptManager @__ctrl;
            #line 37 "/src/TE/Timesheet/Admin/EditFields.aspx"
            @__ctrl = new LorriLia.Component.Web.UI.OCScriptManager();
            #line default
            #line hidden
            #line 37 "/src/TE/Timesheet/Admin/EditFields.aspx"
            this.ScriptManager1 = @__ctrl;
            #line default
            #line hidden
            #line 37 "/src/TE/Timesheet/Admin/EditFields.aspx"
            @__ctrl.ID = "ScriptManager1";
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the menu user control menuup. It is the third child of the form, right above the
        /// descriptive table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.te_timesheet_admin_menus_ascx @__BuildControlmenuup() {
            global::ASP.te_timesheet_admin_menus_ascx @__ctrl;
            #line 38 "/src/TE/Timesheet/Admin/EditFields.aspx"
            @__ctrl = new global::ASP.te_timesheet_admin_menus_ascx();
            #line default
            #line hidden
            #line 38 "/src/TE/Timesheet/Admin/EditFields.aspx"
            this.menuup = @__ctrl;
            #line default
            #line hidden
            #line 38 "/src/TE/Timesheet/Admin/EditFields.aspx"
            // A user control created with new, rather than loaded from its file by path, needs
            // this call. It ties the control to this page and runs its initialization so that its
            // own child controls exist before it renders.
            @__ctrl.InitializeAsUserControl(this.Page);
            #line default
            #line hidden
            #line 38 "/src/TE/Timesheet/Admin/EditFields.aspx"
            @__ctrl.ID = "menuup";
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the first description line, whose text carries the closing half of a bold tag.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc1() {
            System.Web.UI.WebControls.Localize @__ctrl;
            #line 46 "/src/TE/Timesheet/Admin/EditFields.aspx"
            @__ctrl = new System.Web.UI.WebControls.Localize();
            #line default
            #line hidden
            #line 46 "/src/TE/Timesheet/Admin/EditFields.aspx"
            this.loc1 = @__ctrl;
            #line default
            #line hidden
            #line 46 "/src/TE/Timesheet/Admin/EditFields.aspx"
            @__ctrl.ID = "loc1";
            #line default
            #line hidden
            #line 46 "/src/TE/Timesheet/Admin/EditFields.aspx"
            // The text begins inside a <b> that the literal just before this control opens, and
            // its "</b>" closes it. Rendered result: <b>Account Alias:</b> Account will be
            // refered... Editing either side must keep the pair balanced. The embedded line break
            // and spaces render only as whitespace.
            @__ctrl.Text = "Account Alias:</b> Account will be refered\r\n                to by this name in all screens (e.g. Customer).";
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc3() {
            System.Web.UI.WebControls.Localize @__ctrl;
            #line 50 "/src/TE/Timesheet/Admin/EditFields.aspx"
            @__ctrl = new System.Web.UI.WebControls.Localize();
            #line default
            #line hidden
            #line 50 "/src/TE/Timesheet/Admin/EditFields.aspx"
            this.loc3 = @__ctrl;
            #line default
            #line hidden
            #line 50 "/src/TE/Timesheet/Admin/EditFields.aspx"
            @__ctrl.ID = "loc3";
            #line default
            #line hidden
            #line 50 "/src/TE/Timesheet/Admin/EditFields.aspx"
            // Same pattern as loc1: this text's "</b>" closes the <b> opened by the literal added
            // just before it in the form builder.
            @__ctrl.Text = "Project Alias:</b> Projects will be refered\r\n                by this name in all screens (e.g. Jobs).";
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc5() {
            System.Web.UI.WebControls.Localize @__ctrl;
            #line 54 "/src/TE/Timesheet/Admin/EditFields.aspx"
            @__ctrl = new System.Web.UI.WebControls.Localize();
            #line default
            #line hidden
            #line 54 "/src/TE/Timesheet/Admin/EditFields.aspx"
            this.loc5 = @__ctrl;
            #line default
            #line hidden
            #line 54 "/src/TE/Timesheet/Admin/EditFields.aspx"
            @__ctrl.ID = "loc5";
            #line default
            #line hidden
            #line 54 "/src/TE/Timesheet/Admin/EditFields.aspx"
            // Third description line. Its "</b>" closes the <b> in the preceding literal, like
            // loc1 and loc3.
            @__ctrl.Text = "Service Item Alias:</b> Service Items\r\n                will be refered by this name in all screens (e.g. Tasks).";
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Label text for the account alias row; plain text with no markup, unlike the description
        /// lines.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc7() {
            System.Web.UI.WebControls.Localize @__ctrl;
            #line 74 "/src/TE/Timesheet/Admin/EditFields.aspx"
            @__ctrl = new System.Web.UI.WebControls.Localize();
            #line default
            #line hidden
            #line 74 "/src/TE/Timesheet/Admin/EditFields.aspx"
            this.loc7 = @__ctrl;
            #line default
            #line hidden
            #line 74 "/src/TE/Timesheet/Admin/EditFields.aspx"
            @__ctrl.ID = "loc7";
            #line default
            #line hidden
            #line 74 "/src/TE/Timesheet/Admin/EditFields.aspx"
            @__ctrl.Text = "Account Alias:";
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the account alias input. The validator built next finds it by its ID string, and
        /// the base class reads it through txtClientAlias.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtClientAlias() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            #line 79 "/src/TE/Timesheet/Admin/EditFields.aspx"
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            #line default
            #line hidden
            #line 79 "/src/TE/Timesheet/Admin/EditFields.aspx"
            // Stored before any property is set, so the inherited field refers to this exact
            // instance from here on.
            this.txtClientAlias = @__ctrl;
            #line default
            #line hidden
            #line 79 "/src/TE/Timesheet/Admin/EditFields.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            #line default
            #line hidden
            #line 79 "/src/TE/Timesheet/Admin/EditFields.aspx"
            @__ctrl.ID = "txtClientAlias";
            #line default
            #line hidden
            #line 81 "/src/TE/Timesheet/Admin/EditFields.aspx"
            // Rendered as the input's maxlength attribute, so browsers stop typing at 100
            // characters.
            @__ctrl.MaxLength = 100;
            #line default
            #line hidden
            #line 79 "/src/TE/Timesheet/Admin/EditFields.aspx"
            // TextBox has no Size property, so the value goes through the raw attribute collection
            // and is written onto the input tag as given: a visible width of 30 characters.
            @__ctrl.Attributes["Size"] = "30";
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the validator that rejects an empty account alias and shows its message in red
        /// beside the text box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlvalClientAliasReq() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            #line 80 "/src/TE/Timesheet/Admin/EditFields.aspx"
            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            #line default
            #line hidden
            #line 80 "/src/TE/Timesheet/Admin/EditFields.aspx"
            this.valClientAliasReq = @__ctrl;
            #line default
            #line hidden
            #line 80 "/src/TE/Timesheet/Admin/EditFields.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            #line default
            #line hidden
            #line 80 "/src/TE/Timesheet/Admin/EditFields.aspx"
            @__ctrl.ID = "valClientAliasReq";
            #line default
            #line hidden
            #line 80 "/src/TE/Timesheet/Admin/EditFields.aspx"
            // No Text is set, so this ErrorMessage is what appears at the validator's position
            // when the check fails.
            @__ctrl.ErrorMessage = "Account alias can not be empty";
            #line default
            #line hidden
            #line 80 "/src/TE/Timesheet/Admin/EditFields.aspx"
            // Resolved by ID within the same naming container, here the form. Renaming
            // txtClientAlias without changing this string makes the validator throw an
            // HttpException when it validates. The value is trimmed and compared with the empty
            // InitialValue: "   " fails, " Customer " passes.
            @__ctrl.ControlToValidate = "txtClientAlias";
            #line default
            #line hidden
            #line 80 "/src/TE/Timesheet/Admin/EditFields.aspx"
            // An explicit colour set after the skin, so it overrides any colour a theme skin gives
            // validators.
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Label text for the project alias row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc8() {
            System.Web.UI.WebControls.Localize @__ctrl;
            #line 84 "/src/TE/Timesheet/Admin/EditFields.aspx"
            @__ctrl = new System.Web.UI.WebControls.Localize();
            #line default
            #line hidden
            #line 84 "/src/TE/Timesheet/Admin/EditFields.aspx"
            this.loc8 = @__ctrl;
            #line default
            #line hidden
            #line 84 "/src/TE/Timesheet/Admin/EditFields.aspx"
            @__ctrl.ID = "loc8";
            #line default
            #line hidden
            #line 84 "/src/TE/Timesheet/Admin/EditFields.aspx"
            @__ctrl.Text = "Project Alias:";
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the project alias input with the same limits as the account alias: maxlength 100
        /// and size 30.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtProjectAlias() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            #line 89 "/src/TE/Timesheet/Admin/EditFields.aspx"
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            #line default
            #line hidden
            #line 89 "/src/TE/Timesheet/Admin/EditFields.aspx"
            this.txtProjectAlias = @__ctrl;
            #line default
            #line hidden
            #line 89 "/src/TE/Timesheet/Admin/EditFields.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            #line default
            #line hidden
            #line 89 "/src/TE/Timesheet/Admin/EditFields.aspx"
            @__ctrl.ID = "txtProjectAlias";
            #line default
            #line hidden
            #line 91 "/src/TE/Timesheet/Admin/EditFields.aspx"
            @__ctrl.MaxLength = 100;
            #line default
            #line hidden
            #line 89 "/src/TE/Timesheet/Admin/EditFields.aspx"
            @__ctrl.Attributes["Size"] = "30";
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the validator that rejects an empty or all-space project alias.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlvalProjectAliasReq() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            #line 90 "/src/TE/Timesheet/Admin/EditFields.aspx"
            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            #line default
            #line hidden
            #line 90 "/src/TE/Timesheet/Admin/EditFields.aspx"
            this.valProjectAliasReq = @__ctrl;
            #line default
            #line hidden
            #line 90 "/src/TE/Timesheet/Admin/EditFields.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            #line default
            #line hidden
            #line 90 "/src/TE/Timesheet/Admin/EditFields.aspx"
            @__ctrl.ID = "valProjectAliasReq";
            #line default
            #line hidden
            #line 90 "/src/TE/Timesheet/Admin/EditFields.aspx"
            @__ctrl.ErrorMessage = "Project alias can not be empty";
            #line default
            #line hidden
            #line 90 "/src/TE/Timesheet/Admin/EditFields.aspx"
            // Targets txtProjectAlias by ID string. The same rules hold as for the account
            // validator: both IDs must match, and whitespace-only input fails.
            @__ctrl.ControlToValidate = "txtProjectAlias";
            #line default
            #line hidden
            #line 90 "/src/TE/Timesheet/Admin/EditFields.aspx"
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the third row; the field behind it is named txtTaskAlias.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc9() {
            System.Web.UI.WebControls.Localize @__ctrl;
            #line 94 "/src/TE/Timesheet/Admin/EditFields.aspx"
            @__ctrl = new System.Web.UI.WebControls.Localize();
            #line default
            #line hidden
            #line 94 "/src/TE/Timesheet/Admin/EditFields.aspx"
            this.loc9 = @__ctrl;
            #line default
            #line hidden
            #line 94 "/src/TE/Timesheet/Admin/EditFields.aspx"
            @__ctrl.ID = "loc9";
            #line default
            #line hidden
            #line 94 "/src/TE/Timesheet/Admin/EditFields.aspx"
            @__ctrl.Text = "Service Item Alias:";
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the third alias input. Its field name says Task while the page text says Service
        /// Item, so match it by ID, not by caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtTaskAlias() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            #line 99 "/src/TE/Timesheet/Admin/EditFields.aspx"
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            #line default
            #line hidden
            #line 99 "/src/TE/Timesheet/Admin/EditFields.aspx"
            this.txtTaskAlias = @__ctrl;
            #line default
            #line hidden
            #line 99 "/src/TE/Timesheet/Admin/EditFields.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            #line default
            #line hidden
            #line 99 "/src/TE/Timesheet/Admin/EditFields.aspx"
            @__ctrl.ID = "txtTaskAlias";
            #line default
            #line hidden
            #line 101 "/src/TE/Timesheet/Admin/EditFields.aspx"
            @__ctrl.MaxLength = 100;
            #line default
            #line hidden
            #line 99 "/src/TE/Timesheet/Admin/EditFields.aspx"
            @__ctrl.Attributes["Size"] = "30";
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the validator for the third alias, with the same trimming rule: "  " fails,
        /// "Tasks" passes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlvalTaskAliasReq() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            #line 100 "/src/TE/Timesheet/Admin/EditFields.aspx"
            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            #line default
            #line hidden
            #line 100 "/src/TE/Timesheet/Admin/EditFields.aspx"
            this.valTaskAliasReq = @__ctrl;
            #line default
            #line hidden
            #line 100 "/src/TE/Timesheet/Admin/EditFields.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            #line default
            #line hidden
            #line 100 "/src/TE/Timesheet/Admin/EditFields.aspx"
            @__ctrl.ID = "valTaskAliasReq";
            #line default
            #line hidden
            #line 100 "/src/TE/Timesheet/Admin/EditFields.aspx"
            @__ctrl.ErrorMessage = "Service Item alias can not be empty";
            #line default
            #line hidden
            #line 100 "/src/TE/Timesheet/Admin/EditFields.aspx"
            // Must stay equal to the ID set on the third text box, or validation throws.
            @__ctrl.ControlToValidate = "txtTaskAlias";
            #line default
            #line hidden
            #line 100 "/src/TE/Timesheet/Admin/EditFields.aspx"
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds btnFinished. Its caption is "Save" with the save icon, while btnSave below shows
        /// "Save &amp; Next". When tracing handlers in the base class, go by field name, not
        /// caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OcSmallButton @__BuildControlbtnFinished() {
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl;
            #line 107 "/src/TE/Timesheet/Admin/EditFields.aspx"
            @__ctrl = new LorriLia.Component.Web.UI.OcSmallButton();
            #line default
            #line hidden
            #line 107 "/src/TE/Timesheet/Admin/EditFields.aspx"
            this.btnFinished = @__ctrl;
            #line default
            #line hidden
            #line 107 "/src/TE/Timesheet/Admin/EditFields.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            #line default
            #line hidden
            #line 107 "/src/TE/Timesheet/Admin/EditFields.aspx"
            @__ctrl.ID = "btnFinished";
            #line default
            #line hidden
            #line 107 "/src/TE/Timesheet/Admin/EditFields.aspx"
            // View state is off, so properties changed on this button at run time are not restored
            // on the next postback. The values set here come back because the tree is rebuilt on
            // every request.
            @__ctrl.EnableViewState = false;
            #line default
            #line hidden
            #line 107 "/src/TE/Timesheet/Admin/EditFields.aspx"
            // The icon path is app-relative (starting with ~), so it is resolved against the
            // application root, not this page's folder.
            @__ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/save.gif";
            #line default
            #line hidden
            #line 107 "/src/TE/Timesheet/Admin/EditFields.aspx"
            @__ctrl.Text = "Save";
            #line default
            #line hidden
            #line 108 "/src/TE/Timesheet/Admin/EditFields.aspx"
            // AlternateText goes into the Attributes collection rather than a typed property, so
            // it is passed on by string key.
            @__ctrl.Attributes["AlternateText"] = "Save and go back to the list view";
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds btnSave, captioned "Save &amp; Next". Like the other buttons, it has view state
        /// disabled.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OcMediumButton @__BuildControlbtnSave() {
            LorriLia.Component.Web.UI.OcMediumButton @__ctrl;
            #line 113 "/src/TE/Timesheet/Admin/EditFields.aspx"
            @__ctrl = new LorriLia.Component.Web.UI.OcMediumButton();
            #line default
            #line hidden
            #line 113 "/src/TE/Timesheet/Admin/EditFields.aspx"
            this.btnSave = @__ctrl;
            #line default
            #line hidden
            #line 113 "/src/TE/Timesheet/Admin/EditFields.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            #line default
            #line hidden
            #line 113 "/src/TE/Timesheet/Admin/EditFields.aspx"
            @__ctrl.ID = "btnSave";
            #line default
            #line hidden
            #line 113 "/src/TE/Timesheet/Admin/EditFields.aspx"
            @__ctrl.EnableViewState = false;
            #line default
            #line hidden
            #line 113 "/src/TE/Timesheet/Admin/EditFields.aspx"
            @__ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/saveAndContinue.gif";
            #line default
            #line hidden
            #line 113 "/src/TE/Timesheet/Admin/EditFields.aspx"
            @__ctrl.Text = "Save & Next";
            #line default
            #line hidden
            #line 114 "/src/TE/Timesheet/Admin/EditFields.aspx"
            @__ctrl.Attributes["AlternateText"] = "Save and Continue to Next screen";
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds hypCancel. Despite the prefix, it is the same small button type as btnFinished,
        /// and it is the only button that sets AutoPostBack and OnClientClicking.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OcSmallButton @__BuildControlhypCancel() {
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl;
            #line 119 "/src/TE/Timesheet/Admin/EditFields.aspx"
            @__ctrl = new LorriLia.Component.Web.UI.OcSmallButton();
            #line default
            #line hidden
            #line 119 "/src/TE/Timesheet/Admin/EditFields.aspx"
            this.hypCancel = @__ctrl;
            #line default
            #line hidden
            #line 119 "/src/TE/Timesheet/Admin/EditFields.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            #line default
            #line hidden
            #line 119 "/src/TE/Timesheet/Admin/EditFields.aspx"
            @__ctrl.ID = "hypCancel";
            #line default
            #line hidden
            #line 119 "/src/TE/Timesheet/Admin/EditFields.aspx"
            @__ctrl.EnableViewState = false;
            #line default
            #line hidden
            #line 119 "/src/TE/Timesheet/Admin/EditFields.aspx"
            @__ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/cancel.gif";
            #line default
            #line hidden
            #line 119 "/src/TE/Timesheet/Admin/EditFields.aspx"
            @__ctrl.AutoPostBack = false;
            #line default
            #line hidden
            #line 119 "/src/TE/Timesheet/Admin/EditFields.aspx"
            // The client-side handler is named by string, so renaming that script function means
            // changing this value too.
            @__ctrl.OnClientClicking = "transferWindow";
            #line default
            #line hidden
            #line 119 "/src/TE/Timesheet/Admin/EditFields.aspx"
            @__ctrl.Text = "Cancel";
            #line default
            #line hidden
            #line 120 "/src/TE/Timesheet/Admin/EditFields.aspx"
            @__ctrl.Attributes["AlternateText"] = "cancel edits and go back to the list view";
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the server form and every control inside it. The literals between controls carry
        /// the table markup, so child order here is render order, and each opening tag in one
        /// literal is closed by a later literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlocform() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            #line 35 "/src/TE/Timesheet/Admin/EditFields.aspx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            #line default
            #line hidden
            #line 35 "/src/TE/Timesheet/Admin/EditFields.aspx"
            this.ocform = @__ctrl;
            #line default
            #line hidden
            #line 35 "/src/TE/Timesheet/Admin/EditFields.aspx"
            @__ctrl.ID = "ocform";
            #line default
            #line hidden
            // All children are appended through this accessor, one call per control or literal, in
            // the order they render.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Whitespace-only literals such as this keep the rendered markup's line breaks and
            // indentation and have no other effect.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n "));
            LorriLia.CustomControl.ZenreNoResource @__ctrl1;
            @__ctrl1 = this.@__BuildControlZenreNoResource1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            LorriLia.Component.Web.UI.OCScriptManager @__ctrl2;
            @__ctrl2 = this.@__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            global::ASP.te_timesheet_admin_menus_ascx @__ctrl3;
            @__ctrl3 = this.@__BuildControlmenuup();
            @__parser.AddParsedSubObject(@__ctrl3);
            // Opens the outer table, first row and cell, then a <b> that loc1's text closes.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <table class=\"topgap\">\r\n        <tr>\r\n            <td class=\"clear-s1\">\r\n                <br />\r\n                <b>\r\n                    "));
            System.Web.UI.WebControls.Localize @__ctrl4;
            @__ctrl4 = this.@__BuildControlloc1();
            @__parser.AddParsedSubObject(@__ctrl4);
            // After each description line it adds a break and opens the next <b>, which loc3's
            // text, and then loc5's text, closes.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n                <b>\r\n                    "));
            System.Web.UI.WebControls.Localize @__ctrl5;
            @__ctrl5 = this.@__BuildControlloc3();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n                <b>\r\n                    "));
            System.Web.UI.WebControls.Localize @__ctrl6;
            @__ctrl6 = this.@__BuildControlloc5();
            @__parser.AddParsedSubObject(@__ctrl6);
            // The markup between the third description line and the account label comes from the
            // string resource: 269 characters from offset 0, read through the pointer set in
            // FrameworkInitialize. The final true marks that text as ASCII-only. Editing the
            // nearby literals does not change it.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 269, true));
            System.Web.UI.WebControls.Localize @__ctrl7;
            @__ctrl7 = this.@__BuildControlloc7();
            @__parser.AddParsedSubObject(@__ctrl7);
            // Closes the label cell and opens the input cell, where the text box and its validator
            // sit side by side.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        <td class=\"light1-m1\" nowrap=\"nowrap\">\r\n                            "));
            System.Web.UI.WebControls.TextBox @__ctrl8;
            @__ctrl8 = this.@__BuildControltxtClientAlias();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl9;
            @__ctrl9 = this.@__BuildControlvalClientAliasReq();
            @__parser.AddParsedSubObject(@__ctrl9);
            // Ends the account row and opens the project row with its label cell; the service item
            // row below repeats this exact shape.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td class=\"gray11\" nowrap=\"nowrap\">\r\n                            "));
            System.Web.UI.WebControls.Localize @__ctrl10;
            @__ctrl10 = this.@__BuildControlloc8();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        <td class=\"light1-m1\" nowrap=\"nowrap\">\r\n                            "));
            System.Web.UI.WebControls.TextBox @__ctrl11;
            @__ctrl11 = this.@__BuildControltxtProjectAlias();
            @__parser.AddParsedSubObject(@__ctrl11);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl12;
            @__ctrl12 = this.@__BuildControlvalProjectAliasReq();
            @__parser.AddParsedSubObject(@__ctrl12);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td class=\"gray11\" nowrap=\"nowrap\">\r\n                            "));
            System.Web.UI.WebControls.Localize @__ctrl13;
            @__ctrl13 = this.@__BuildControlloc9();
            @__parser.AddParsedSubObject(@__ctrl13);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        <td class=\"light1-m1\" nowrap=\"nowrap\">\r\n                            "));
            System.Web.UI.WebControls.TextBox @__ctrl14;
            @__ctrl14 = this.@__BuildControltxtTaskAlias();
            @__parser.AddParsedSubObject(@__ctrl14);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl15;
            @__ctrl15 = this.@__BuildControlvalTaskAliasReq();
            @__parser.AddParsedSubObject(@__ctrl15);
            // Closes the inner table and the outer cell, then opens the row that holds the three
            // buttons in the order Save, Save & Next, Cancel.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                </table>\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n                "));
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl16;
            @__ctrl16 = this.@__BuildControlbtnFinished();
            @__parser.AddParsedSubObject(@__ctrl16);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            LorriLia.Component.Web.UI.OcMediumButton @__ctrl17;
            @__ctrl17 = this.@__BuildControlbtnSave();
            @__parser.AddParsedSubObject(@__ctrl17);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl18;
            @__ctrl18 = this.@__BuildControlhypCancel();
            @__parser.AddParsedSubObject(@__ctrl18);
            // Closes the button row and the outer table; the form's own end tag comes from
            // HtmlForm when it renders.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the server-side body with ID "Body", holding only the form between two whitespace
        /// literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlBody() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            #line 69 "/src/TE/Timesheet/Admin/EditFields.aspx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("body");
            #line default
            #line hidden
            #line 69 "/src/TE/Timesheet/Admin/EditFields.aspx"
            // Published through the inherited Body field so the base class can set attributes on
            // the body tag.
            this.Body = @__ctrl;
            #line default
            #line hidden
            #line 69 "/src/TE/Timesheet/Admin/EditFields.aspx"
            @__ctrl.ID = "Body";
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.HtmlControls.HtmlForm @__ctrl1;
            @__ctrl1 = this.@__BuildControlocform();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the page's own Controls: culture first, then doctype and html tag, head, body and
        /// the closing tag, each appended in that order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(te_timesheet_admin_editfields_aspx @__ctrl) {
            #line 33 "/src/TE/Timesheet/Admin/EditFields.aspx"
            // Runs before any control is constructed, so every control and text built below sees
            // the request's culture and UI culture.
            this.InitializeCulture();
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The doctype and the opening html tag form one literal, and the closing tag is the
            // last literal, so head and body added in between render inside html.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.1//EN\" \"http://www.w3.org/TR/xhtml11/DT" +
                    "D/xhtml11.dtd\">\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            System.Web.UI.HtmlControls.HtmlHead @__ctrl1;
            @__ctrl1 = this.@__BuildControlhead();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2;
            @__ctrl2 = this.@__BuildControlBody();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</html>\r\n"));
        }
        
        /// <summary>
        /// Page setup order: base initialization, resource pointer, control tree, dependencies,
        /// then request validation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Must come before the tree is built, because the form builder's resource-based
            // literal reads through this pointer. Swapping this line with the next would break
            // that literal.
            base.SetStringResourcePointer(global::ASP.te_timesheet_admin_editfields_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            // Adds the shared dependency list, built once by the constructor, to this instance on
            // every request.
            this.AddWrappedFileDependencies(global::ASP.te_timesheet_admin_editfields_aspx.@__fileDependencies);
            // Turns on request validation for this request. Later reads of Form, QueryString or
            // Cookies that contain markup-like input throw HttpRequestValidationException instead
            // of returning the value. For example, typing "<b>Client" into an alias box throws
            // when the base class reads the posted value.
            this.Request.ValidateInput();
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return -563271753;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
namespace __ASP {
    /// <summary>
    /// Holds a static creation method for this page type; the private constructor means the class
    /// itself is never instantiated.
    /// </summary>
    internal class FastObjectFactory_app_web_editfields_aspx_99068476 {
        
        private FastObjectFactory_app_web_editfields_aspx_99068476() {
        }
        
        /// <summary>
        /// Returns a new page instance on every call. Each request therefore gets its own control
        /// tree, while the static dependency list stays shared.
        /// </summary>
        private static object Create_ASP_te_timesheet_admin_editfields_aspx() {
            return new ASP.te_timesheet_admin_editfields_aspx();
        }
    }
}
