/*
 * Builds the server-side control tree for a mobile page that edits a task, and supplies a static
 * method that creates that page. The page constructor computes the list of files the page depends
 * on only while a static flag is still unset, stores it in a static field and sets the script
 * timeout. FrameworkInitialize calls the base setup, then __BuildControlTree, then attaches the
 * stored dependencies to the instance. __BuildControlTree adds the doctype literal, the header
 * user control and the form. __BuildControlform1 interleaves literal HTML with controls, each made
 * by its own builder method that also stores the control in the page field of the same name.
 */
namespace __ASP {
    using System;
    
    
    /// <summary>
    /// Holds a single static creation method; the private constructor means no instance of this
    /// holder can be made from outside it.
    /// </summary>
    internal class FastObjectFactory_app_web_edittask_aspx_d1e5d4ad {
        private FastObjectFactory_app_web_edittask_aspx_d1e5d4ad() {
        }
        /// <summary>
        /// Returns a brand-new page object on every call; nothing is cached or reused between
        /// calls.
        /// </summary>
        private static object Create_ASP_mobile_tasks_edittask_aspx() {
            return new ASP.mobile_tasks_edittask_aspx();
        }
    }
}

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
    using System.Xml.Serialization;
    using System.Drawing;
    using System.ServiceModel;
    using LorriLia.Mobile;
    
    
    /// <summary>
    /// The page type itself: it inherits the task-editing behaviour from
    /// LorriLia.Mobile.Tasks.EditTask and adds the markup and control construction.
    /// IRequiresSessionState makes ASP.NET give this handler read and write access to session
    /// state.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class mobile_tasks_edittask_aspx : LorriLia.Mobile.Tasks.EditTask, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Shared by every instance of the page. It is set to true after the first constructor has
        /// filled __fileDependencies, so later instances skip that work.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Shared wrapped dependency list built once in the constructor and read by every instance
        /// in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public mobile_tasks_edittask_aspx() {
            // Gives the page its application-relative virtual path before the dependency list is
            // built from "~/" paths just below.
            this.AppRelativeVirtualPath = "~/Mobile/Tasks/EditTask.aspx";
            if ((ASP.mobile_tasks_edittask_aspx.@__initialized == false)) {
                // The page file itself plus the four user controls it embeds: footer, header,
                // logout and headpart. These are the same four built by the control builders
                // further down, so adding or removing an embedded control should keep this list in
                // step.
                string[] @__dependencies = new string[] {
                        "~/Mobile/Tasks/EditTask.aspx",
                        "~/Mobile/footer.ascx",
                        "~/Mobile/header.ascx",
                        "~/Mobile/logout.ascx",
                        "~/Mobile/headpart.ascx"};
                // The flag is set only after the wrapped list is stored, so an instance that sees
                // the flag as true also finds the field filled.
                ASP.mobile_tasks_edittask_aspx.@__fileDependencies = this.GetWrappedFileDependencies(@__dependencies);
                ASP.mobile_tasks_edittask_aspx.@__initialized = true;
            }
            // ScriptTimeout is in seconds, so 30,000,000 seconds is about 347 days (30,000,000 /
            // 86,400 ≈ 347.2). Each new instance sets it again, not only the first.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Casts the context's profile to DefaultProfile; if the configured profile is of another
        /// type, the cast throws InvalidCastException on access.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false stops the page framework from wiring handlers such as Page_Load by their
        /// method names, so every event handler has to be attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Casts the running application instance to global_asax; the cast throws if the
        /// application object is of a different type.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Creates the header user control with no ID and no field, so it is reachable only through
        /// the page's Controls collection. InitializeAsUserControl binds it to this page before it
        /// is added to the tree.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private ASP.mobile_header_ascx @__BuildControl__control2() {
            ASP.mobile_header_ascx @__ctrl;
            @__ctrl = new ASP.mobile_header_ascx();
            @__ctrl.InitializeAsUserControl(this.Page);
            return @__ctrl;
        }
        
        /// <summary>
        /// The field is assigned first, so it refers to the control even before it is initialized;
        /// the ID "headPart" is set after initialization.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private ASP.mobile_headpart_ascx @__BuildControlheadPart() {
            ASP.mobile_headpart_ascx @__ctrl;
            @__ctrl = new ASP.mobile_headpart_ascx();
            this.headPart = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "headPart";
            return @__ctrl;
        }
        
        /// <summary>
        /// An HtmlButton renders a button element. The explicit type "button" keeps the browser
        /// from submitting the form when it is clicked, and the data- attributes pass through
        /// unchanged for client-side script.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlButton @__BuildControlbtnSave() {
            System.Web.UI.HtmlControls.HtmlButton @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlButton();
            this.btnSave = @__ctrl;
            @__ctrl.ID = "btnSave";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "button");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-icon", "check");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-mini", "true");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-inline", "true");
            // The literal child becomes the button's inner content, so the visible caption is the
            // text "Save".
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Save"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Mirrors btnSave but uses a back icon and the caption "Cancel"; type "button" again
        /// prevents a form submit on click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlButton @__BuildControlbtnCancel() {
            System.Web.UI.HtmlControls.HtmlButton @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlButton();
            this.btnCancel = @__ctrl;
            @__ctrl.ID = "btnCancel";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "button");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-icon", "back");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-mini", "true");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-inline", "true");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Cancel"));
            return @__ctrl;
        }
        
        /// <summary>
        /// The theme skin is applied before the properties below, so Visible=false and the red
        /// ForeColor override anything the skin sets. The label starts hidden; something must set
        /// Visible to true for an error message to appear.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblError() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblError = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblError";
            @__ctrl.Visible = false;
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            return @__ctrl;
        }
        
        /// <summary>
        /// Plain single-line text box for the subject, with skin applied before its ID is set and
        /// no other settings.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtSubject() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtSubject = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtSubject";
            return @__ctrl;
        }
        
        /// <summary>
        /// The posted value of this item is "Y"; the displayed text is "Yes".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control4() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "Y";
            @__ctrl.Text = "Yes";
            return @__ctrl;
        }
        
        /// <summary>
        /// Marked Selected, so "N" / "No" is the default choice when nothing else changes the
        /// selection.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control5() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "N";
            @__ctrl.Text = "No";
            @__ctrl.Selected = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the items in a fixed order: "Yes" at index 0 and "No" at index 1. With "No"
        /// selected, SelectedValue is "N" and SelectedIndex is 1 on a fresh request.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control3(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control4();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.ListItem @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control5();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// The only drop-down in this page whose items are filled here: it gets exactly the two
        /// Yes/No items from __BuildControl__control3.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlPrivate() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlPrivate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlPrivate";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-mini", "true");
            this.@__BuildControl__control3(@__ctrl.Items);
            return @__ctrl;
        }
        
        /// <summary>
        /// Starts with no items; its choices have to be added elsewhere, or it renders as an empty
        /// list.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlTaskType() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlTaskType = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlTaskType";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-mini", "true");
            return @__ctrl;
        }
        
        /// <summary>
        /// Like ddlTaskType, it is created empty, so its items must be supplied elsewhere at run
        /// time.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlPriority() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlPriority = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlPriority";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-mini", "true");
            return @__ctrl;
        }
        
        /// <summary>
        /// The data-options attribute carries a small JSON object with a single "mode" key, escaped
        /// inside the C# string. It is passed to the client unchanged along with data-role
        /// "datebox".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtStartDate() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtStartDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtStartDate";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-role", "datebox");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-options", "{\"mode\": \"flipbox\"}");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-mini", "true");
            return @__ctrl;
        }
        
        /// <summary>
        /// Same date-picker attributes as txtStartDate; only the ID and field differ.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtDueDate() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtDueDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtDueDate";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-role", "datebox");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-options", "{\"mode\": \"flipbox\"}");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-mini", "true");
            return @__ctrl;
        }
        
        /// <summary>
        /// Third text box with the same date-picker attributes, holding the completed date.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtCompletedDate() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtCompletedDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtCompletedDate";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-role", "datebox");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-options", "{\"mode\": \"flipbox\"}");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-mini", "true");
            return @__ctrl;
        }
        
        /// <summary>
        /// Plain text box that is rendered in the same span as ddlEstDuration, so the two sit side
        /// by side in one row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtEstDuration() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtEstDuration = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtEstDuration";
            return @__ctrl;
        }
        
        /// <summary>
        /// Created without items; the data-inline attribute lets it sit on the same line as
        /// txtEstDuration.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlEstDuration() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlEstDuration = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlEstDuration";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-inline", "true");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-mini", "true");
            return @__ctrl;
        }
        
        /// <summary>
        /// Created empty and, unlike the other drop-downs, given no data-mini attribute.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlStatus() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlStatus = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlStatus";
            return @__ctrl;
        }
        
        /// <summary>
        /// Fixed width of 70 pixels, set after the skin so it overrides any skin width.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtPercentComplete() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtPercentComplete = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtPercentComplete";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(70, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// MultiLine makes the text box render as a textarea of 3 rows by 22 columns, with a
        /// 16-pixel font set after the skin is applied.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtNotes() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtNotes = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtNotes";
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            @__ctrl.Rows = 3;
            @__ctrl.Columns = 22;
            @__ctrl.Font.Size = new System.Web.UI.WebControls.FontUnit(new System.Web.UI.WebControls.Unit(16, System.Web.UI.WebControls.UnitType.Pixel));
            return @__ctrl;
        }
        
        /// <summary>
        /// Unlike the top buttons, this is an input element, so its caption comes from Value and
        /// not from child content.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlInputButton @__BuildControlbtnBottomSave() {
            System.Web.UI.HtmlControls.HtmlInputButton @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlInputButton();
            this.btnBottomSave = @__ctrl;
            @__ctrl.ID = "btnBottomSave";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "button");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-mini", "true");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-inline", "true");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-icon", "check");
            @__ctrl.Value = "Save";
            return @__ctrl;
        }
        
        /// <summary>
        /// Bottom counterpart of btnCancel, built as an input element whose Value "Cancel" is the
        /// caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlInputButton @__BuildControlbtnBottomCancel() {
            System.Web.UI.HtmlControls.HtmlInputButton @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlInputButton();
            this.btnBottomCancel = @__ctrl;
            @__ctrl.ID = "btnBottomCancel";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "button");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-mini", "true");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-inline", "true");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-icon", "back");
            @__ctrl.Value = "Cancel";
            return @__ctrl;
        }
        
        /// <summary>
        /// Logout user control, bound to the page but given no ID or field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private ASP.mobile_logout_ascx @__BuildControl__control6() {
            ASP.mobile_logout_ascx @__ctrl;
            @__ctrl = new ASP.mobile_logout_ascx();
            @__ctrl.InitializeAsUserControl(this.Page);
            return @__ctrl;
        }
        
        /// <summary>
        /// Footer user control, handled like the header and logout controls: no ID and no field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private ASP.mobile_footer_ascx @__BuildControl__control7() {
            ASP.mobile_footer_ascx @__ctrl;
            @__ctrl = new ASP.mobile_footer_ascx();
            @__ctrl.InitializeAsUserControl(this.Page);
            return @__ctrl;
        }
        
        /// <summary>
        /// Child order here is render order. Each literal closes tags that an earlier literal
        /// opened, so a control added or moved must keep the literals balanced around it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            @__ctrl.ID = "form1";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Opens the outer page div, which stays open until the last literal in this method.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <div data-role=\"page\">\r\n        "));
            ASP.mobile_headpart_ascx @__ctrl1;
            @__ctrl1 = this.@__BuildControlheadPart();
            @__parser.AddParsedSubObject(@__ctrl1);
            // Opens the content div and the small-button div that hold the top Save and Cancel
            // buttons.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <div id=\"content\" data-role=\"content\" class=\"editdefault\">\r\n            <d" +
                    "iv class=\"ui-mini\">\r\n                "));
            System.Web.UI.HtmlControls.HtmlButton @__ctrl2;
            @__ctrl2 = this.@__BuildControlbtnSave();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            System.Web.UI.HtmlControls.HtmlButton @__ctrl3;
            @__ctrl3 = this.@__BuildControlbtnCancel();
            @__parser.AddParsedSubObject(@__ctrl3);
            // Closes the top button div and opens a centred div that holds only the error label.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </div>\r\n            <div class=\"center\">\r\n                "));
            System.Web.UI.WebControls.Label @__ctrl4;
            @__ctrl4 = this.@__BuildControllblError();
            @__parser.AddParsedSubObject(@__ctrl4);
            // Starts the field list; Subject is the one label given the extra "red" class.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </div>\r\n            <ul data-role=\"listview\" class=\"margin\" data-ins" +
                    "et=\"true\">                \r\n                <li data-role=\"fieldcontain\"><span cla" +
                    "ss=\"name red\">Subject</span> <span>\r\n                        "));
            System.Web.UI.WebControls.TextBox @__ctrl5;
            @__ctrl5 = this.@__BuildControltxtSubject();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </span></li>\r\n                <li data-role=\"fieldcontain\"" +
                    "><span class=\"name\">\r\n                    Private</span> <span>\r\n                      " +
                    "  "));
            System.Web.UI.WebControls.DropDownList @__ctrl6;
            @__ctrl6 = this.@__BuildControlddlPrivate();
            @__parser.AddParsedSubObject(@__ctrl6);
            // Each literal like this one closes the previous field's span and list item and opens
            // the next field's label and value span.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    </span></li>
                <li data-role=""fieldcontain"">
                    <span class=""name"">
                    Task Type</span> <span>
                        "));
            System.Web.UI.WebControls.DropDownList @__ctrl7;
            @__ctrl7 = this.@__BuildControlddlTaskType();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    </span></li>
                <li data-role=""fieldcontain"">
                    <span class=""name"">
                    Priority</span> <span>
                        "));
            System.Web.UI.WebControls.DropDownList @__ctrl8;
            @__ctrl8 = this.@__BuildControlddlPriority();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    </span></li>
                <li data-role=""fieldcontain"">
                    <span class=""name"">
                    Start Date</span> 
                    <span>
                        "));
            System.Web.UI.WebControls.TextBox @__ctrl9;
            @__ctrl9 = this.@__BuildControltxtStartDate();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    </span></li>
                <li data-role=""fieldcontain"">
                    <span class=""name"">
                    Due Date</span> 
                    <span>
                        "));
            System.Web.UI.WebControls.TextBox @__ctrl10;
            @__ctrl10 = this.@__BuildControltxtDueDate();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    </span></li>
                <li data-role=""fieldcontain"">
                    <span class=""name"">
                    Completed Date</span> 
                    <span>
                        "));
            System.Web.UI.WebControls.TextBox @__ctrl11;
            @__ctrl11 = this.@__BuildControltxtCompletedDate();
            @__parser.AddParsedSubObject(@__ctrl11);
            // This span gets class "value", unlike the other fields, and holds both the duration
            // text box and its drop-down.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    </span></li>
                <li data-role=""fieldcontain"">
                    <span class=""name"">
                        Estimated Duration</span>
                    <span class=""value"">
                        "));
            System.Web.UI.WebControls.TextBox @__ctrl12;
            @__ctrl12 = this.@__BuildControltxtEstDuration();
            @__parser.AddParsedSubObject(@__ctrl12);
            // Only whitespace separates the duration text box from the duration drop-down, so they
            // render next to each other.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                       "));
            System.Web.UI.WebControls.DropDownList @__ctrl13;
            @__ctrl13 = this.@__BuildControlddlEstDuration();
            @__parser.AddParsedSubObject(@__ctrl13);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    </span> </li>                
                <li data-role=""fieldcontain"">
                    <span class=""name"">
                    Status</span> <span>
                        "));
            System.Web.UI.WebControls.DropDownList @__ctrl14;
            @__ctrl14 = this.@__BuildControlddlStatus();
            @__parser.AddParsedSubObject(@__ctrl14);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    </span></li>
                <li data-role=""fieldcontain"">
                    <span class=""name"">
                    Percent Complete</span> <span>
                        "));
            System.Web.UI.WebControls.TextBox @__ctrl15;
            @__ctrl15 = this.@__BuildControltxtPercentComplete();
            @__parser.AddParsedSubObject(@__ctrl15);
            // Notes has no fieldcontain role and wraps its textarea in a paragraph, unlike the
            // fields above.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </span></li>\r\n                <li><span class=\"name\">Notes " +
                    "</span>\r\n                    <p>\r\n                        "));
            System.Web.UI.WebControls.TextBox @__ctrl16;
            @__ctrl16 = this.@__BuildControltxtNotes();
            @__parser.AddParsedSubObject(@__ctrl16);
            // Closes the field list and opens a centred div for the bottom buttons.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </p>\r\n                </li>\r\n            </ul>\r\n  " +
                    "          <div class=\"center\">\r\n                "));
            System.Web.UI.HtmlControls.HtmlInputButton @__ctrl17;
            @__ctrl17 = this.@__BuildControlbtnBottomSave();
            @__parser.AddParsedSubObject(@__ctrl17);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            System.Web.UI.HtmlControls.HtmlInputButton @__ctrl18;
            @__ctrl18 = this.@__BuildControlbtnBottomCancel();
            @__parser.AddParsedSubObject(@__ctrl18);
            // Closes the bottom button div and the content div, so the logout and footer controls
            // sit inside the page div but outside the content area.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </div>\r\n            </div>\r\n              "));
            ASP.mobile_logout_ascx @__ctrl19;
            @__ctrl19 = this.@__BuildControl__control6();
            @__parser.AddParsedSubObject(@__ctrl19);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            ASP.mobile_footer_ascx @__ctrl20;
            @__ctrl20 = this.@__BuildControl__control7();
            @__parser.AddParsedSubObject(@__ctrl20);
            // Closes the outer page div opened by the first literal; the form element itself is
            // rendered by the HtmlForm control.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    </div>\r\n    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the page's own Controls collection in render order: doctype and html opening,
        /// header control, a literal opening body, the form, then the closing body and html tags.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(ASP.mobile_tasks_edittask_aspx @__ctrl) {
            // View state MAC is enabled on the page before any child control is built.
            @__ctrl.EnableViewStateMac = true;
            // Culture is set before any child control is created, so the controls built below run
            // under the page's culture settings.
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.1//EN\" \"http://www.w3.org/TR/xh" +
                    "tml11/DTD/xhtml11.dtd\">\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            // The header control is placed between the html opening tag and body, so it renders
            // the document head area.
            ASP.mobile_header_ascx @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<body>\r\n    "));
            System.Web.UI.HtmlControls.HtmlForm @__ctrl2;
            @__ctrl2 = this.@__BuildControlform1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</body>\r\n</html>\r\n"));
        }
        
        /// <summary>
        /// Base setup runs first, then the control tree is built, and only then are the shared
        /// dependencies from the static field added to this instance.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(ASP.mobile_tasks_edittask_aspx.@__fileDependencies);
        }
        
        /// <summary>
        /// Returns a fixed number instead of computing one; the framework uses it as the hash for
        /// this page's control hierarchy.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -507583400;
        }
        
        /// <summary>
        /// Only forwards to the base implementation, which runs the full page life cycle for the
        /// request.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
