namespace ASP {
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    
    
    /// <summary>
    /// Page class for the list-to-list user control. It builds the control tree declared in the
    /// markup and assigns the protected fields inherited from LorriLia.UserControl.List2List, so
    /// the base class finds its notice and lists already set before its own event code
    /// runs.
    /// </summary>
    public class usercontrol_list2list_ascx : LorriLia.UserControl.List2List {
        
        /// <summary>
        /// Static flag shared by every instance in the application domain. The constructor sets it
        /// once; nothing shown reads it afterwards.
        /// </summary>
        private static bool @__initialized;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public usercontrol_list2list_ascx() {
            // Ties this instance to its markup path; relative URLs resolve against this path.
            this.AppRelativeVirtualPath = "~/UserControl/list2list.ascx";
            if ((global::ASP.usercontrol_list2list_ascx.@__initialized == false)) {
                global::ASP.usercontrol_list2list_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// 获取当前已请求的 HttpContext 的 Profile 属性。
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                // Casts the per-request profile to DefaultProfile. This needs a current
                // HttpContext, so it is only usable while a request is being processed.
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }

        /// <summary>
        /// Returning false means Page_Load-style handlers are not wired up by method name. Any
        /// handler the base class needs has to be attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }

        protected global::global_asax ApplicationInstance {
            get {
                // Cast to the application's global_asax type. This only works when the application
                // instance really is that class.
                return ((global::global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.usercontrol_notify_ascx __BuildControlnotifyMsg() {
            global::ASP.usercontrol_notify_ascx @__ctrl;
            @__ctrl = new global::ASP.usercontrol_notify_ascx();
            // The field is assigned before InitializeAsUserControl, so the base class reference
            // exists even if initialization fails partway.
            this.notifyMsg = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "notifyMsg";
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        // This markup came from an older List2List (ListBoxes lstLeftValues/lstRightValues moved by
        // buttons); the code-behind now binds and transfers between two OCListBoxes, whose
        // headers hold the titles (lblAvailable, lblAllocated), so the tree holds those.
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCListBox __BuildControloclbAvailable() {
            global::LorriLia.Component.Web.UI.OCListBox @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCListBox();
            this.oclbAvailable = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildHeaderAvailable));
            @__ctrl.ID = "oclbAvailable";
            @__ctrl.AllowTransfer = true;
            // Transfers post back, so the Transferring and Transferred handlers run on the server.
            @__ctrl.AutoPostBackOnTransfer = true;
            @__ctrl.TransferToID = "oclbAllocated";
            @__ctrl.SelectionMode = global::Telerik.Web.UI.ListBoxSelectionMode.Multiple;
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(300);
            @__ctrl.Height = System.Web.UI.WebControls.Unit.Pixel(300);
            @__ctrl.ButtonSettings.ShowTransferAll = false;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCListBox __BuildControloclbAllocated() {
            global::LorriLia.Component.Web.UI.OCListBox @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCListBox();
            this.oclbAllocated = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildHeaderAllocated));
            @__ctrl.ID = "oclbAllocated";
            @__ctrl.SelectionMode = global::Telerik.Web.UI.ListBoxSelectionMode.Multiple;
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(300);
            @__ctrl.Height = System.Web.UI.WebControls.Unit.Pixel(300);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildHeaderAvailable(System.Web.UI.Control @__ctrl) {
            this.__BuildHeader(@__ctrl, "lblAvailable", "Left Title");
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildHeaderAllocated(System.Web.UI.Control @__ctrl) {
            this.__BuildHeader(@__ctrl, "lblAllocated", "Right Title");
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildHeader(System.Web.UI.Control @__ctrl, string id, string text) {
            global::System.Web.UI.WebControls.Label lbl = new global::System.Web.UI.WebControls.Label();
            lbl.TemplateControl = this;
            lbl.ApplyStyleSheetSkin(this.Page);
            lbl.ID = id;
            lbl.Text = text;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<b>"));
            @__parser.AddParsedSubObject(lbl);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</b>"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(global::ASP.usercontrol_list2list_ascx @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<table border=\"0\" cellpadding=\"0\" cellspacing=\"0\">\r\n\t<tr>\r\n\t\t<td colspan=\"2\">"));
            @__parser.AddParsedSubObject(this.__BuildControlnotifyMsg());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n\t</tr>\r\n\t<tr>\r\n\t\t<td class=\"light1-m1\">\r\n\t\t\t"));
            @__parser.AddParsedSubObject(this.__BuildControloclbAvailable());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t</td>\r\n\t\t<td class=\"light1-m1\">\r\n\t\t\t"));
            @__parser.AddParsedSubObject(this.__BuildControloclbAllocated());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t</td>\r\n\t</tr>\r\n</table>\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            // The base initialization runs first, so the control is ready before the tree is
            // attached. The tree is then built on every request.
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
