/*
 * Builds a user control that lays out, in three borderless full-width HTML tables, a title next to
 * two link buttons split by a pipe, then an address book label with an auto-posting drop-down
 * list, then a created-by label. FrameworkInitialize calls the base first and then builds the five
 * child controls in a fixed order. It adds each one as a parsed child and installs a render
 * delegate in place of default child rendering. The delegate finds the children by position 0 to
 * 4, so the build order and those indices must change together.
 */
namespace ASP {
    
    
    public class GroupOrPrivateBarControl : global::LorriLia.General.GroupOrPrivateBar {
        
        /// <summary>
        /// Static, so it is shared by every instance; the first constructor call sets it to true
        /// and later calls leave it as is.
        /// </summary>
        private static bool @__initialized;
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public GroupOrPrivateBarControl() {
            // App-relative path of the markup file whose layout this class reproduces.
            this.AppRelativeVirtualPath = "~/General/groupOrPrivateBar.ascx";
            if ((global::ASP.GroupOrPrivateBarControl.@__initialized == false)) {
                global::ASP.GroupOrPrivateBarControl.@__initialized = true;
            }
        }
        
        /// <summary>
        /// The cast throws InvalidCastException if the request's profile is not a DefaultProfile.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false turns off wiring of handlers such as Page_Load by method name, so
        /// handlers must be attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Same as Profile: the cast fails if the running application object is not global_asax.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.LinkButton __BuildControlbtnThisGroup() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            this.@btnThisGroup = @__ctrl;
            // The stylesheet skin is applied before ID and Text are set, so these explicit values
            // win over any skin values.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnThisGroup";
            @__ctrl.Text = "This Group(";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.LinkButton __BuildControlbtnPrivateGroup() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            this.@btnPrivateGroup = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnPrivateGroup";
            @__ctrl.Text = "Private";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControllblAddressBook() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.@lblAddressBook = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblAddressBook";
            @__ctrl.Text = "Address Book:";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.DropDownList __BuildControlddlAddressBook() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.@ddlAddressBook = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlAddressBook";
            // Changing the selection posts the page back at once instead of waiting for a button
            // click.
            @__ctrl.AutoPostBack = true;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControllblCreatedByAndOn() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.@lblCreatedByAndOn = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblCreatedByAndOn";
            // No Text is set, so the label renders empty unless a value is assigned before
            // rendering.
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(global::ASP.GroupOrPrivateBarControl @__ctrl) {
            // Adding children in this order fixes their indices: 0 btnThisGroup, 1
            // btnPrivateGroup, 2 lblAddressBook, 3 ddlAddressBook, 4 lblCreatedByAndOn.
            global::System.Web.UI.WebControls.LinkButton @__ctrl1 = this.__BuildControlbtnThisGroup();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.LinkButton @__ctrl2 = this.__BuildControlbtnPrivateGroup();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.WebControls.Label @__ctrl3 = this.__BuildControllblAddressBook();
            @__parser.AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.WebControls.DropDownList @__ctrl4 = this.__BuildControlddlAddressBook();
            @__parser.AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.WebControls.Label @__ctrl5 = this.__BuildControllblCreatedByAndOn();
            @__parser.AddParsedSubObject(@__ctrl5);
            // With a render delegate set, the children are written only where the delegate renders
            // them, between its fixed markup strings.
            @__ctrl.SetRenderMethodDelegate(new global::System.Web.UI.RenderMethod(this.@__Render__control1));
        }
        
        /// <summary>
        /// parameterContainer is the control that received the children, so its Controls list
        /// follows the build order above.
        /// </summary>
        private void @__Render__control1(global::System.Web.UI.HtmlTextWriter @__w, global::System.Web.UI.Control parameterContainer) {
            @__w.Write("\r\n<table border=\"0\" cellpadding=\"2\" cellspacing=\"2\" style=\"width:100%\">\r\n\t<" +
                    "tr>\r\n\t\t<td style=\"white-space: nowrap\">\r\n\t\t\t");
            
            #line 4 "grouporprivatebar.ascx"
            // Title is written straight into the first cell as it stands, with nothing else in
            // that cell.
            @__w.Write(this.Title);
            
            #line default
            #line hidden
            @__w.Write("\r\n\t\t</td>\r\n\t\t<td  style=\"width:95%\">\r\n\t\t\t");
            
            #line 7 "grouporprivatebar.ascx"
            // Index 0 is the This Group button, shown before the pipe separator.
            parameterContainer.Controls[0].RenderControl(@__w);
            
            #line default
            #line hidden
            @__w.Write("\r\n\t\t\t|\r\n\t\t\t");
            
            #line 9 "grouporprivatebar.ascx"
            // Index 1 is the Private button, shown after the pipe.
            parameterContainer.Controls[1].RenderControl(@__w);
            
            #line default
            #line hidden
            @__w.Write("\r\n\t\t</td>\r\n\t</tr>\r\n</table>\r\n<table border=\"0\" cellpadding=\"2\" cellspacing=\"2\" style=\"width:" +
                    "100%\">\r\n\t<tr>\r\n\t\t<td nowrap=\"nowrap\" style=\"width:100%\">\r\n\t\t\t");
            
            #line 15 "grouporprivatebar.ascx"
            // Index 2 is the address book label, kept on one line with the drop-down by the
            // non-breaking space below.
            parameterContainer.Controls[2].RenderControl(@__w);
            @__w.Write("&nbsp;");
            // Index 3 is the address book drop-down list.
            parameterContainer.Controls[3].RenderControl(@__w);
            
            #line default
            #line hidden
            @__w.Write("\r\n\t\t</td>\r\n\t</tr>\r\n</table>\r\n<table border=\"0\" cellpadding=\"2\" cellspacing=\"2\" style=\"width:" +
                    "100%\">\r\n\t<tr>\r\n\t\t<td nowrap=\"nowrap\" style=\"width:100%\">\r\n\t\t\t");
            
            #line 23 "grouporprivatebar.ascx"
            // Index 4 is the created-by label, alone in the third table.
            parameterContainer.Controls[4].RenderControl(@__w);
            
            #line default
            #line hidden
            @__w.Write("\r\n\t\t</td>\r\n\t</tr>\r\n</table>\r\n");
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            // The base initialization runs first, then the child tree is built onto this same
            // instance.
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
