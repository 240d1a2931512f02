/*
 * Builds the control tree of the My Tasks home-page dock panel on top of its code-behind base
 * class: an empty-data literal, a style block, a Repeater of task rows, and a footer row holding
 * two links and a separator label. FrameworkInitialize calls __BuildControlTree, which calls one
 * builder method per top-level control and stores each control in the inherited field of the same
 * name. The Repeater's three templates are builder delegates that run once for the header, once
 * for each item and once for the footer. The item builder creates new controls for every row and
 * hooks their DataBinding events. When the Repeater is data-bound, those handlers read fields of
 * the current row through Eval and pass them through base-class helpers such as GetPrivateIcon,
 * GetEditLink and GetStatusClass to fill in text, attributes, URLs and CSS classes.
 */
namespace ASP {
    using System;
    using System.Diagnostics;
    using System.Globalization;
    using System.Resources;
    using System.Runtime.CompilerServices;
    using System.Security;
    using System.Security.Permissions;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Configuration;
    using System.Web.Security;
    using System.Web.Services;
    using System.Web.SessionState;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Xml.Xsl;
    using LorriLia.OfficePortal;
    
    
    /// <summary>
    /// Derives from the MyTasks code-behind class, so the fields this class assigns and the helper
    /// methods its binding handlers call are members of that base class.
    /// </summary>
    [CompilerGlobalScopeAttribute()]
    public class officeportal_homepage_dockchild_mytasks_ascx : global::LorriLia.OfficePortal.HomePage.DockChild.MyTasks {
        
        private static bool __initialized;
        
        [DebuggerNonUserCodeAttribute()]
        public officeportal_homepage_dockchild_mytasks_ascx() {
            // Records where the control's markup lives in the application. The page framework uses
            // this path as the base for resolving relative URLs inside this control.
            this.AppRelativeVirtualPath = "~/OfficePortal/HomePage/DockChild/MyTasks.ascx";
            if ((global::ASP.officeportal_homepage_dockchild_mytasks_ascx.__initialized == false)) {
                global::ASP.officeportal_homepage_dockchild_mytasks_ascx.__initialized = true;
            }
        }
        
        /// <summary>
        /// Gives a typed view of the request's profile. The cast returns null when the context has
        /// no profile and throws InvalidCastException when the profile is not a DefaultProfile.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Gives a typed view of the running application object. The cast throws
        /// InvalidCastException if the context's application instance is not the global_asax type.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal __BuildControllitEmptyData() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            this.litEmptyData = @__ctrl;
            @__ctrl.ID = "litEmptyData";
            return @__ctrl;
        }
        
