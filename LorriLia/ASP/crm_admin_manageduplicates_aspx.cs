/*
 * Builds the server control tree for a page whose text offers to manage duplicate data in
 * contacts, and renders it as an XHTML document. The tree holds a head, and a form with four
 * comboboxes separated by AND and OR text, a set-count combobox, Search and Cancel controls, a
 * hidden result cell, a placeholder and a hidden Apply button. FrameworkInitialize drives the
 * build: it sets the string resource pointer, then calls __BuildControlTree, which calls the head
 * and body builders, and the body builder calls the form builder, which calls one builder per
 * control in render order. Each builder creates its control, sets its ID and properties, stores
 * most of them in the page member of the same name, and returns it for the parent to add. The
 * constructor fills the shared file-dependency list once for the type, and FrameworkInitialize
 * attaches it to each instance.
 */
namespace ASP {
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.Web.Profile;
    using System.Data.SqlClient;
    using Telerik.Web.UI;
    
    
    /// <summary>
    ///manageduplicates_aspx class.
    ///</summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class crm_admin_manageduplicates_aspx : LorriLia.CRM.Admin.ManageDuplicates, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Static flag, shared by every instance of this page type, so the dependency list below is
        /// built on the first construction and reused by later ones.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Static string resource handed to SetStringResourcePointer at offset 0; the two
        /// CreateResourceBasedLiteralControl calls in the form builder read their markup from it by
        /// offset and length.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped dependency list built once in the constructor and attached to each instance in
        /// FrameworkInitialize after the control tree exists.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// Sets the page's app-relative path on every instance, but builds the five-entry
        /// dependency array (the page itself plus the four .ascx files it uses) only while
        /// __initialized is false.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public crm_admin_manageduplicates_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/CRM/Admin/manageDuplicates.aspx";
            if ((ASP.crm_admin_manageduplicates_aspx.@__initialized == false)) {
                dependencies = new string[5];
                dependencies[0] = "~/CRM/Admin/manageDuplicates.aspx";
                dependencies[1] = "~/crm/admin/metaFieldmenus.ascx";
                dependencies[2] = "~/UserControl/Framework/Buttonbar.ascx";
                dependencies[3] = "~/UserControl/FreeGuardWarning.ascx";
                dependencies[4] = "~/UserControl/Notify.ascx";
                // The wrapped list is stored before the flag is set, so a later instance that sees
                // the flag true finds the list already assigned.
                ASP.crm_admin_manageduplicates_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                ASP.crm_admin_manageduplicates_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Casts the request's profile to DefaultProfile; a profile of another type makes this cast
        /// throw InvalidCastException.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false switches off automatic binding of Page_Load-style handlers by method
        /// name, so any page events must be attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Casts the running application object to global_asax, giving the page typed access to it.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Creates an empty title element; it gets no text here, so any title must be set through
        /// the page's Title.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the head element, whose only child is the title from __BuildControl__control3.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            System.Web.UI.IParserAccessor @__parser;
            // The argument is the tag name rendered for this element.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl1 = this.@__BuildControl__control3();
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the ZenreNoResource control, applies the page's stylesheet skin to it, and sets
        /// IsBasicFunctions to true; it is the first child of the form.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.CustomControl.ZenreNoResource @__BuildControlZenreNoResource1() {
            LorriLia.CustomControl.ZenreNoResource @__ctrl;
            @__ctrl = new LorriLia.CustomControl.ZenreNoResource();
            this.ZenreNoResource1 = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ZenreNoResource1";
            @__ctrl.IsBasicFunctions = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the script manager; unlike most controls here it gets no stylesheet skin, only
        /// an ID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCScriptManager @__BuildControlScriptManager1() {
            LorriLia.Component.Web.UI.OCScriptManager @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the metaFieldmenus user control; InitializeAsUserControl ties it to this page
        /// before it is added to the form, so its own lifecycle runs with the page's.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private ASP.crm_admin_metafieldmenus_ascx @__BuildControlmenuup() {
            ASP.crm_admin_metafieldmenus_ascx @__ctrl;
            @__ctrl = new ASP.crm_admin_metafieldmenus_ascx();
            this.menuup = @__ctrl;
            ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            @__ctrl.ID = "menuup";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the guard-warning user control the same way as menuup, initialising it against
        /// this page before it joins the tree.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private ASP.usercontrol_guardwarning_ascx @__BuildControlfree() {
            ASP.usercontrol_guardwarning_ascx @__ctrl;
            @__ctrl = new ASP.usercontrol_guardwarning_ascx();
            this.free = @__ctrl;
            ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            @__ctrl.ID = "free";
            return @__ctrl;
        }
        
