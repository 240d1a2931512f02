/*
 * Builds and renders the tracker filter page, an ASP.NET page derived from Filter that takes part
 * in session state. During FrameworkInitialize it builds the control tree: a head, and a body
 * holding one form with labels, two links, a div, hidden inputs, a filter-name box and several
 * buttons. It then renders that form through a delegate that mixes literal HTML with the form's
 * children, picked by index. The static fields are shared by all instances: the first constructor
 * run resolves the file dependencies once, and each instance attaches them during initialization.
 * The form's children must stay in the order they are added, because the renderer addresses them
 * as Controls[0] to Controls[19].
 */
namespace ASP {
    using System.Web;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Resources;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using LorriLia.Tracker;
    using LorriLia.General;
    using LorriLia.Component.Web.UI;
    using LorriLia.CustomControl;
    
    
    /// <summary>
    /// tracker_filter_aspx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    public class tracker_filter_aspx : Filter, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        #region Fields
        
        /// <summary>
        /// Set by the first constructor run, so the dependency array is built only once per
        /// application domain and every later instance reuses the stored result.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Handed to SetStringResourcePointer in FrameworkInitialize; the form renderer reads its
        /// large static HTML chunk from this resource with WriteUTF8ResourceString.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Holds the wrapped dependency list that the constructor builds once; FrameworkInitialize
        /// adds it to every instance, tying the page to the .aspx and the three .ascx files listed
        /// there.
        /// </summary>
        private static object @__fileDependencies;

        // Controls of the markup that the code-behind does not declare.
        protected global::System.Web.UI.WebControls.Localize loc2;
        protected global::System.Web.UI.WebControls.Localize Localize1;
        protected global::System.Web.UI.WebControls.HyperLink hypEdit;
        protected global::System.Web.UI.WebControls.HyperLink hypClear;
        protected global::LorriLia.Component.Web.UI.OcMediumButton btnSaveSearch;
        protected global::System.Web.UI.WebControls.Localize Localize2;

        #endregion

        /// <summary>
        /// Sets the app-relative path on every instance, but fills the shared dependency list only
        /// on the first construction: the page itself plus Menus.ascx, Buttonbar.ascx and
        /// Notify.ascx, four entries in all.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public tracker_filter_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/Tracker/filter.aspx";
            // The check-then-set on __initialized means the array and the
            // GetWrappedFileDependencies call run only while the flag is still false; once it is
            // set, constructors only assign the path.
            if ((global::ASP.tracker_filter_aspx.@__initialized == false)) {
                dependencies = new string[4];
                dependencies[0] = "~/Tracker/filter.aspx";
                dependencies[1] = "~/tracker/Menus.ascx";
                dependencies[2] = "~/UserControl/Framework/Buttonbar.ascx";
                dependencies[3] = "~/UserControl/Notify.ascx";
                global::ASP.tracker_filter_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.tracker_filter_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Gives typed access to the current request's profile; the cast throws if Context.Profile
        /// holds an object that is not a DefaultProfile.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false turns off the automatic wiring of methods such as Page_Load by name, so
        /// lifecycle code runs only through overrides or handlers attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Casts the running HttpApplication to global_asax, so members of that application class
        /// can be reached without a cast at each use.
        /// </summary>
        protected global::global_asax ApplicationInstance {
            get {
                return ((global::global_asax)(this.Context.ApplicationInstance));
            }
        }

        #region Control Tree
        
        /// <summary>
        /// Creates a title element with no text; it becomes the only child of head, so any title
        /// text has to be assigned later through the page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control2() {
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTitle();
            return @__ctrl;
        }
        
