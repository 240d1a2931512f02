/*
 * Builds the date-range filter user control on top of DateFilter. FrameworkInitialize hooks up the
 * string resource, then __BuildControlTree creates a ZenreNoResource calendar helper and a Telerik
 * tree view and stores both in base-class fields. The tree has one expanded, checked "Date Range"
 * root. Its single child draws, through a node template, a table with two radio buttons in one
 * group: one sits beside ddlPeriodRange, the other beside From and To text boxes with mm/dd/yyyy
 * hints. Default rendering is replaced by a delegate that writes the two controls between a script
 * block and a fixed-width table.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// general_reports_controls_filters_datefilter_ascx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    public class general_reports_controls_filters_datefilter_ascx : LorriLia.General.Reports.Controls.Filters.DateFilter {
        
        /// <summary>
        /// Set to true by the first constructor call and not read anywhere else in the shown code,
        /// so later instances skip only that assignment.
        /// </summary>
        private static bool __initialized;

        /// <summary>
        /// Handed to SetStringResourcePointer in FrameworkInitialize. The WriteUTF8ResourceString
        /// call in the render method reads its bytes through that pointer.
        /// </summary>
        private static object __stringResource;
        
        /// <summary>
        /// Setting AppRelativeVirtualPath ties the instance to its .ascx location, which ASP.NET
        /// uses when resolving paths relative to the control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public general_reports_controls_filters_datefilter_ascx() {
            this.AppRelativeVirtualPath = "~/General/Reports/Controls/Filters/DateFilter.ascx";
            if ((global::ASP.general_reports_controls_filters_datefilter_ascx.__initialized == false)) {
                global::ASP.general_reports_controls_filters_datefilter_ascx.__initialized = true;
            }
        }
        
        /// <summary>
        /// Profile property.
        /// </summary>
        /// <remarks>
        /// Auto-generated property.
        /// </remarks>
        protected global::System.Web.Profile.DefaultProfile Profile {
            // Direct cast: it throws InvalidCastException if the context's profile is not a
            // DefaultProfile.
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false means methods named like Page_Load are not bound to events by name, so
        /// DateFilter must attach its own handlers.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// ApplicationInstance property.
        /// </summary>
        /// <remarks>
        /// Auto-generated property.
        /// </remarks>
        protected global::ASP.global_asax ApplicationInstance {
            // Direct cast: it throws if the running application object is not a global_asax.
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Stores the helper in the base ZenreNoResource1 field, so DateFilter code works with the
        /// same instance that renders as Controls[0].
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.CustomControl.ZenreNoResource __BuildControlZenreNoResource1() {
            global::LorriLia.CustomControl.ZenreNoResource @__ctrl;
            @__ctrl = new global::LorriLia.CustomControl.ZenreNoResource();
            base.ZenreNoResource1 = @__ctrl;
            // ApplyStyleSheetSkin runs before ID and IsCalendar are set, so those explicit values
            // override anything the style sheet theme sets.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ZenreNoResource1";
            @__ctrl.IsCalendar = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// First radio of rbGroup, checked by default, so the option beside the dropdown is the
        /// initial choice; a click calls the page script chgChk with 1. TemplateControl = this ties
        /// it to this user control even though it is created inside a tree node template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.RadioButton __BuildControl__control7() {
            global::System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RadioButton();
            @__ctrl.TemplateControl = this;
            ((global::System.Web.UI.WebControls.RadioButton)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.GroupName = "rbGroup";
            @__ctrl.ID = "RadioButton1";
            @__ctrl.Attributes.Add("onclick", "chgChk(this,1);");
            @__ctrl.Checked = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// No items are added here, so the dropdown renders empty unless other code fills it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.DropDownList __BuildControl__control8() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            @__ctrl.TemplateControl = this;
            ((global::System.Web.UI.WebControls.DropDownList)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlPeriodRange";
            return @__ctrl;
        }
        
        /// <summary>
        /// Second radio of rbGroup, unchecked at start. Because both radios share a GroupName, the
        /// browser keeps only one of RadioButton1 and RadioButton2 selected; its click passes 2 to
        /// chgChk.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.RadioButton __BuildControl__control9() {
            global::System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RadioButton();
            @__ctrl.TemplateControl = this;
            ((global::System.Web.UI.WebControls.RadioButton)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.GroupName = "rbGroup";
            @__ctrl.ID = "RadioButton2";
            @__ctrl.Attributes.Add("onclick", "chgChk(this,2);");
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox __BuildControl__control10() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            // SkinID is set before ApplyStyleSheetSkin so that the theme's "small" TextBox skin is
            // applied instead of the default skin.
            @__ctrl.SkinID = "small";
            ((global::System.Web.UI.WebControls.TextBox)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtFromDate";
            @__ctrl.Attributes.Add("value", "");
            // Focus selects the current text and calls scwShow. The click handler sets
            // cancelBubble so the click does not reach handlers on enclosing elements.
            @__ctrl.Attributes.Add("onfocus", "this.select();scwShow(this,event);");
            @__ctrl.Attributes.Add("onclick", "event.cancelBubble=true;scwShow(this,event);");
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control11() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            ((global::System.Web.UI.WebControls.Label)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label1";
            @__ctrl.CssClass = "theme1-m1";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // A LiteralControl parsed into a Label becomes its Text, so the label shows the format
            // hint beside txtFromDate.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("(mm/dd/yyyy)"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Same setup as txtFromDate but with the ID txtToDate. A change to one box's scwShow
        /// handlers should be made in both.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox __BuildControl__control12() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.SkinID = "small";
            ((global::System.Web.UI.WebControls.TextBox)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtToDate";
            @__ctrl.Attributes.Add("value", "");
            @__ctrl.Attributes.Add("onfocus", "this.select();scwShow(this,event);");
            @__ctrl.Attributes.Add("onclick", "event.cancelBubble=true;scwShow(this,event);");
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control13() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            ((global::System.Web.UI.WebControls.Label)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label2";
            @__ctrl.CssClass = "theme1-m1";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Format hint beside txtToDate, built the same way as Label1.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("(mm/dd/yyyy)"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body for the child node, run through CompiledTemplateBuilder each time the
        /// template is instantiated, so each run creates fresh radios, dropdown, text boxes and
        /// labels. Literals and controls are added in markup order: RadioButton1 with
        /// ddlPeriodRange, a blank row, RadioButton2 with From and txtFromDate, then To with
        /// txtToDate.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control6(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<table id=\"pnlDate\">\r\n<tr>\r\n   <td> "));
            global::System.Web.UI.WebControls.RadioButton __ctrl1 = this.__BuildControl__control7();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n    \r\n    <td colspan=\"2\">"));
            global::System.Web.UI.WebControls.DropDownList __ctrl2 = this.__BuildControl__control8();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    </td>\r\n</tr>\r\n<tr>\r\n<td></td>\r\n</tr>\r\n<tr>\r\n    <td>"));
            global::System.Web.UI.WebControls.RadioButton __ctrl3 = this.__BuildControl__control9();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n    <td style= \"width:auto\" class=\"filterBackgroundColor\"><b>From: </b></td>\r\n    <td class=\"filterBackgroundColor\">\r\n     "));
            global::System.Web.UI.WebControls.TextBox __ctrl4 = this.__BuildControl__control10();
            @__parser.AddParsedSubObject(__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n     "));
            global::System.Web.UI.WebControls.Label __ctrl5 = this.__BuildControl__control11();
            @__parser.AddParsedSubObject(__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    </td>\r\n</tr>\r\n<tr>\r\n    <td></td>\r\n    <td style= \"width:auto\" class=\"filterBackgroundColor\"><b>To: </b></td>\r\n    <td class=\"filterBackgroundColor\">\r\n      "));
            global::System.Web.UI.WebControls.TextBox __ctrl6 = this.__BuildControl__control12();
            @__parser.AddParsedSubObject(__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n     "));
            global::System.Web.UI.WebControls.Label __ctrl7 = this.__BuildControl__control13();
            @__parser.AddParsedSubObject(__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    </td>\r\n</tr>\r\n</table>\r\n"));
        }
        
        /// <summary>
        /// Child node that carries the template. Checkable false keeps it from drawing its own
        /// checkbox even though the tree has CheckBoxes turned on.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.RadTreeNode __BuildControl__control5() {
            global::Telerik.Web.UI.RadTreeNode @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.RadTreeNode();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.NodeTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control6));
            @__ctrl.Checkable = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the one template node under the root node.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control4(Telerik.Web.UI.RadTreeNodeCollection __ctrl) {
            global::Telerik.Web.UI.RadTreeNode __ctrl1;
            __ctrl1 = this.__BuildControl__control5();
            __ctrl.Add(__ctrl1);
        }
        
        /// <summary>
        /// Root node. It is expanded so the template shows without a click, and checked; its Nodes
        /// collection is filled by __BuildControl__control4.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.RadTreeNode __BuildControl__control3() {
            global::Telerik.Web.UI.RadTreeNode @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.RadTreeNode();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Text = "Date Range";
            @__ctrl.Expanded = true;
            @__ctrl.Checked = true;
            this.__BuildControl__control4(@__ctrl.Nodes);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the root as the tree's only top-level node.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control2(Telerik.Web.UI.RadTreeNodeCollection __ctrl) {
            global::Telerik.Web.UI.RadTreeNode __ctrl1;
            __ctrl1 = this.__BuildControl__control3();
            __ctrl.Add(__ctrl1);
        }
        
        /// <summary>
        /// Builds the tree and stores it in base.DateTreeView. With TriStateCheckBoxes and
        /// CheckChildNodes on, checking a parent cascades to its children, and a parent's box
        /// reflects its children's states.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.RadTreeView __BuildControlDateTreeView() {
            global::Telerik.Web.UI.RadTreeView @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.RadTreeView();
            base.DateTreeView = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "DateTreeView";
            @__ctrl.CheckBoxes = true;
            ((global::Telerik.Web.UI.RadDataBoundControl)(@__ctrl)).Skin = "Vista";
            @__ctrl.TriStateCheckBoxes = true;
            @__ctrl.CheckChildNodes = true;
            this.__BuildControl__control2(@__ctrl.Nodes);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds ZenreNoResource1 and then DateTreeView as children 0 and 1. It then installs
        /// __Render__control1 as the render delegate, so output comes from that method instead of
        /// default child rendering.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(global::ASP.general_reports_controls_filters_datefilter_ascx __ctrl) {
            global::LorriLia.CustomControl.ZenreNoResource __ctrl1 = this.__BuildControlZenreNoResource1();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            global::Telerik.Web.UI.RadTreeView __ctrl2 = this.__BuildControlDateTreeView();
            @__parser.AddParsedSubObject(__ctrl2);
            __ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Render__control1));
        }
        
        private void __Render__control1(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            // Controls[0] is the ZenreNoResource1 and Controls[1] is the DateTreeView, matching the
            // order __BuildControlTree adds them; reordering those adds would render the tree
            // where the calendar resource belongs.
            parameterContainer.Controls[0].RenderControl(__w);
            __w.Write("\r\n");
            // Writes 571 bytes starting at offset 0 of the string resource set in
            // FrameworkInitialize; the true flag marks that range as ASCII only.
            this.WriteUTF8ResourceString(__w, 0, 571, true);
            // DATE_PATTERN, a static inherited from the base class, is written as-is right before
            // a literal that starts with ';. Its value must therefore not break that quoted script
            // text.
            __w.Write(global::ASP.general_reports_controls_filters_datefilter_ascx.DATE_PATTERN);
            // Sets scwDateDisplayFormat to MM/dd/yyyy and scwLanguage to en, matching the
            // (mm/dd/yyyy) hints. It then opens the 363px-wide table cell that holds the tree.
            __w.Write("\';\r\n    var scwDateDisplayFormat = \'MM/dd/yyyy\';\r\n    var scwLanguage = \'en\';\r\n</script>\r\n<table  style=\"width:363px;\">\r\n<tr>\r\n<td>\r\n\r\n\r\n");
            parameterContainer.Controls[1].RenderControl(__w);
            __w.Write("\r\n\r\n</td>\r\n</tr>\r\n</table>\r\n");
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            // Order matters: base setup runs first, then the resource pointer needed at render
            // time, then the control tree, so the child controls exist before later lifecycle
            // events.
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.general_reports_controls_filters_datefilter_ascx.__stringResource, 0);
            this.__BuildControlTree(this);
        }
    }
}

namespace __ASP {
    using System;
    
    
    /// <summary>
    ///FastObjectFactory_app_web_datefilter_ascx_2ca3b55e class.
    ///</summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    internal class FastObjectFactory_app_web_datefilter_ascx_2ca3b55e {
        
        /// <summary>
        /// Private constructor: the class serves only to hold the static factory method.
        /// </summary>
        private FastObjectFactory_app_web_datefilter_ascx_2ca3b55e() {
        }
        
        /// <summary>
        /// Returns a new control on each call. The only state shared between instances is the two
        /// static fields.
        /// </summary>
        private static object Create_ASP_general_reports_controls_filters_datefilter_ascx() {
            return new global::ASP.general_reports_controls_filters_datefilter_ascx();
        }
    }
}
#pragma warning restore 1591
