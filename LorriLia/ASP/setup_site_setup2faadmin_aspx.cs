/*
 * Builds and renders the admin page for 2-step verification settings. On it are a checkbox that
 * lets users turn the feature on, an Off/On enforcement choice, Save and Cancel controls, a
 * notification control, a tooltip control and a paged grid of users. FrameworkInitialize runs
 * __BuildControlTree, which sets the master page and registers a template for the "detailContent"
 * region. That template's builder, __BuildControlcont, creates the child controls in a fixed order
 * and hands rendering to __Rendercont, which writes the surrounding markup and client script and
 * renders each child by its position. Static fields keep the file-dependency list, which the first
 * constructed instance builds and every instance then registers.
 */
namespace ASP {
    using System.Configuration;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.Security.Cryptography;
    using Telerik.Web.UI;
    
    
    /// <summary>
    /// Inherits the page logic from Setup2FaAdmin and acts as the HTTP handler for the page;
    /// IRequiresSessionState gives requests to it read and write access to session state.
    /// </summary>
    public class setup_site_setup2faadmin_aspx : global::LorriLia.Setup.Site.Setup2FaAdmin, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// False until the first instance builds the dependency list; later instances see true and
        /// skip that work.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Wrapped form of the four dependency paths built in the constructor; FrameworkInitialize
        /// registers it on every instance.
        /// </summary>
        private static object @__fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public setup_site_setup2faadmin_aspx() {
            string[] dependencies;
            // Set on every instance, before the one-time dependency check, so each page object
            // knows its own virtual path.
            this.AppRelativeVirtualPath = "~/Setup/Site/Setup2FaAdmin.aspx";
            if ((global::ASP.setup_site_setup2faadmin_aspx.@__initialized == false)) {
                // Four paths: the page markup, its master page and the two user controls it
                // embeds; the array size must match the number of entries assigned below.
                dependencies = new string[4];
                dependencies[0] = "~/Setup/Site/Setup2FaAdmin.aspx";
                dependencies[1] = "~/Setup/master/Setting.master";
                dependencies[2] = "~/UserControl/ToolTip.ascx";
                dependencies[3] = "~/UserControl/Notify.ascx";
                global::ASP.setup_site_setup2faadmin_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.setup_site_setup2faadmin_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Casts the request's profile to DefaultProfile; if the configured profile is of another
        /// type, the cast throws InvalidCastException.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// False means handlers named like Page_Load are not bound by name automatically; any page
        /// event handling has to be wired explicitly.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Typed access to the application object, cast to the global_asax class.
        /// </summary>
        protected global::global_asax ApplicationInstance {
            get {
                return ((global::global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.usercontrol_notify_ascx @__BuildControlnotifyMsg() {
            global::ASP.usercontrol_notify_ascx @__ctrl;
            @__ctrl = new global::ASP.usercontrol_notify_ascx();
            this.notifyMsg = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "notifyMsg";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlchkAllow2Fa() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkAllow2Fa = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkAllow2Fa";
            @__ctrl.Text = "Allow users to turn on 2-step verification";
            @__ctrl.Attributes["onclick"] = "checkBoxCheckedChange()";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.usercontrol_tooltip_ascx @__BuildControltoolTipTag() {
            global::ASP.usercontrol_tooltip_ascx @__ctrl;
            @__ctrl = new global::ASP.usercontrol_tooltip_ascx();
            this.toolTipTag = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "toolTipTag";
            @__ctrl.Attributes["hideevent"] = "ManualClose";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.RadioButton @__BuildControlrbEnforceOff() {
            System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RadioButton();
            this.rbEnforceOff = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rbEnforceOff";
            @__ctrl.Text = "Off";
            @__ctrl.GroupName = "Enforcement";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.RadioButton @__BuildControlrbEnforceOn() {
            System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RadioButton();
            this.rbEnforceOn = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rbEnforceOn";
            @__ctrl.Text = "On";
            @__ctrl.GroupName = "Enforcement";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.RadButton @__BuildControlbtnSave() {
            Telerik.Web.UI.RadButton @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadButton();
            this.btnSave = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnSave";
            @__ctrl.Text = "Save";
            @__ctrl.Primary = true;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HyperLink @__BuildControlhypCancel() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            this.hypCancel = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hypCancel";
            @__ctrl.Text = "Cancel";
            @__ctrl.CssClass = "m-l-8 v-align-bottom";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label @__BuildControl__control6() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblFullName";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control5(global::System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 120 "Setup\Site\Setup2FaAdmin.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            
            #line default
            #line hidden
            
            #line 123 "Setup\Site\Setup2FaAdmin.aspx"
            global::System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControl__control6();
            
            #line default
            #line hidden
            
            #line 123 "Setup\Site\Setup2FaAdmin.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 127 "Setup\Site\Setup2FaAdmin.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.GridTemplateColumn @__BuildControl__control4() {
            Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new Telerik.Web.UI.GridTemplateColumn();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control5), null);
            @__ctrl.AllowFiltering = true;
            @__ctrl.FilterCheckListEnableLoadOnDemand = true;
            @__ctrl.DataField = "nameAndEmailAddress";
            @__ctrl.HeaderText = "User Name";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Literal @__BuildControl__control9() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "litStatus";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Literal @__BuildControl__control10() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "litStatusUntil";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control8(global::System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 130 "Setup\Site\Setup2FaAdmin.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            
            #line default
            #line hidden
            
            #line 133 "Setup\Site\Setup2FaAdmin.aspx"
            global::System.Web.UI.WebControls.Literal @__ctrl1 = this.@__BuildControl__control9();
            
            #line default
            #line hidden
            
            #line 133 "Setup\Site\Setup2FaAdmin.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 135 "Setup\Site\Setup2FaAdmin.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            
            #line default
            #line hidden
            
            #line 138 "Setup\Site\Setup2FaAdmin.aspx"
            global::System.Web.UI.WebControls.Literal @__ctrl2 = this.@__BuildControl__control10();
            
            #line default
            #line hidden
            
            #line 138 "Setup\Site\Setup2FaAdmin.aspx"
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            
            #line 140 "Setup\Site\Setup2FaAdmin.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.GridTemplateColumn @__BuildControl__control7() {
            Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new Telerik.Web.UI.GridTemplateColumn();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control8), null);
            @__ctrl.AllowFiltering = false;
            @__ctrl.HeaderText = "Status";
            @__ctrl.ItemStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.ItemStyle.Width = System.Web.UI.WebControls.Unit.Pixel(160);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControl__control13() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lnkDisable";
            @__ctrl.ToolTip = "Disable 2-Step verification";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            #line 157 "Setup\Site\Setup2FaAdmin.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    <i class='icon-oc-issue-1 buttonIcon'></i>\r\n                                                "));

            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control12(global::System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 154 "Setup\Site\Setup2FaAdmin.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            
            #line default
            #line hidden
            
            #line 155 "Setup\Site\Setup2FaAdmin.aspx"
            global::System.Web.UI.WebControls.LinkButton @__ctrl1 = this.@__BuildControl__control13();
            
            #line default
            #line hidden
            
            #line 155 "Setup\Site\Setup2FaAdmin.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 155 "Setup\Site\Setup2FaAdmin.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.GridTemplateColumn @__BuildControl__control11() {
            Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new Telerik.Web.UI.GridTemplateColumn();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control12), null);
            @__ctrl.AllowFiltering = false;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control3(Telerik.Web.UI.GridColumnCollection @__ctrl) {
            Telerik.Web.UI.GridTemplateColumn @__ctrl1 = this.@__BuildControl__control4();
            @__ctrl.Add(@__ctrl1);
            Telerik.Web.UI.GridTemplateColumn @__ctrl2 = this.@__BuildControl__control7();
            @__ctrl.Add(@__ctrl2);
            Telerik.Web.UI.GridTemplateColumn @__ctrl3 = this.@__BuildControl__control11();
            @__ctrl.Add(@__ctrl3);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control2(Telerik.Web.UI.GridTableView @__ctrl) {
            
            #line 111 "Setup\Site\Setup2FaAdmin.aspx"
            __ctrl.AllowFilteringByColumn = true;
            
            #line default
            #line hidden
            Telerik.Web.UI.GridTableView view = @__ctrl;
            
            #line 113 "Setup\Site\Setup2FaAdmin.aspx"
            view.DataKeyNames = new string[] {
                    "UserId"};
            
            #line default
            #line hidden
            this.@__BuildControl__control3(@__ctrl.Columns);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.RadGrid @__BuildControlRadGrid1() {
            Telerik.Web.UI.RadGrid @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadGrid();
            this.RadGrid1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RadGrid1";
            @__ctrl.CssClass = "ocGrid";
            @__ctrl.AllowMultiRowSelection = true;
            @__ctrl.AutoGenerateColumns = false;
            @__ctrl.AllowPaging = true;
            @__ctrl.PageSize = 100;
            this.@__BuildControl__control2(@__ctrl.MasterTableView);
            return @__ctrl;
        }
        
        #line 73 "Setup\Site\Setup2FaAdmin.aspx"
        /// <summary>
        /// Builds the contents of the "detailContent" region. Children are added in a fixed order
        /// that __Rendercont depends on: 0 notifyMsg, 1 chkAllow2Fa, 2 toolTipTag, 3 rbEnforceOff,
        /// 4 rbEnforceOn, 5 btnSave, 6 hypCancel, 7 RadGrid1. Adding, removing or reordering a
        /// child here means changing the matching Controls[n] index in __Rendercont.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlcont(global::System.Web.UI.Control @__ctrl) {
            
            #line 108 "Setup\Site\Setup2FaAdmin.aspx"
            global::ASP.usercontrol_notify_ascx @__ctrl1 = this.@__BuildControlnotifyMsg();
            
            #line default
            #line hidden
            
            #line 108 "Setup\Site\Setup2FaAdmin.aspx"
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line default
            #line hidden
            
            #line 108 "Setup\Site\Setup2FaAdmin.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 110 "Setup\Site\Setup2FaAdmin.aspx"
            global::System.Web.UI.WebControls.CheckBox @__ctrl2 = this.@__BuildControlchkAllow2Fa();
            
            #line default
            #line hidden
            
            #line 110 "Setup\Site\Setup2FaAdmin.aspx"
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            
            #line 112 "Setup\Site\Setup2FaAdmin.aspx"
            global::ASP.usercontrol_tooltip_ascx @__ctrl3 = this.@__BuildControltoolTipTag();
            
            #line default
            #line hidden
            
            #line 112 "Setup\Site\Setup2FaAdmin.aspx"
            @__parser.AddParsedSubObject(@__ctrl3);
            
            #line default
            #line hidden
            
            #line 119 "Setup\Site\Setup2FaAdmin.aspx"
            global::System.Web.UI.WebControls.RadioButton @__ctrl4 = this.@__BuildControlrbEnforceOff();
            
            #line default
            #line hidden
            
            #line 119 "Setup\Site\Setup2FaAdmin.aspx"
            @__parser.AddParsedSubObject(@__ctrl4);
            
            #line default
            #line hidden
            
            #line 122 "Setup\Site\Setup2FaAdmin.aspx"
            global::System.Web.UI.WebControls.RadioButton @__ctrl5 = this.@__BuildControlrbEnforceOn();
            
            #line default
            #line hidden
            
            #line 122 "Setup\Site\Setup2FaAdmin.aspx"
            @__parser.AddParsedSubObject(@__ctrl5);
            
            #line default
            #line hidden
            
            #line 146 "Setup\Site\Setup2FaAdmin.aspx"
            global::Telerik.Web.UI.RadButton @__ctrl6 = this.@__BuildControlbtnSave();
            
            #line default
            #line hidden
            
            #line 146 "Setup\Site\Setup2FaAdmin.aspx"
            @__parser.AddParsedSubObject(@__ctrl6);
            
            #line default
            #line hidden
            
            #line 147 "Setup\Site\Setup2FaAdmin.aspx"
            global::System.Web.UI.WebControls.HyperLink @__ctrl7 = this.@__BuildControlhypCancel();
            
            #line default
            #line hidden
            
            #line 147 "Setup\Site\Setup2FaAdmin.aspx"
            @__parser.AddParsedSubObject(@__ctrl7);
            
            #line default
            #line hidden
            
            #line 149 "Setup\Site\Setup2FaAdmin.aspx"
            global::Telerik.Web.UI.RadGrid @__ctrl8 = this.@__BuildControlRadGrid1();
            
            #line default
            #line hidden
            
            #line 149 "Setup\Site\Setup2FaAdmin.aspx"
            @__parser.AddParsedSubObject(@__ctrl8);
            
            #line default
            #line hidden
            
            #line 72 "Setup\Site\Setup2FaAdmin.aspx"
            // Hands rendering of this container to __Rendercont, which places the children among
            // its own markup; without this the children would render back to back with no layout.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Rendercont));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Writes the region's HTML by hand. Fixed markup and script alternate with calls that
        /// render parameterContainer.Controls[n], where each index refers to the child added at
        /// that position in __BuildControlcont.
        /// </summary>
        private void @__Rendercont(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            
            #line 71 "Setup\Site\Setup2FaAdmin.aspx"
            // The script runs checkBoxCheckedChange on window load, so the radio buttons' enabled
            // state matches the checkbox as the server rendered it. Element ids are filled in from
            // each control's ClientID, because the rendered ids differ from the server IDs once
            // the controls sit inside the master page's naming containers.
            @__w.Write("\r\n    <script type=\"text/javascript\">\r\n        window.onload = function () {\r\n            checkBoxCheckedChange();\r\n        };\r\n\r\n        function checkBoxCheckedChange() {\r\n            var dvPassport = document.getElementById(\"dvPassport\");\r\n            var rbEnforceOff = document.getElementById(\"");
            
            #line default
            #line hidden
            
            #line 79 "Setup\Site\Setup2FaAdmin.aspx"
            // The ClientID values written here have to match the controls created earlier in the
            // same request; renaming a control ID in the builders changes what the script looks
            // up.
            @__w.Write(rbEnforceOff.ClientID);

            #line default
            #line hidden
            @__w.Write("\");\r\n            var rbEnforceOn = document.getElementById(\"");
            
            #line 80 "Setup\Site\Setup2FaAdmin.aspx"
            @__w.Write(rbEnforceOn.ClientID);

            #line default
            #line hidden
            @__w.Write("\");\r\n            var chk2Fa = document.getElementById(\"");
            
            #line 81 "Setup\Site\Setup2FaAdmin.aspx"
            @__w.Write(chkAllow2Fa.ClientID);

            #line default
            #line hidden
            // Client logic: with the checkbox ticked, both radio buttons are enabled; with it
            // cleared, both are disabled and Off is forced on. Either way, the element with id
            // "dvPassport" is shown as block only while the box is ticked. The markup then opens
            // the layout table.
            @__w.Write("\");\r\n\r\n            //rbEnforceOff.checked = true;\r\n            //rbEnforceOn.checked = false;\r\n            if (chk2Fa.checked) {\r\n                rbEnforceOff.disabled = false;\r\n                rbEnforceOn.disabled = false;\r\n            }\r\n            else {\r\n                rbEnforceOff.disabled = true;\r\n                rbEnforceOn.disabled = true;\r\n                rbEnforceOff.checked = true;\r\n                rbEnforceOn.checked = false;\r\n            }\r\n            dvPassport.style.display = chk2Fa.checked ? \"block\" : \"none\";\r\n        }\r\n    </script>\r\n        <table class=\"topgap\">\r\n            <tr>\r\n                <td>\r\n                    ");
            
            #line 105 "Setup\Site\Setup2FaAdmin.aspx"
            // Index 0 is the notification control, placed in the top row.
            parameterContainer.Controls[0].RenderControl(@__w);
            
            #line default
            #line hidden
            @__w.Write("\r\n                </td>\r\n                <td class=\"v-align-top\">\r\n            </tr>\r\n            <tr>\r\n                <td class=\"v-align-top\">\r\n                    <fieldset class=\"w500\">\r\n                        <table>\r\n                            <tr>\r\n                                <td class=\"oc-subheader\">2-Step Verification\r\n                                </td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td class=\"p-t-32 v-align-top\">\r\n                                    <table>\r\n                                        <tr>\r\n                                            <td class=\"v-align-top fw-medium\">Authentication\r\n                                            </td>\r\n                                            <td class=\"p-l-32\">\r\n                                                <span class=\"0-60 f-small\">Add an extra layer of security for users by asking them to verify their identity while logging in.\r\n                                                </span>\r\n                                                <div class=\"p-t-16 fw-medium\">\r\n                                                    ");
            
            #line default
            #line hidden
            
            #line 144 "Setup\Site\Setup2FaAdmin.aspx"
            // Index 1 is the allow checkbox, placed under the "Authentication" description.
            parameterContainer.Controls[1].RenderControl(@__w);
            
            #line default
            #line hidden
            @__w.Write("\r\n                                                </div>\r\n                                                <div class=\"p-t-16 p-l-32\">\r\n                                                    <span class=\"fw-medium\">Enforcement</span>\r\n                                                    ");
            
            #line default
            #line hidden
            
            #line 147 "Setup\Site\Setup2FaAdmin.aspx"
            // Index 2 is the tooltip control, which renders right after the "Enforcement" label
            // and before the radio buttons.
            parameterContainer.Controls[2].RenderControl(@__w);
            
            #line default
            #line hidden
            @__w.Write("\r\n\r\n                                                    <br />\r\n                                                    ");
            
            #line default
            #line hidden
            
            #line 149 "Setup\Site\Setup2FaAdmin.aspx"
            // Index 3 is the Off radio button.
            parameterContainer.Controls[3].RenderControl(@__w);
            
            #line default
            #line hidden
            @__w.Write("\r\n                                                    <br />\r\n                                                    ");
            
            #line default
            #line hidden
            
            #line 151 "Setup\Site\Setup2FaAdmin.aspx"
            // Index 4 is the On radio button, on its own line after the break tag.
            parameterContainer.Controls[4].RenderControl(@__w);
            
            #line default
            #line hidden
            @__w.Write("\r\n                                                </div>\r\n\r\n                                            </td>\r\n                                        </tr>\r\n                                    </table>\r\n                                </td>\r\n                            </tr>\r\n                        </table>\r\n                    </fieldset>\r\n                    <div>\r\n                        ");
            
            #line default
            #line hidden
            
            #line 164 "Setup\Site\Setup2FaAdmin.aspx"
            // Index 5 is the Save button, below the fieldset.
            parameterContainer.Controls[5].RenderControl(@__w);
            
            #line default
            #line hidden
            @__w.Write("\r\n                        ");
            
            #line default
            #line hidden
            
            #line 166 "Setup\Site\Setup2FaAdmin.aspx"
            // Index 6 is the Cancel link, next to Save.
            parameterContainer.Controls[6].RenderControl(@__w);
            
            #line default
            #line hidden
            
            #line 167 "Setup\Site\Setup2FaAdmin.aspx"
            @__w.Write("\r\n                    </div>\r\n                </td>\r\n                <td class=\"v-align-top\">\r\n                    ");
            
            #line default
            #line hidden
            
            #line 170 "Setup\Site\Setup2FaAdmin.aspx"
            // Index 7 is the user grid, placed in the right-hand cell of the layout row.
            parameterContainer.Controls[7].RenderControl(@__w);
            
            #line default
            #line hidden
            
            #line 171 "Setup\Site\Setup2FaAdmin.aspx"
            @__w.Write("\r\n                </td>\r\n            </tr>\r\n        </table>\r\n\r\n        \r\n");
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(global::ASP.setup_site_setup2faadmin_aspx @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 1 "Setup\Site\Setup2FaAdmin.aspx"
            // Assigned during FrameworkInitialize, which is early enough for ASP.NET to accept a
            // master page change; the file is also one of the four dependencies listed in the
            // constructor.
            @__ctrl.MasterPageFile = "~/Setup/master/Setting.master";
            
            #line default
            #line hidden
            
            #line 3 "Setup\Site\Setup2FaAdmin.aspx"
            this.InitializeCulture();
            
            #line default
            #line hidden
            
            #line 3 "Setup\Site\Setup2FaAdmin.aspx"
            // The builder runs __BuildControlcont only when the master page instantiates the
            // template, so the child controls are not created at this point.
            this.AddContentTemplate("detailContent", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlcont)));
            
            #line default
            #line hidden
            
            #line 2 "Setup\Site\Setup2FaAdmin.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.setup_site_setup2faadmin_aspx.@__fileDependencies);
            // The markup turns request validation off for this page (ValidateRequestMode, which Mono
            // lacks); web.config turns it off for the whole site instead.
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return 987905199;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
