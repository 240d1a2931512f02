/*
 * Builds a mobile task list control. It is an outer div holding a collapsible section with a
 * "Tasks" heading, a right-aligned "New Task" link and a repeater that renders each task's
 * subject, description, priority, due date and an edit button. FrameworkInitialize calls
 * __BuildControlTree, which calls the builder methods from the outside in. Each builder creates a
 * control, sets its attributes and appends its children in markup order through IParserAccessor.
 * The named controls are stored on fields that are not declared here, so they come from the base
 * Tasks class. Task data only arrives during data binding, when handlers read the current repeater
 * item with Eval and call the base helpers GetTaskPriority, GetDueDate, GetEditUrl and IsEditable.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.Routing;
    using System.ComponentModel.DataAnnotations;
    using System.Data.SqlClient;
    using System.Net.Mail;
    
    
    /// <summary>
    /// Concrete control that pairs the Tasks base class with the markup at
    /// ~/Mobile/Metabase/Tasks.ascx. The base class supplies the control fields and the task
    /// helpers.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class mobile_metabase_tasks_ascx : global::LorriLia.Mobile.MetaBase.Tasks {
        
        /// <summary>
        /// Shared by every instance. Only the constructor reads or writes it, and it is set to true
        /// the first time an instance is built.
        /// </summary>
        private static bool @__initialized;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public mobile_metabase_tasks_ascx() {
            // Relative URLs and resources in the markup resolve against this path, not the path of
            // the page that hosts the control.
            this.AppRelativeVirtualPath = "~/Mobile/Metabase/Tasks.ascx";
            // Only the first construction in the app domain flips the flag. Later instances skip
            // the block, which currently holds nothing else.
            if ((global::ASP.mobile_metabase_tasks_ascx.@__initialized == false)) {
                global::ASP.mobile_metabase_tasks_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Casts the request's profile to DefaultProfile. If the configured profile is of another
        /// type, reading this throws InvalidCastException.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Casts the running application object to global_asax. This gives typed access to members
        /// of the application class.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal __BuildControllitTaskHeading() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.litTaskHeading = @__ctrl;
            @__ctrl.ID = "litTaskHeading";
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            @__ctrl.Text = "Tasks";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink __BuildControlhypNew() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            this.hypNew = @__ctrl;
            // The theme skin is applied before ID, attributes and Text are set, so the explicit
            // values below override any skin defaults.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hypNew";
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "ui-mini");
            // Only the link text is set here. NavigateUrl stays unset in this builder, so the
            // target must be assigned elsewhere before the link can lead anywhere.
            @__ctrl.Text = "New Task";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControl__control2() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "text-align: right");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            System.Web.UI.WebControls.HyperLink __ctrl1;
            __ctrl1 = this.__BuildControlhypNew();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            // Visibility is decided only when DataBinding fires. If DataBind never reaches this
            // div, it keeps the default Visible = true and the New Task link shows.
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control2);
            return @__ctrl;
        }
        
        /// <summary>
        /// Hides the whole New Task wrapper, link included, whenever the base IsEditable returns
        /// false. The per-item edit button uses the same check.
        /// </summary>
        public void __DataBinding__control2(object sender, System.EventArgs e) {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = ((System.Web.UI.HtmlControls.HtmlGenericControl)(sender));
            System.Web.UI.Control Container;
            Container = @__ctrl.BindingContainer;
            @__ctrl.Visible = base.IsEditable();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl __BuildControl__control4() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            // Two static strings and one bound slot. At render time they are interleaved as static
            // 0, bound 0, static 1, so the subject sits between "<div><b>" and "</b><br />". That
            // opening div is closed by the last literal of the item template.
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "\r\n                <div>\r\n                    <b>\r\n                        ");
            @__ctrl.SetStaticString(1, "\r\n                    </b>\r\n                    <br />\r\n                    ");
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBind__control4);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the bound slot of the heading literal for one repeater item. It runs once per item
        /// as the repeater binds.
        /// </summary>
        public void __DataBind__control4(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            // Eval reads "Subject" from the current data item and throws if the item has no such
            // field. Convert.ToString turns null or DBNull into an empty string, and the result is
            // HTML-encoded before it is stored.
            @__ctrl.SetDataBoundString(0, System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(base.Eval("Subject"), System.Globalization.CultureInfo.CurrentCulture)));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl __BuildControl__control6() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            // One static slot and one bound slot. The static slot is never given a value, so only
            // the encoded description is written.
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(1, 1);
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBind__control6);
            return @__ctrl;
        }
        
        public void __DataBind__control6(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            // Same path as the subject: read "Description", convert it to a string with the
            // current culture, then HTML-encode it.
            @__ctrl.SetDataBoundString(0, System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(base.Eval("Description"), System.Globalization.CultureInfo.CurrentCulture)));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControl__control5() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            // Creates the description div with class "task-description". Its only child is the
            // bound description literal.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            @__ctrl.TemplateControl = this;
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "task-description");
            @__ctrl.ID = "taskDescription";
            System.Web.UI.DataBoundLiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control6();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl __BuildControl__control8() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);
            // The bound priority text is rendered between "<b>Priority:</b> " and two non-breaking
            // spaces that separate it from the due date.
            @__ctrl.SetStaticString(0, "<b>Priority:</b> ");
            @__ctrl.SetStaticString(1, " &nbsp;&nbsp;");
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBind__control8);
            return @__ctrl;
        }
        
        public void __DataBind__control8(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            // The raw "TaskPriority" value is passed to GetTaskPriority, so any mapping or null
            // handling belongs to that helper. Its result is then converted with the current
            // culture.
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(base.GetTaskPriority(base.Eval("TaskPriority")), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControl__control7() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            // Creates the priority span, named spnTaskPriority, around the bound priority literal.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("span");
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "spnTaskPriority";
            System.Web.UI.DataBoundLiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control8();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl __BuildControl__control10() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);
            // The bound due date is rendered between "<b>Due:</b> " and one non-breaking space
            // before the edit button.
            @__ctrl.SetStaticString(0, "<b>Due:</b> ");
            @__ctrl.SetStaticString(1, "&nbsp;");
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBind__control10);
            return @__ctrl;
        }
        
        public void __DataBind__control10(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            // The raw "DueDate" value, which may be DBNull, goes to GetDueDate. How it is
            // formatted and how empty dates are handled depend on that helper.
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(base.GetDueDate(base.Eval("DueDate")), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControl__control9() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            // Creates the due-date span, named spnDueDate, around the bound date literal.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("span");
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "spnDueDate";
            System.Web.UI.DataBoundLiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control10();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink __BuildControl__control11() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            // Creates the per-item edit link. The skin is applied before the explicit settings, as
            // with hypNew.
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // The data-* attributes ask the client-side mobile UI to style this link as an inline,
            // mini, icon-only button with the edit icon and no margin.
            @__ctrl.ID = "btnEdit";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-role", "button");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-inline", "true");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-mini", "true");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-icon", "edit");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-iconpos", "notext");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "margin: 0");
            // Both the URL and the visibility depend on the item's data, so they are set in this
            // handler and not in the builder.
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control11);
            return @__ctrl;
        }
        
        public void __DataBinding__control11(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.HyperLink)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            // The edit URL is built by passing the item's "TaskId" to the base GetEditUrl.
            @__ctrl.NavigateUrl = System.Convert.ToString(base.GetEditUrl(base.Eval("TaskId")), System.Globalization.CultureInfo.CurrentCulture);
            // The button is hidden per item when IsEditable is false. The hidden button still gets
            // its NavigateUrl, because that line runs first.
            @__ctrl.Visible = base.IsEditable();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control3(System.Web.UI.Control __ctrl) {
            System.Web.UI.DataBoundLiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control4();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl2;
            __ctrl2 = this.__BuildControl__control5();
            @__parser.AddParsedSubObject(__ctrl2);
            // Opens the small-font div. It is closed by the final literal, after the edit button
            // is appended.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <div style=\"font-size:smaller\">\r\n                        "));
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl3;
            __ctrl3 = this.__BuildControl__control7();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl4;
            __ctrl4 = this.__BuildControl__control9();
            @__parser.AddParsedSubObject(__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.HyperLink __ctrl5;
            __ctrl5 = this.__BuildControl__control11();
            @__parser.AddParsedSubObject(__ctrl5);
            // Closes the small-font div and the div that was opened in the subject literal, then
            // adds the rule that separates one task from the next.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </div>\r\n                    <hr />\r\n                </div>\r\n            "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Repeater __BuildControlrptInner() {
            System.Web.UI.WebControls.Repeater @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Repeater();
            this.rptInner = @__ctrl;
            // Wraps __BuildControl__control3 as the item template, so the repeater calls it once
            // for each data item, building into that item's RepeaterItem. No items exist until the
            // repeater is data-bound.
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control3));
            @__ctrl.ID = "rptInner";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldivTasksHeading() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.divTasksHeading = @__ctrl;
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-role", "collapsible");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-mini", "true");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "margin");
            @__ctrl.ID = "divTasksHeading";
            // A static client ID makes the rendered id exactly "divTasksHeading", so client script
            // can find the section without a naming-container prefix.
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The heading literal is wrapped in an h4. A collapsible section uses its heading
            // element as the clickable title.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <h4>\r\n            "));
            System.Web.UI.WebControls.Literal __ctrl2;
            __ctrl2 = this.__BuildControllitTaskHeading();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </h4>\r\n        "));
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl3;
            __ctrl3 = this.__BuildControl__control2();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            System.Web.UI.WebControls.Repeater __ctrl4;
            __ctrl4 = this.__BuildControlrptInner();
            @__parser.AddParsedSubObject(__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldivTasks() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.divTasks = @__ctrl;
            @__ctrl.ID = "divTasks";
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl2;
            __ctrl2 = this.__BuildControldivTasksHeading();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(global::ASP.mobile_metabase_tasks_ascx __ctrl) {
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl1;
            __ctrl1 = this.__BuildControldivTasks();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
namespace __ASP {
    using System;
    
    
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    internal class FastObjectFactory_app_web_tasks_ascx_55849f34 {
        
        private FastObjectFactory_app_web_tasks_ascx_55849f34() {
        }
        
        /// <summary>
        /// Returns a new control through its parameterless constructor. This gives the framework a
        /// way to create the control without reflection.
        /// </summary>
        private static object Create_ASP_mobile_metabase_tasks_ascx() {
            return new global::ASP.mobile_metabase_tasks_ascx();
        }
    }
}