        [DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control2(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    <table style=\"width: 100%\">\r\n                        <tr>\r\n                            <td>\r\n                "));
        }
        
        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.DataBoundLiteralControl __BuildControl__control5() {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            // Holds two static strings and one data-bound slot. Rendering alternates static[0],
            // bound[0], static[1], so the icon markup sits between two whitespace runs.
            @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(2, 1);
            @__ctrl.SetStaticString(0, "\r\n                            ");
            @__ctrl.SetStaticString(1, "\r\n                        ");
            // The slot is filled only at data-binding time, not at creation. Until the Repeater is
            // bound, the bound slot is empty.
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBind__control5);
            return @__ctrl;
        }
        
        /// <summary>
        /// Runs for each row while the Repeater binds. The cast of BindingContainer to RepeaterItem
        /// throws if this literal is bound anywhere but inside a Repeater item. Eval reads
        /// IsPrivate from the row currently being bound. Convert.ToString with the current culture
        /// turns GetPrivateIcon's result into the inserted text, giving an empty string if the
        /// helper returns null.
        /// </summary>
        public void __DataBind__control5(object sender, System.EventArgs e) {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((global::System.Web.UI.DataBoundLiteralControl)(sender));
            global::System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((global::System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.GetPrivateIcon(Eval("IsPrivate")), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControl__control4() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            // Wraps the private-flag icon in a div. Its ID "divIsPrivate" repeats on every row but
            // stays distinct in the output, because RepeaterItem is a naming container. Width and
            // height are written as plain HTML attributes, not CSS.
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "divIsPrivate";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("width", "16px");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("height", "16px");
            global::System.Web.UI.DataBoundLiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control5();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // The icon literal is the div's only child, so everything inside the div comes from
            // data binding.
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control4);
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets the div's tooltip attribute from GetAlternatePrivateText, using the same IsPrivate
        /// value that produced the icon. The hover text and the icon therefore come from one field.
        /// </summary>
        public void __DataBinding__control4(object sender, System.EventArgs e) {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = ((global::System.Web.UI.HtmlControls.HtmlGenericControl)(sender));
            global::System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((global::System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("tooltip", System.Convert.ToString(this.GetAlternatePrivateText(Eval("IsPrivate")), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlInputHidden __BuildControl__control6() {
            global::System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl;
            // Creates a hidden input that carries the row's raw IsPrivate value, as opposed to the
            // icon and tooltip that the helpers derive from it.
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlInputHidden();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "IsPrivate";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "hidden");
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control6);
            return @__ctrl;
        }
        
        public void __DataBinding__control6(object sender, System.EventArgs e) {
            global::System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl;
            @__ctrl = ((global::System.Web.UI.HtmlControls.HtmlInputHidden)(sender));
            global::System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((global::System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            // Stores the unformatted field: a boolean true becomes "True", and a null or DBNull
            // value becomes an empty string under Convert.ToString.
            @__ctrl.Value = System.Convert.ToString(Eval("IsPrivate"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.DataBoundLiteralControl __BuildControl__control8() {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            // Same two-static, one-bound layout as the private-flag icon literal, here for the
            // repeat icon.
            @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(2, 1);
            @__ctrl.SetStaticString(0, "\r\n                            ");
            @__ctrl.SetStaticString(1, "\r\n                        ");
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBind__control8);
            return @__ctrl;
        }
        
        public void __DataBind__control8(object sender, System.EventArgs e) {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((global::System.Web.UI.DataBoundLiteralControl)(sender));
            global::System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((global::System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            // Evaluates RepeatingSequenceId for the current row and inserts GetRepeatIcon's result
            // as the icon markup. A null result becomes an empty string.
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.GetRepeatIcon(Eval("RepeatingSequenceId")), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControl__control7() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            // The repeat-icon div mirrors the private-flag div: a fixed 16px box attribute pair,
            // with its content filled by the literal from __BuildControl__control8.
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "divRepeatingSequenceId";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("width", "16px");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("height", "16px");
            global::System.Web.UI.DataBoundLiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control8();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control7);
            return @__ctrl;
        }
        
        public void __DataBinding__control7(object sender, System.EventArgs e) {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = ((global::System.Web.UI.HtmlControls.HtmlGenericControl)(sender));
            global::System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((global::System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("tooltip", System.Convert.ToString(this.GetAlternateRepeatText(Eval("RepeatingSequenceId")), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlInputHidden __BuildControl__control9() {
            global::System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl;
            // Creates a hidden input holding the raw RepeatingSequenceId of the row, alongside the
            // repeat icon.
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlInputHidden();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "RepeatingSequenceId";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "hidden");
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control9);
            return @__ctrl;
        }
        
        public void __DataBinding__control9(object sender, System.EventArgs e) {
            global::System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl;
            @__ctrl = ((global::System.Web.UI.HtmlControls.HtmlInputHidden)(sender));
            global::System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((global::System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            // Copies RepeatingSequenceId as text. A null or DBNull id becomes an empty string, so
            // an empty value marks a row with no sequence id.
            @__ctrl.Value = System.Convert.ToString(Eval("RepeatingSequenceId"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.DataBoundLiteralControl __BuildControl__control11() {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            // Created with one static and one bound slot, but no static string is set, so only the
            // bound slot renders. The link text is exactly what GetSubject returns.
            @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(1, 1);
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBind__control11);
            return @__ctrl;
        }
        
        public void __DataBind__control11(object sender, System.EventArgs e) {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((global::System.Web.UI.DataBoundLiteralControl)(sender));
            global::System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((global::System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            // Passes the row's Subject through GetSubject before it is shown, rather than
            // displaying the raw field.
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.GetSubject(Eval("Subject")), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink __BuildControl__control10() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            // Creates the subject link with no ID. ApplyStyleSheetSkin runs before any property is
            // set, so values assigned later, including those set during binding, override the
            // theme skin.
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            global::System.Web.UI.DataBoundLiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control11();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // Because the link holds a child control, HyperLink renders that child as its content
            // and does not use its Text property.
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control10);
            return @__ctrl;
        }
        
        public void __DataBinding__control10(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.HyperLink)(sender));
            global::System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((global::System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            // Builds the link target from the row's TaskId through GetEditLink, so the subject
            // text and the URL come from different fields of the same row.
            @__ctrl.NavigateUrl = System.Convert.ToString(this.GetEditLink(Eval("TaskId")), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [DebuggerNonUserCodeAttribute()]
        private global::ASP.general_starfavourite_ascx __BuildControl__control12() {
            global::ASP.general_starfavourite_ascx @__ctrl;
            // Creates a new instance of the favourite-star user control for each row.
            // InitializeAsUserControl ties it to the page and runs its own initialization, which a
            // user control made with new needs before it joins the tree. No DataBinding handler is
            // hooked here.
            @__ctrl = new global::ASP.general_starfavourite_ascx();
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "starFavourite";
            return @__ctrl;
        }
        
        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control13() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            // Creates the due-date label; its text and style are both filled in by
            // __DataBinding__control13.
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label1";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control13);
            return @__ctrl;
        }
        
        public void __DataBinding__control13(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.Label)(sender));
            global::System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((global::System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            // Both Text and CssClass come from DueDate through two helpers, so the label's styling
            // can vary with the same value that produces its text.
            @__ctrl.Text = System.Convert.ToString(this.GetDueDate(Eval("DueDate")), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.CssClass = System.Convert.ToString(this.GetDueDateClass(Eval("DueDate")), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control15() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            // Creates the regarding label; its text is filled in by __DataBinding__control15.
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblRegarding";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control15);
            return @__ctrl;
        }
        
        public void __DataBinding__control15(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.Label)(sender));
            global::System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((global::System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            // Reads Regarding straight from the RepeaterItem's DataItem with DataBinder.Eval and
            // shows it with no helper. A null value shows as an empty label.
            @__ctrl.Text = System.Convert.ToString(DataBinder.Eval(Container.DataItem, "Regarding"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControl__control14() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            // Wraps the regarding label in a div with the "item" class, which the style block
            // defines as 2px 8px padding.
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "divRegarding";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "item");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            "));
            global::System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.__BuildControl__control15();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            return @__ctrl;
        }
        
        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control17() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // Creates the status label; its text and style are filled in by
            // __DataBinding__control17.
            @__ctrl.ID = "lblStatus";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control17);
            return @__ctrl;
        }
        
        public void __DataBinding__control17(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.Label)(sender));
            global::System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((global::System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            // Class and text come from two different fields: StatusCategoryId selects the CSS
            // class through GetStatusClass, while TaskStatusName is shown as is.
            @__ctrl.CssClass = System.Convert.ToString(this.GetStatusClass(Eval("StatusCategoryId")), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Text = System.Convert.ToString(DataBinder.Eval(Container.DataItem, "TaskStatusName"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControl__control16() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            // Wraps the status label in an "item" div, like the regarding div.
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "divStatus";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "item");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            "));
            global::System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.__BuildControl__control17();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            return @__ctrl;
        }
        
        [DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control3(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    <div class=\"flex-row\">\r\n                        "));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl2;
            @__ctrl2 = this.__BuildControl__control6();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control7();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl4;
            @__ctrl4 = this.__BuildControl__control9();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.HyperLink @__ctrl5;
            @__ctrl5 = this.__BuildControl__control10();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        <div class=\"p-l-8\">\r\n                            "));
            global::ASP.general_starfavourite_ascx @__ctrl6;
            @__ctrl6 = this.__BuildControl__control12();
            @__parser.AddParsedSubObject(@__ctrl6);
            // Closes the first flex row and opens the second, bordered row. The due-date cell uses
            // the "item nowrap" classes so the date is not wrapped.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        </div>\r\n                    </div>\r\n                    <div class=\"flex-row\" style=\"border-bottom: solid 1px #CCC;\">\r\n                        <div class=\"item nowrap\">\r\n                            "));
            global::System.Web.UI.WebControls.Label @__ctrl7;
            @__ctrl7 = this.__BuildControl__control13();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        </div>\r\n                        "));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl8;
            @__ctrl8 = this.__BuildControl__control14();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl9;
            @__ctrl9 = this.__BuildControl__control16();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    </div>\r\n                "));
        }
        
        [DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control18(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td></tr></table>"));
        }
        
        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Repeater __BuildControlrptTasks() {
            global::System.Web.UI.WebControls.Repeater @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Repeater();
            // Stores the Repeater in the inherited rptTasks field, making it reachable from the
            // base class, which supplies its data and binds it.
            this.rptTasks = @__ctrl;
            // Each CompiledTemplateBuilder wraps a builder delegate that the Repeater calls every
            // time it instantiates that template into a new container.
            @__ctrl.HeaderTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control2));
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control3));
            @__ctrl.FooterTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control18));
            @__ctrl.ID = "rptTasks";
            return @__ctrl;
        }
        
        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink __BuildControlhypTaskViewAll() {
            // Creates the "View All" link. Its text is fixed here and no NavigateUrl is set, so
            // unless one is assigned it renders as an anchor with no href.
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            this.hypTaskViewAll = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hypTaskViewAll";
            @__ctrl.Text = "View All";
            return @__ctrl;
        }
        
        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblSeparator() {
            // Creates the separator label between the two footer links. No text is set here, so it
            // renders empty unless something assigns Text.
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblSeparator = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblSeparator";
            return @__ctrl;
        }
        
        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink __BuildControlhypTaskNew() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            // Creates the "New Task" link; like the "View All" link, it gets fixed text and no URL
            // here.
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            this.hypTaskNew = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hypTaskNew";
            @__ctrl.Text = "New Task";
            return @__ctrl;
        }
        
        [DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(global::ASP.officeportal_homepage_dockchild_mytasks_ascx @__ctrl) {
            global::System.Web.UI.WebControls.Literal @__ctrl1;
            @__ctrl1 = this.__BuildControllitEmptyData();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            // The style block defines the flex-row (440px flex layout), item, box, margin and
            // color classes that the item template's markup refers to.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n<style>\r\n    .flex-row {\r\n    width: 440px;\r\n    display: flex;  \r\n    padding: 10px 5px;\r\n  }\r\n  \r\n  .box {\r\n    background-color: rgb(233, 229, 229);\r\n    margin-right: 10px;  \r\n    text-align: center;\r\n    border-radius: 8px;\r\n    height: fit-content;\r\n  }\r\n  .item {\r\n    padding: 2px 8px;\r\n  }\r\n  \r\n  .box--end {\r\n    margin-left: auto;\r\n  }\r\n  .m-l-12 {\r\n    margin-left: 12px;\r\n  }\r\n  .color-red {\r\n    color: red;\r\n  }\r\n  .color-blue {\r\n    color: rgb(67, 184, 184);\r\n  }\r\n</style>\r\n<table style=\"width: 100%\">\r\n    <tr>\r\n        <td>\r\n            "));
            global::System.Web.UI.WebControls.Repeater @__ctrl2;
            @__ctrl2 = this.__BuildControlrptTasks();
            @__parser.AddParsedSubObject(@__ctrl2);
            // Ends the Repeater's cell and starts a second row spanning four columns, which holds
            // the "View All" link, the separator and the "New Task" link.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n    <tr class=\"m-t-4 d-block\">\r\n        <td colspan=\"4\">\r\n            "));
            global::System.Web.UI.WebControls.HyperLink @__ctrl3;
            @__ctrl3 = this.__BuildControlhypTaskViewAll();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            "));
            global::System.Web.UI.WebControls.Label @__ctrl4;
            @__ctrl4 = this.__BuildControllblSeparator();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            "));
            global::System.Web.UI.WebControls.HyperLink @__ctrl5;
            @__ctrl5 = this.__BuildControlhypTaskNew();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n</table>\r\n\r\n\r\n"));
        }
        
        [DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