        /// <summary>
        /// Stores the head in the inherited head field before adding the empty title through
        /// IParserAccessor, the same way the parser adds a nested child.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlHead @__BuildControlhead() {
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlHead("head");
            this.head = @__ctrl;
            @__ctrl.ID = "head";
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl1 = this.@__BuildControl__control2();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// ApplyStyleSheetSkin runs before ID and the property assignments, so values set
        /// explicitly here take precedence over the skin's values; the other skinned controls below
        /// follow the same order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.CustomControl.ZenreNoResource @__BuildControlZenreNoResource1() {
            global::LorriLia.CustomControl.ZenreNoResource @__ctrl;
            @__ctrl = new global::LorriLia.CustomControl.ZenreNoResource();
            this.ZenreNoResource1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ZenreNoResource1";
            @__ctrl.IsBasicFunctions = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// The script manager is stored in ScriptManager1 and ends up at Controls[1]; the renderer
        /// writes it just before the large static chunk and the menu.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCScriptManager @__BuildControlScriptManager1() {
            global::LorriLia.Component.Web.UI.OCScriptManager @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.tracker_menus_ascx @__BuildControlmenuup() {
            global::ASP.tracker_menus_ascx @__ctrl;
            @__ctrl = new global::ASP.tracker_menus_ascx();
            this.menuup = @__ctrl;
            // InitializeAsUserControl binds the Menus user control to this page before its ID is
            // set, so the control can build its own children once it is added to the form; it
            // becomes Controls[2].
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "menuup";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlloc1() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.loc1 = @__ctrl;
            @__ctrl.ID = "loc1";
            // loc1 is Controls[3]; the renderer writes it inside a bold cell and follows it
            // directly with projName.
            @__ctrl.Text = "Project:";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlloc2() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.loc2 = @__ctrl;
            @__ctrl.ID = "loc2";
            // Localize writes Text as given, so the line breaks, spacing and the <br /> in this
            // string reach the browser as markup; it renders as Controls[4] in its own clear-s1
            // row.
            @__ctrl.Text = "\r\n                            If you wish to save this filter for future use, please ty" +
                "pe a name for it in the text box at the bottom of the page, then choose Save & Se" +
                "arch. \r\n                            <br />If you will only use this filter in this" +
                " session and do not wish to save it, press Search.";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.usercontrol_notify_ascx @__BuildControlnotifyMsg() {
            global::ASP.usercontrol_notify_ascx @__ctrl;
            @__ctrl = new global::ASP.usercontrol_notify_ascx();
            this.notifyMsg = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "notifyMsg";
            // notifyMsg starts hidden; while Visible is false, RenderControl on Controls[5] writes
            // nothing, so its table row stays empty until code makes it visible.
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlLocalize1() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.Localize1 = @__ctrl;
            @__ctrl.ID = "Localize1";
            // Localize1 is Controls[6], the label at the top of the left cell, above the two
            // links.
            @__ctrl.Text = "Filter Condition:";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HyperLink @__BuildControlhypEdit() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            this.hypEdit = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "hypEdit";
            // hypEdit and hypClear become Controls[7] and Controls[8], written one after the other
            // under the Filter Condition label.
            @__ctrl.Text = "Set Filter";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HyperLink @__BuildControlhypClear() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            this.hypClear = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "hypClear";
            @__ctrl.Text = "Clear Filter";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControltbDisplayString() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            // A fixed-size div (350 by 100 px, class light-m1) whose only child is a whitespace
            // literal, so it shows nothing until its content is changed; it renders as
            // Controls[9].
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.tbDisplayString = @__ctrl;
            @__ctrl.ID = "tbDisplayString";
            @__ctrl.Attributes.Add("class", "light-m1");
            @__ctrl.Attributes.Add("style", "width: 350px; height: 100px; ");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlInputHidden @__BuildControlhdnDisplayString() {
            global::System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlInputHidden();
            // Hidden input at Controls[10]; its Value is posted back with the form, while the
            // content of the div beside it is not.
            this.hdnDisplayString = @__ctrl;
            @__ctrl.ID = "hdnDisplayString";
            @__ctrl.Attributes.Add("type", "hidden");
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlInputHidden @__BuildControlhdnSqlString() {
            global::System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlInputHidden();
            // Second hidden input, Controls[11], in the same cell as the div; its Value also
            // travels back with each postback.
            this.hdnSqlString = @__ctrl;
            @__ctrl.ID = "hdnSqlString";
            @__ctrl.Attributes.Add("type", "hidden");
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OcMediumButton @__BuildControlOcSetFilter() {
            global::LorriLia.Component.Web.UI.OcMediumButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcMediumButton();
            this.OcSetFilter = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "OcSetFilter";
            // EnableViewState is false, so properties changed at run time are not carried across
            // postbacks and must be set again on each request.
            @__ctrl.EnableViewState = false;
            @__ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/setup.gif";
            // With AutoPostBack off, a click does not submit the form; it runs only the
            // client-side function transferWindow named in OnClientClicking.
            @__ctrl.AutoPostBack = false;
            @__ctrl.OnClientClicking = "transferWindow";
            @__ctrl.Text = "Set Filter";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OcMediumButton @__BuildControlOcClearFilter() {
            global::LorriLia.Component.Web.UI.OcMediumButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcMediumButton();
            // Set up the same way as OcSetFilter but with the clear icon; it is Controls[13], in
            // the top-aligned cell after OcSetFilter.
            this.OcClearFilter = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "OcClearFilter";
            @__ctrl.EnableViewState = false;
            @__ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/clear.gif";
            @__ctrl.AutoPostBack = false;
            @__ctrl.OnClientClicking = "transferWindow";
            @__ctrl.Text = "Clear Filter";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlloc22() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.loc22 = @__ctrl;
            @__ctrl.ID = "loc22";
            // loc22 is Controls[14], the label in the left cell of the filter-name row.
            @__ctrl.Text = "Filter Name:";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlInputText @__BuildControlinpFilName() {
            global::System.Web.UI.HtmlControls.HtmlInputText @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlInputText();
            this.inpFilName = @__ctrl;
            @__ctrl.Attributes.Add("class", "clear-m1");
            @__ctrl.Attributes.Add("type", "text");
            @__ctrl.ID = "inpFilName";
            // MaxLength and Size become the maxlength and size attributes of the input, 25 each,
            // so the length limit is applied by the browser as the user types.
            @__ctrl.MaxLength = 25;
            @__ctrl.Size = 25;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OcMediumButton @__BuildControlbtnSaveSearch() {
            global::LorriLia.Component.Web.UI.OcMediumButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcMediumButton();
            this.btnSaveSearch = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnSaveSearch";
            // Unlike the filter buttons, this one keeps the default postback and raises its click
            // with the command name SaveSearch, which tells it apart from btnSearch2's Search in
            // command handling; it is Controls[16].
            @__ctrl.CommandName = "SaveSearch";
            @__ctrl.EnableViewState = false;
            @__ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/saveAndContinue.gif";
            @__ctrl.Text = "Save & Search";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlLocalize2() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.Localize2 = @__ctrl;
            @__ctrl.ID = "Localize2";
            // Localize2 is Controls[17], written in a clear-s1 row under the name box and the Save
            // & Search button.
            @__ctrl.Text = "(Required to save filter)";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OcSmallButton @__BuildControlbtnSearch2() {
            global::LorriLia.Component.Web.UI.OcSmallButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcSmallButton();
            this.btnSearch2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnSearch2";
            // AlternateText goes into the Attributes collection as a plain name and value, not
            // through a typed property.
            @__ctrl.Attributes.Add("AlternateText", "Search in Project");
            // The command name Search, together with the default postback, makes this the submit
            // path that does not save the filter; it is Controls[18].
            @__ctrl.CommandName = "Search";
            @__ctrl.EnableViewState = false;
            @__ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/Search.gif";
            @__ctrl.Text = "Search";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OcSmallButton @__BuildControlhypCancel2() {
            global::LorriLia.Component.Web.UI.OcSmallButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcSmallButton();
            this.hypCancel2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "hypCancel2";
            @__ctrl.Text = "Cancel";
            @__ctrl.EnableViewState = false;
            @__ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/Cancel.gif";
            @__ctrl.AutoPostBack = false;
            // Like the filter buttons, this control does not post back and calls transferWindow on
            // click; it is Controls[19], the last child of the form.
            @__ctrl.OnClientClicking = "transferWindow";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlForm @__BuildControlocform() {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            this.ocform = @__ctrl;
            @__ctrl.ID = "ocform";
            // The children are added in a fixed order, and each one's position is the index
            // __Renderocform uses: inserting, removing or moving a call shifts every later index
            // and puts controls in the wrong cells.
            global::LorriLia.CustomControl.ZenreNoResource @__ctrl1 = this.@__BuildControlZenreNoResource1();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::LorriLia.Component.Web.UI.OCScriptManager @__ctrl2 = this.@__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::ASP.tracker_menus_ascx @__ctrl3 = this.@__BuildControlmenuup();
            @__parser.AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.WebControls.Localize @__ctrl4 = this.@__BuildControlloc1();
            @__parser.AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.WebControls.Localize @__ctrl5 = this.@__BuildControlloc2();
            @__parser.AddParsedSubObject(@__ctrl5);
            global::ASP.usercontrol_notify_ascx @__ctrl6 = this.@__BuildControlnotifyMsg();
            @__parser.AddParsedSubObject(@__ctrl6);
            global::System.Web.UI.WebControls.Localize @__ctrl7 = this.@__BuildControlLocalize1();
            @__parser.AddParsedSubObject(@__ctrl7);
            global::System.Web.UI.WebControls.HyperLink @__ctrl8 = this.@__BuildControlhypEdit();
            @__parser.AddParsedSubObject(@__ctrl8);
            global::System.Web.UI.WebControls.HyperLink @__ctrl9 = this.@__BuildControlhypClear();
            @__parser.AddParsedSubObject(@__ctrl9);
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl10 = this.@__BuildControltbDisplayString();
            @__parser.AddParsedSubObject(@__ctrl10);
            global::System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl11 = this.@__BuildControlhdnDisplayString();
            @__parser.AddParsedSubObject(@__ctrl11);
            global::System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl12 = this.@__BuildControlhdnSqlString();
            @__parser.AddParsedSubObject(@__ctrl12);
            global::LorriLia.Component.Web.UI.OcMediumButton @__ctrl13 = this.@__BuildControlOcSetFilter();
            @__parser.AddParsedSubObject(@__ctrl13);
            global::LorriLia.Component.Web.UI.OcMediumButton @__ctrl14 = this.@__BuildControlOcClearFilter();
            @__parser.AddParsedSubObject(@__ctrl14);
            global::System.Web.UI.WebControls.Localize @__ctrl15 = this.@__BuildControlloc22();
            @__parser.AddParsedSubObject(@__ctrl15);
            global::System.Web.UI.HtmlControls.HtmlInputText @__ctrl16 = this.@__BuildControlinpFilName();
            @__parser.AddParsedSubObject(@__ctrl16);
            global::LorriLia.Component.Web.UI.OcMediumButton @__ctrl17 = this.@__BuildControlbtnSaveSearch();
            @__parser.AddParsedSubObject(@__ctrl17);
            global::System.Web.UI.WebControls.Localize @__ctrl18 = this.@__BuildControlLocalize2();
            @__parser.AddParsedSubObject(@__ctrl18);
            global::LorriLia.Component.Web.UI.OcSmallButton @__ctrl19 = this.@__BuildControlbtnSearch2();
            @__parser.AddParsedSubObject(@__ctrl19);
            global::LorriLia.Component.Web.UI.OcSmallButton @__ctrl20 = this.@__BuildControlhypCancel2();
            @__parser.AddParsedSubObject(@__ctrl20);
            // Setting the render delegate replaces the form's default rendering of its children
            // with __Renderocform, which writes them in its own layout.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Renderocform));
            return @__ctrl;
        }
        
        /// <summary>
        /// parameterContainer is the form, so Controls[n] is the n-th child added in
        /// __BuildControlocform. For example, Controls[3] is loc1, so "Project:" is written inside
        /// &lt;b&gt; with projName after it, and the next row holds Controls[4], loc2.
        /// </summary>
        private void @__Renderocform(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write("\r\n    ");
            parameterContainer.Controls[0].RenderControl(@__w);
            @__w.Write("\r\n    ");
            parameterContainer.Controls[1].RenderControl(@__w);
            // Writes 1278 bytes from offset 0 of the string resource registered in
            // FrameworkInitialize, between the script manager and the menu; the final true marks
            // the chunk as ASCII-only.
            this.WriteUTF8ResourceString(@__w, 0, 1278, true);
            parameterContainer.Controls[2].RenderControl(@__w);
            @__w.Write("\r\n    <table class=\"topgap\" border=\"0\">\r\n        <tr>\r\n            <td colspa" +
                    "n=\"2\">\r\n                <b>\r\n                    ");
            parameterContainer.Controls[3].RenderControl(@__w);
            @__w.Write("\r\n                                ");
            // projName is an inherited member; its text goes into the bold cell straight after the
            // Project label.
            @__w.Write(this.projName);
            @__w.Write("</b>\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td class=\"cle" +
                    "ar-s1\" colspan=\"2\">\r\n                ");
            parameterContainer.Controls[4].RenderControl(@__w);
            @__w.Write("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td colspan=\"2" +
                    "\">\r\n                ");
            parameterContainer.Controls[5].RenderControl(@__w);
            @__w.Write("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td class=\"gra" +
                    "y11\" nowrap=\"nowrap\" style=\"vertical-align: top;\">\r\n                ");
            // Left cell of the condition row: Localize1, a line break, then the two links at
            // Controls[7] and Controls[8].
            parameterContainer.Controls[6].RenderControl(@__w);
            @__w.Write("\r\n                <br />\r\n                ");
            parameterContainer.Controls[7].RenderControl(@__w);
            @__w.Write("\r\n                ");
            parameterContainer.Controls[8].RenderControl(@__w);
            @__w.Write("\r\n            </td>\r\n            <td>\r\n                <table cellpadding" +
                    "=\"0\" cellspacing=\"0\">\r\n                    <tr>\r\n                        <t" +
                    "d>\r\n                            ");
            // In the inner table the div and both hidden inputs share one cell, and each filter
            // button gets its own top-aligned cell with 3 px of left padding.
            parameterContainer.Controls[9].RenderControl(@__w);
            @__w.Write("\r\n                            ");
            parameterContainer.Controls[10].RenderControl(@__w);
            @__w.Write("\r\n                            ");
            parameterContainer.Controls[11].RenderControl(@__w);
            @__w.Write("\r\n                        </td>\r\n                        <td valign=\"top\" styl" +
                    "e=\"padding-left: 3px\">\r\n                            ");
            parameterContainer.Controls[12].RenderControl(@__w);
            @__w.Write("\r\n                        </td>\r\n                        <td valign=\"top\" styl" +
                    "e=\"padding-left: 3px\">\r\n                            ");
            parameterContainer.Controls[13].RenderControl(@__w);
            @__w.Write("\r\n                        </td>\r\n                    </tr>\r\n                </ta" +
                    "ble>\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td class=\"gra" +
                    "y11\" nowrap=\"nowrap\" style=\"vertical-align: top;\">\r\n                ");
            parameterContainer.Controls[14].RenderControl(@__w);
            @__w.Write("\r\n            </td>\r\n            <td>\r\n                <table border=\"0\" cellsp" +
                    "acing=\"0\" cellpadding=\"0\">\r\n                    <tr>\r\n                        <t" +
                    "d>\r\n                            ");
            // The name box and the Save & Search button share one inner row, with the
            // required-field note in the row below.
            parameterContainer.Controls[15].RenderControl(@__w);
            @__w.Write("\r\n                        </td>\r\n                        <td style=\"padding-left" +
                    ": 3px\">\r\n                            ");
            parameterContainer.Controls[16].RenderControl(@__w);
            @__w.Write("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r" +
                    "\n                        <td class=\"clear-s1\" colspan=\"2\">\r\n                    " +
                    "        ");
            parameterContainer.Controls[17].RenderControl(@__w);
            @__w.Write("\r\n                        </td>\r\n                    </tr>\r\n                </tab" +
                    "le>\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td colspan=\"2" +
                    "\">\r\n                ");
            // The last row holds Search and Cancel side by side, across both columns.
            parameterContainer.Controls[18].RenderControl(@__w);
            @__w.Write("\r\n                ");
            parameterContainer.Controls[19].RenderControl(@__w);
            @__w.Write("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n    ");
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlBody() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("body");
            // Stores the body in the inherited Body field; whitespace literals go before and after
            // the form so the markup layout is kept.
            this.Body = @__ctrl;
            @__ctrl.ID = "Body";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl1 = this.@__BuildControlocform();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(global::ASP.tracker_filter_aspx @__ctrl) {
            // InitializeCulture runs before any control is built, so the culture settings are
            // already in place when the controls are created.
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The doctype and the opening html tag are a single literal; head, a line break, body
            // and the closing tag follow in that order as the page's top-level children.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.1//EN\" \"http://www.w3.org/TR/xh"+
                    "tml11/DTD/xhtml11.dtd\">\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl1 = this.@__BuildControlhead();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2 = this.@__BuildControlBody();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</html>\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            // The order matters: base setup first, then the string resource pointer the renderer
            // needs, then the tree, then the shared dependencies, then input validation.
            base.FrameworkInitialize();
            base.SetStringResourcePointer(global::ASP.tracker_filter_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.tracker_filter_aspx.@__fileDependencies);
            // ValidateInput turns on request validation, so form, query string and cookie values
            // are checked for markup-like content when first read, and such input raises an
            // exception.
            this.Request.ValidateInput();
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            // Returns the same constant for every instance instead of computing a hash of the type
            // at run time.
            return 1009397874;
        }
        
        /// <summary>
        /// As the IHttpHandler entry point it passes the request straight to the base page, whose
        /// processing includes FrameworkInitialize and the rest of the page lifecycle.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(HttpContext context) {
            base.ProcessRequest(context);
        }

        #endregion
    }
}
namespace __ASP {
    /// <summary>
    /// FastObjectFactory_app_web_filter_aspx_2347a232 class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    internal class FastObjectFactory_app_web_filter_aspx_2347a232 {
        
        /// <summary>
        /// The private constructor blocks instances; the class only provides its static creation
        /// method.
        /// </summary>
        private FastObjectFactory_app_web_filter_aspx_2347a232() {
        }
        
        /// <summary>
        /// Creates the page through its parameterless constructor, which also runs the one-time
        /// dependency setup the first time it is called.
        /// </summary>
        private static object Create_ASP_tracker_filter_aspx() {
            return new global::ASP.tracker_filter_aspx();
        }
    }
}