        /// <summary>
        /// Localize control carrying the page's description text; its Text can be replaced through
        /// localization.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc1() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc1 = @__ctrl;
            @__ctrl.ID = "loc1";
            @__ctrl.Text = "Use this screen to manage duplicate data in contacts.";
            return @__ctrl;
        }
        
        /// <summary>
        /// Label above the combobox table; its skin is applied before the Text is set, so this Text
        /// replaces any Text the skin supplies.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllbTitle() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbTitle = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbTitle";
            @__ctrl.Text = "Find Duplicates By";
            return @__ctrl;
        }
        
        /// <summary>
        /// First of four comboboxes that show the same way: after data binding, each item's text
        /// comes from the "name" field and its value from the "id" field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCCombobox @__BuildControlddlFirst() {
            LorriLia.Component.Web.UI.OCCombobox @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCCombobox();
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlFirst";
            @__ctrl.DataTextField = "name";
            @__ctrl.DataValueField = "id";
            return @__ctrl;
        }
        
        /// <summary>
        /// Second combobox, rendered after the AND text that follows ddlFirst; bound by "name" and
        /// "id" like the others.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCCombobox @__BuildControlddlSecond() {
            LorriLia.Component.Web.UI.OCCombobox @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCCombobox();
            this.ddlSecond = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlSecond";
            @__ctrl.DataTextField = "name";
            @__ctrl.DataValueField = "id";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCCombobox @__BuildControlddlThird() {
            LorriLia.Component.Web.UI.OCCombobox @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCCombobox();
            this.ddlThird = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlThird";
            @__ctrl.DataTextField = "name";
            @__ctrl.DataValueField = "id";
            return @__ctrl;
        }
        
        /// <summary>
        /// Fourth combobox, rendered after the second OR; the markup after it comes from the string
        /// resource rather than a literal string.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCCombobox @__BuildControlddlFourth() {
            LorriLia.Component.Web.UI.OCCombobox @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCCombobox();
            this.ddlFourth = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlFourth";
            @__ctrl.DataTextField = "name";
            @__ctrl.DataValueField = "id";
            return @__ctrl;
        }
        
        /// <summary>
        /// Label that precedes ddlSetcounter in the rendered table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllbNum() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbNum = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbNum";
            @__ctrl.Text = "Number of duplicate sets in result: ";
            return @__ctrl;
        }
        
        /// <summary>
        /// Combobox for the number of sets; unlike the four above it has no DataTextField or
        /// DataValueField, so any binding or items must be set elsewhere.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCCombobox @__BuildControlddlSetcounter() {
            LorriLia.Component.Web.UI.OCCombobox @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCCombobox();
            this.ddlSetcounter = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlSetcounter";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Search button: skin first, then view state off, the icon, the text and an
        /// AlternateText attribute.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OcSmallButton @__BuildControlbtnSubmit() {
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcSmallButton();
            this.btnSubmit = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            // With view state off the button's changed properties aren't kept across postbacks;
            // the values set in this builder are reapplied on every request instead.
            @__ctrl.ID = "btnSubmit";
            ((System.Web.UI.Control)(@__ctrl)).EnableViewState = false;
            ((Telerik.Web.UI.RadButton)(@__ctrl)).Icon.PrimaryIconUrl = "~/images/icons/Small/search.gif";
            ((Telerik.Web.UI.RadButton)(@__ctrl)).Text = "Search";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("AlternateText", "Search");
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Cancel link with the cancel-link CSS class; no NavigateUrl is set in this
        /// builder, and view state is off as with the buttons.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HyperLink @__BuildControlhypCancel() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            this.hypCancel = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hypCancel";
            ((System.Web.UI.Control)(@__ctrl)).EnableViewState = false;
            @__ctrl.CssClass = "cancel-link";
            @__ctrl.Text = "Cancel";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("AlternateText", "Go back to the list screen");
            return @__ctrl;
        }
        
        /// <summary>
        /// Label inside tdResult; it gets only an ID here, so any text comes from code that runs
        /// after the tree is built.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllbResult() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbResult = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbResult";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the result table cell with class theme1-m1 and lbResult inside it, wrapped in
        /// whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControltdResult() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            System.Web.UI.IParserAccessor @__parser;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.tdResult = @__ctrl;
            @__ctrl.ID = "tdResult";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "theme1-m1");
            // Starting hidden means neither the cell nor lbResult renders until Visible is set to
            // true on this cell.
            @__ctrl.Visible = false;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControllbResult();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Empty placeholder; child controls added to it at run time render between the result row
        /// and the Apply button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.PlaceHolder @__BuildControlphSets() {
            System.Web.UI.WebControls.PlaceHolder @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.PlaceHolder();
            this.phSets = @__ctrl;
            @__ctrl.ID = "phSets";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Apply button like Search, with its own icon and text, and also hidden at the
        /// start, so it renders only once Visible is set to true.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OcSmallButton @__BuildControlbtnApply() {
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcSmallButton();
            this.btnApply = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnApply";
            ((System.Web.UI.Control)(@__ctrl)).EnableViewState = false;
            ((Telerik.Web.UI.RadButton)(@__ctrl)).Icon.PrimaryIconUrl = "~/images/icons/Small/Apply.gif";
            ((Telerik.Web.UI.RadButton)(@__ctrl)).Text = "Apply";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("AlternateText", "Apply");
            ((System.Web.UI.Control)(@__ctrl)).Visible = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the form, adding each control and the static markup between them in the order
        /// they render: the order of AddParsedSubObject calls here is the order on the page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlocform() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            System.Web.UI.IParserAccessor @__parser;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.ocform = @__ctrl;
            @__ctrl.ID = "ocform";
            // The parser accessor is used instead of Controls.Add so literal text and controls are
            // added the same way the page parser adds them.
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n "));
            LorriLia.CustomControl.ZenreNoResource @__ctrl1 = this.@__BuildControlZenreNoResource1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            LorriLia.Component.Web.UI.OCScriptManager @__ctrl2 = this.@__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            ASP.crm_admin_metafieldmenus_ascx @__ctrl3 = this.@__BuildControlmenuup();
            @__parser.AddParsedSubObject(@__ctrl3);
            // Opens the outer layout table; each following literal closes the current cell and row
            // and opens the next.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <table class=\"topgap\">\r\n        <tr>\r\n            <td>\r\n                "));
            ASP.usercontrol_guardwarning_ascx @__ctrl4 = this.@__BuildControlfree();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td class=\"clear-s1\">\r\n                "));
            System.Web.UI.WebControls.Localize @__ctrl5 = this.@__BuildControlloc1();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(".\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td class=\"heading\">\r\n                "));
            System.Web.UI.WebControls.Label @__ctrl6 = this.@__BuildControllbTitle();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n                <table id=\"tbDuplicates\" class=\"boxBorder\">\r\n                    <tr>\r\n                        <td class=\"gray1\">\r\n                            "));
            // The four comboboxes are laid out with AND after the first and OR after the second
            // and third.
            LorriLia.Component.Web.UI.OCCombobox @__ctrl7 = this.@__BuildControlddlFirst();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            AND\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td class=\"gray11\">\r\n                            "));
            LorriLia.Component.Web.UI.OCCombobox @__ctrl8 = this.@__BuildControlddlSecond();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            OR\r\n                        </td>\r\n                        <td class=\"gray11\">\r\n                            "));
            LorriLia.Component.Web.UI.OCCombobox @__ctrl9 = this.@__BuildControlddlThird();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            OR\r\n                        </td>\r\n                        <td class=\"gray11\">\r\n                            "));
            LorriLia.Component.Web.UI.OCCombobox @__ctrl10 = this.@__BuildControlddlFourth();
            @__parser.AddParsedSubObject(@__ctrl10);
            // Reads 294 characters from offset 0 of the string resource; the call before btnSubmit
            // starts at 294, just where this one ends, and reads 279.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 294, true));
            System.Web.UI.WebControls.Label @__ctrl11 = this.@__BuildControllbNum();
            @__parser.AddParsedSubObject(@__ctrl11);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        <td>\r\n                            &nbsp;"));
            LorriLia.Component.Web.UI.OCCombobox @__ctrl12 = this.@__BuildControlddlSetcounter();
            @__parser.AddParsedSubObject(@__ctrl12);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(294, 279, true));
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl13 = this.@__BuildControlbtnSubmit();
            @__parser.AddParsedSubObject(@__ctrl13);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            System.Web.UI.WebControls.HyperLink @__ctrl14 = this.@__BuildControlhypCancel();
            @__parser.AddParsedSubObject(@__ctrl14);
            // Closes the row and opens a new one that holds only tdResult, so hiding tdResult
            // leaves that row with no cell.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            "));
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl15 = this.@__BuildControltdResult();
            @__parser.AddParsedSubObject(@__ctrl15);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n                "));
            System.Web.UI.WebControls.PlaceHolder @__ctrl16 = this.@__BuildControlphSets();
            @__parser.AddParsedSubObject(@__ctrl16);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n                "));
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl17 = this.@__BuildControlbtnApply();
            @__parser.AddParsedSubObject(@__ctrl17);
            // The final literal closes the layout table inside the form; the form's closing tag
            // comes from the HtmlForm control.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the body element with the form as its only control, between whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlBody() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            System.Web.UI.IParserAccessor @__parser;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("body");
            this.Body = @__ctrl;
            @__ctrl.ID = "Body";
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.HtmlControls.HtmlForm @__ctrl1 = this.@__BuildControlocform();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the page itself: DOCTYPE and html opening markup, the head, the body, then the
        /// closing html tag.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(ASP.crm_admin_manageduplicates_aspx @__ctrl) {
            // Culture is set before any control is created, so culture-dependent values read while
            // building see the request's culture.
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The DOCTYPE and html opening tag are plain literal text, not server controls.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www" +
                    ".w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n<html xmlns=\"http://www.w3.o" +
                    "rg/1999/xhtml\">\r\n"));
            System.Web.UI.HtmlControls.HtmlHead @__ctrl1 = this.@__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2 = this.@__BuildControlBody();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</html>\r\n"));
        }
        
        /// <summary>
        /// Runs the build in a fixed order: base setup, the string resource pointer, the control
        /// tree, the file dependencies, then request validation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Must run before __BuildControlTree, since the form builder's
            // CreateResourceBasedLiteralControl calls read from this resource.
            this.SetStringResourcePointer(ASP.crm_admin_manageduplicates_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            // Uses the list built once by the constructor; each instance adds it to its own
            // dependencies.
            this.AddWrappedFileDependencies(ASP.crm_admin_manageduplicates_aspx.@__fileDependencies);
            // Turns on validation for the request's input collections, so later reads of form,
            // query string or cookie values throw HttpRequestValidationException on input that
            // looks like markup.
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// Returns a fixed constant, the same for every instance and request of this page type.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return 1420220844;
        }
        
        /// <summary>
        /// Passes the request straight to the base page processing, which runs the full page
        /// lifecycle.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
