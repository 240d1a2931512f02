/*
 * Serves the extranet admin start page by building its whole control tree in code and writing much
 * of its markup through render delegates. The constructor records the page and five user-control
 * files as dependencies once per application domain. FrameworkInitialize then points the page at
 * its string resource, builds the html, head, body and form tree, attaches those dependencies and
 * turns on request validation. The form's nine children are added in a fixed order, and
 * __Renderocform writes them back by index between literal HTML and script text, so build order
 * and render order must stay in step.
 */
namespace ASP {
    #line 1 "C:\Projects\COMPONENT\extranet\Admin\AdminStart.aspx"
    using LorriLia.Extranet.Admin;
    
    #line default
    #line hidden

    #line 14 "C:\Projects\COMPONENT\extranet\Admin\AdminStart.aspx"
    using LorriLia.Component.Web.UI;
    
    #line default
    #line hidden

    #line 2 "C:\Projects\COMPONENT\UserControl\Framework\ButtonBar.ascx"
    using LorriLia.CustomControl;
    
    #line default
    #line hidden

    #line 3 "C:\Projects\COMPONENT\UserControl\Framework\ButtonBar.ascx"
    using LorriLia.General;
    
    #line default
    #line hidden

    #line 4 "C:\Projects\COMPONENT\UserControl\Framework\ButtonBar.ascx"
    using LorriLia.Component;
    
    #line default
    #line hidden
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.Adapters;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    
    
    #line 10 "C:\Projects\COMPONENT\extranet\Admin\AdminStart.aspx"
    
    #line default
    #line hidden
    
    #line 15 "C:\Projects\COMPONENT\extranet\Admin\AdminStart.aspx"
    using Telerik.Web.UI;
    
    #line default
    #line hidden
    
    
    /// <summary>
    /// Handler for ~/Extranet/Admin/AdminStart.aspx that inherits from AdminStart, whose members
    /// (head, Body, loginUrl and the control fields) receive the controls built below.
    /// IRequiresSessionState gives the request read-write access to session state.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class extranet_admin_adminstart_aspx : LorriLia.Extranet.Admin.AdminStart, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Static, so it is shared by every instance in the application domain. It is set by the
        /// first constructor call, so the dependency list is built once rather than on each
        /// request.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Handed to SetStringResourcePointer in FrameworkInitialize. The byte ranges that
        /// WriteUTF8ResourceString writes in __Renderocform (offset 0 for 322 bytes, then offset
        /// 322 for 730 bytes) index into it.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped form of the six virtual paths listed in the constructor. It is built once and
        /// then attached to each instance by AddWrappedFileDependencies in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public extranet_admin_adminstart_aspx() {
            // Set on every instance before the static check, because the virtual path is
            // per-instance state while the dependency list is shared.
            this.AppRelativeVirtualPath = "~/Extranet/Admin/AdminStart.aspx";
            if ((ASP.extranet_admin_adminstart_aspx.@__initialized == false)) {
                string[] dependencies;
                // The page file comes first, followed by five user-control files. Adding a path
                // means changing the array size as well, or the extra assignment throws
                // IndexOutOfRangeException.
                dependencies = new string[6];
                dependencies[0] = "~/Extranet/Admin/AdminStart.aspx";
                dependencies[1] = "~/General/Extranet/eItemList.ascx";
                dependencies[2] = "~/UserControl/Notify.ascx";
                dependencies[3] = "~/UserControl/notfound.ascx";
                dependencies[4] = "~/Extranet/Admin/Menus.ascx";
                dependencies[5] = "~/UserControl/Framework/Buttonbar.ascx";
                ASP.extranet_admin_adminstart_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // Set only after the wrapped list is stored, so a constructor that sees true
                // always finds the list already in place.
                ASP.extranet_admin_adminstart_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Direct cast, so an InvalidCastException is thrown when the context's profile is of
        /// another type.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false turns off name-based wiring of methods such as Page_Load. Any handler
        /// must be attached explicitly, or it never runs.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Direct cast of the running application object to global_asax. It throws if the
        /// application object is of another type.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Creates an empty title element for the head. Its text comes only from whatever later
        /// sets the page title.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the head element, stores it in head so other code can reach it, and adds the
        /// title as its only child.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlHead @__BuildControlhead() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            this.@head = @__ctrl;
            @__ctrl.ID = "head";
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control2();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// ApplyStyleSheetSkin runs before ID and IsBasicFunctions are set. Any property assigned
        /// afterwards therefore overrides the same value from a stylesheet-theme skin.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.CustomControl.ZenreNoResource @__BuildControlZenreNoResource1() {
            LorriLia.CustomControl.ZenreNoResource @__ctrl;
            @__ctrl = new LorriLia.CustomControl.ZenreNoResource();
            this.@ZenreNoResource1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ZenreNoResource1";
            @__ctrl.IsBasicFunctions = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// The script manager gets no skin and no other properties. It is placed at form index 1,
        /// right after ZenreNoResource1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCScriptManager @__BuildControlScriptManager1() {
            LorriLia.Component.Web.UI.OCScriptManager @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCScriptManager();
            this.@ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }
        
        /// <summary>
        /// InitializeAsUserControl ties the user control to this page before its ID is set. The
        /// notifyMsg and eItemCtrl builders follow the same order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private extranet_admin_menus_ascx @__BuildControlmenuup() {
            extranet_admin_menus_ascx @__ctrl;
            @__ctrl = new extranet_admin_menus_ascx();
            this.@menuup = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "menuup";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private usercontrol_notify_ascx @__BuildControlnotifyMsg() {
            usercontrol_notify_ascx @__ctrl;
            @__ctrl = new usercontrol_notify_ascx();
            this.@notifyMsg = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "notifyMsg";
            return @__ctrl;
        }
        
        /// <summary>
        /// The link raises a command named "deleteAll". Code handling it must match that
        /// CommandName string exactly, because no click handler is attached here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton @__BuildControlbtnTxtDeleteAll() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.@btnTxtDeleteAll = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnTxtDeleteAll";
            @__ctrl.Text = "Delete All";
            @__ctrl.ToolTip = "Delete all below items";
            @__ctrl.CommandName = "deleteAll";
            return @__ctrl;
        }
        
        /// <summary>
        /// No render delegate is set on this cell, so it renders its children in the order added:
        /// whitespace, the Delete All link, then whitespace. It also carries the class attribute
        /// light1-m1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control4() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "light1-m1");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            System.Web.UI.WebControls.LinkButton @__ctrl1;
            @__ctrl1 = this.@__BuildControlbtnTxtDeleteAll();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills a row's cell collection with the single Delete All cell. The table-row builders
        /// attach cells through this indirection rather than through AddParsedSubObject.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control3(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control4();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// The row is stored in tblRowActive and rendered at form index 4. Code that hides the row
        /// hides the Delete All link with it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltblRowActive() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.@tblRowActive = @__ctrl;
            @__ctrl.ID = "tblRowActive";
            this.@__BuildControl__control3(@__ctrl.Cells);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private general_extranet_eitemlist_ascx @__BuildControleItemCtrl() {
            general_extranet_eitemlist_ascx @__ctrl;
            @__ctrl = new general_extranet_eitemlist_ascx();
            this.@eItemCtrl = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "eItemCtrl";
            return @__ctrl;
        }
        
        /// <summary>
        /// Message text placed at the start of the bottom row's cell, ahead of the list that holds
        /// litAdmin.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc21() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.@loc21 = @__ctrl;
            @__ctrl.ID = "loc21";
            @__ctrl.Text = "<b>*** No Feature Item Created ***</b>.<br /> To create a feature item, click on the menu\r\n\t" +
                "\t\t <i>New Item</i> above.<br />";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize @__BuildControllitAdmin() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.@litAdmin = @__ctrl;
            @__ctrl.ID = "litAdmin";
            // Hidden by default, so the list item is not written and the surrounding ul renders
            // empty unless code sets Visible to true.
            @__ctrl.Visible = false;
            @__ctrl.Text = "\r\n\t\t\t\t <li>To change Administrative Privileges go to <i>Setup -> Manage Organizati" +
                "on Roles and Privileges -> Manage Organization Administrators</i><br /><br />" +
                "</li>\r\n                    ";
            return @__ctrl;
        }
        
        /// <summary>
        /// The cell renders in child order: loc21, a line break, an opening ul, litAdmin, then the
        /// closing ul. Because litAdmin starts hidden, the list is empty by default.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control6() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            System.Web.UI.WebControls.Localize @__ctrl1;
            @__ctrl1 = this.@__BuildControlloc21();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <br />\r\n                <ul>\r\n                    "));
            System.Web.UI.WebControls.Localize @__ctrl2;
            @__ctrl2 = this.@__BuildControllitAdmin();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </ul>\r\n            "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control5(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control6();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// The row is stored in tblBottomRow and rendered at form index 6, after the item list and
        /// before tblTopRow.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltblBottomRow() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.@tblBottomRow = @__ctrl;
            @__ctrl.ID = "tblBottomRow";
            this.@__BuildControl__control5(@__ctrl.Cells);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc1() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.@loc1 = @__ctrl;
            @__ctrl.ID = "loc1";
            @__ctrl.Text = "Extranet portal login Url for this group: ";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc6() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.@loc6 = @__ctrl;
            @__ctrl.ID = "loc6";
            @__ctrl.Text = "Login URL";
            return @__ctrl;
        }
        
        /// <summary>
        /// The two Localize controls are added with no literal whitespace between them, so loc1
        /// sits at child index 0 and loc6 at index 1. __Render__control8 relies on those indexes,
        /// and any literal inserted here would shift them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control8() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.WebControls.Localize @__ctrl1;
            @__ctrl1 = this.@__BuildControlloc1();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Localize @__ctrl2;
            @__ctrl2 = this.@__BuildControlloc6();
            @__parser.AddParsedSubObject(@__ctrl2);
            // The delegate replaces the cell's normal child rendering. Only what
            // __Render__control8 writes, including the two localized texts it renders by index,
            // reaches the output.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control8));
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes loc1 inside a gray11 span, then an lbLoginURL link whose text is loc6, then a
        /// link that opens the invite area. Both links use href "#" and rely on their onclick
        /// script.
        /// </summary>
        private void @__Render__control8(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write("\r\n                <span class=\"gray11\">\r\n                    ");
            parameterContainer.Controls[0].RenderControl(@__w);
            @__w.Write("\r\n                </span>&nbsp;&nbsp;\r\n                <a href=\"#\" id=\"lbLoginURL\" onclick=\"return  ");
            // With P as the path returned by ocr.AppPath for "extranet/admin/getloginhtml.aspx",
            // the onclick attribute becomes "return openPopup('P?type=url')".
            @__w.Write(String.Format("openPopup('{0}?type=url')", ocr.AppPath("extranet/admin/getloginhtml.aspx")));
            @__w.Write("\">\r\n                    ");
            parameterContainer.Controls[1].RenderControl(@__w);
            // Passes true to displayInviteUsersArea. The Cancel button's NavigateUrl calls the
            // same function with false.
            @__w.Write("\r\n                </a>&nbsp;&nbsp; \r\n                 \r\n                <a href=\"#\" id=\"inviteLink\" onclick=\"return  displayInviteUsersArea(true)\">\r\n                    Invite Public User</a>\r\n            ");
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control7(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control8();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// The row is stored in tblTopRow. Despite its name, it is rendered at form index 7, after
        /// tblBottomRow and the spacer row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltblTopRow() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.@tblTopRow = @__ctrl;
            @__ctrl.ID = "tblTopRow";
            this.@__BuildControl__control7(@__ctrl.Cells);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc3() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.@loc3 = @__ctrl;
            @__ctrl.ID = "loc3";
            @__ctrl.Text = "Enter recipient email address(es)";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control12() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <b>\r\n                                "));
            System.Web.UI.WebControls.Localize @__ctrl1;
            @__ctrl1 = this.@__BuildControlloc3();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </b>\r\n                        "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control11(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control12();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Anonymous row with no ID, holding the bold "Enter recipient email address(es)" heading.
        /// It is the first of the three rows in rowInviteUser.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control10() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control11(@__ctrl.Cells);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc4() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.@loc4 = @__ctrl;
            @__ctrl.ID = "loc4";
            @__ctrl.Text = "Send to";
            return @__ctrl;
        }
        
        /// <summary>
        /// The skin is applied before Columns and MaxLength are set, so these two values win over
        /// any skin. MaxLength is written as the input's maxlength attribute and caps typing at
        /// 1024 characters in the browser.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtEMailAddr() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.@txtEMailAddr = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtEMailAddr";
            @__ctrl.Columns = 80;
            @__ctrl.MaxLength = 1024;
            return @__ctrl;
        }
        
        /// <summary>
        /// Checks txtEMailAddr only on the server, because EnableClientScript is false. The field
        /// counts as empty when its trimmed value equals the validator's initial value, so input of
        /// only spaces also fails.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlvalTxtEMailAddrReq() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            this.@valTxtEMailAddrReq = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "valTxtEMailAddrReq";
            @__ctrl.ErrorMessage = "*<br />Field cannot be empty";
            // Refers to the text box by ID string. Renaming txtEMailAddr without changing this
            // value breaks the lookup.
            @__ctrl.ControlToValidate = "txtEMailAddr";
            @__ctrl.EnableClientScript = false;
            @__ctrl.EnableViewState = false;
            // Dynamic display means the message takes no layout space while the field is valid and
            // appears in place when it fails.
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc5() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.@loc5 = @__ctrl;
            @__ctrl.ID = "loc5";
            @__ctrl.Text = "For multiple recipients separate with commas";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the second invite row's cell in child order: the "Send to" label, the text box,
        /// the validator, then the hint about separating multiple recipients with commas.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control15() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <b>\r\n                                "));
            System.Web.UI.WebControls.Localize @__ctrl1;
            @__ctrl1 = this.@__BuildControlloc4();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                :&nbsp;&nbsp;\r\n                                "));
            System.Web.UI.WebControls.TextBox @__ctrl2;
            @__ctrl2 = this.@__BuildControltxtEMailAddr();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl3;
            @__ctrl3 = this.@__BuildControlvalTxtEMailAddrReq();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n                                <span class=\"clear-s1\">("));
            System.Web.UI.WebControls.Localize @__ctrl4;
            @__ctrl4 = this.@__BuildControlloc5();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(")\r\n                                </span></b>\r\n                        "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control14(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control15();
            @__ctrl.Add(@__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control13() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control14(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Send raises the "inviteUser" command. Its view state is off, so its properties are
        /// rebuilt from these assignments on every request.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OcSmallButton @__BuildControlbtnSend() {
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcSmallButton();
            this.@btnSend = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnSend";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("AlternateText", "Send Invitation(s)");
            @__ctrl.CommandName = "inviteUser";
            @__ctrl.EnableViewState = false;
            @__ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/Send.gif";
            @__ctrl.Text = "Send";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OcSmallButton @__BuildControlhypCancel() {
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcSmallButton();
            this.@hypCancel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "hypCancel";
            @__ctrl.EnableViewState = false;
            @__ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/cancel.gif";
            // AutoPostBack false keeps a click from posting the form. The click runs the client
            // function named in OnClientClicking, and the NavigateUrl script hides the invite
            // area.
            @__ctrl.AutoPostBack = false;
            @__ctrl.OnClientClicking = "transferWindow";
            @__ctrl.Text = "Cancel";
            @__ctrl.NavigateUrl = "javascript:displayInviteUsersArea(false);";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control18() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl1;
            @__ctrl1 = this.@__BuildControlbtnSend();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl2;
            @__ctrl2 = this.@__BuildControlhypCancel();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control17(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control18();
            @__ctrl.Add(@__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control16() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control17(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the heading row, the e-mail row and the button row in that order. The table renders
        /// its rows in collection order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control9(System.Web.UI.HtmlControls.HtmlTableRowCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control10();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control13();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control16();
            @__ctrl.Add(@__ctrl3);
        }
        
        /// <summary>
        /// The table is stored in rowInviteUser. Its ClientID is written into the page script by
        /// __Renderocform, so the script can find this element.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTable @__BuildControlrowInviteUser() {
            System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTable();
            this.@rowInviteUser = @__ctrl;
            @__ctrl.ID = "rowInviteUser";
            this.@__BuildControl__control9(@__ctrl.Rows);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the form's nine children in the order the existing comment below lists, then sets
        /// __Renderocform as the form's renderer.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlocform() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.@ocform = @__ctrl;
            @__ctrl.ID = "ocform";
            LorriLia.CustomControl.ZenreNoResource @__ctrl1;
            @__ctrl1 = this.@__BuildControlZenreNoResource1();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The order of these AddParsedSubObject calls defines the indexes used in
            // __Renderocform. 0 is ZenreNoResource1, 1 is ScriptManager1, 2 is menuup, 3 is
            // notifyMsg, 4 is tblRowActive, 5 is eItemCtrl, 6 is tblBottomRow, 7 is tblTopRow and
            // 8 is rowInviteUser. Inserting a control shifts every later index.
            @__parser.AddParsedSubObject(@__ctrl1);
            LorriLia.Component.Web.UI.OCScriptManager @__ctrl2;
            @__ctrl2 = this.@__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl2);
            extranet_admin_menus_ascx @__ctrl3;
            @__ctrl3 = this.@__BuildControlmenuup();
            @__parser.AddParsedSubObject(@__ctrl3);
            usercontrol_notify_ascx @__ctrl4;
            @__ctrl4 = this.@__BuildControlnotifyMsg();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl5;
            @__ctrl5 = this.@__BuildControltblRowActive();
            @__parser.AddParsedSubObject(@__ctrl5);
            general_extranet_eitemlist_ascx @__ctrl6;
            @__ctrl6 = this.@__BuildControleItemCtrl();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl7;
            @__ctrl7 = this.@__BuildControltblBottomRow();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl8;
            @__ctrl8 = this.@__BuildControltblTopRow();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.HtmlControls.HtmlTable @__ctrl9;
            @__ctrl9 = this.@__BuildControlrowInviteUser();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Renderocform));
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes the form's content by interleaving literal markup with children fetched by index.
        /// A child that is built but never indexed here never renders.
        /// </summary>
        private void @__Renderocform(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write("\r\n    ");
            parameterContainer.Controls[0].RenderControl(@__w);
            @__w.Write("\r\n    ");
            parameterContainer.Controls[1].RenderControl(@__w);
            @__w.Write("\r\n\r\n    <script type=\"text/javascript\" language=\"javascript\">\r\n        function test" +
                    "Url() {\r\n            var url = \'");
            // loginUrl is written directly after the opening quote of the url variable inside
            // testUrl.
            @__w.Write(this.loginUrl);
            // Copies 322 bytes starting at offset 0 of the string resource. The next slice starts
            // at 322, so the two writes cover bytes 0 to 1051 without a gap.
            this.WriteUTF8ResourceString(@__w, 0, 322, true);
            // The invite table's ClientID is written between the two resource slices. The second
            // slice, 730 bytes from offset 322, continues the script text after it.
            @__w.Write(this.rowInviteUser.ClientID);
            this.WriteUTF8ResourceString(@__w, 322, 730, true);
            parameterContainer.Controls[2].RenderControl(@__w);
            @__w.Write("\r\n    <table cellspacing=\"2\" cellpadding=\"2\" border=\"0\" class=\"topgap\" style=\"emp" +
                    "ty-cells: hide;\">\r\n        <tr>\r\n            <td>\r\n                ");
            parameterContainer.Controls[3].RenderControl(@__w);
            @__w.Write("\r\n            </td>\r\n        </tr>\r\n        ");
            // tblRowActive is a table row, so it is rendered straight into the table with no
            // wrapping tr or td. The same holds for indexes 6 and 7.
            parameterContainer.Controls[4].RenderControl(@__w);
            @__w.Write("\r\n        <tr>\r\n            <td>\r\n                ");
            // The item list at index 5 is wrapped in its own row and cell, as notifyMsg at index 3
            // and the invite table at index 8 are.
            parameterContainer.Controls[5].RenderControl(@__w);
            @__w.Write("\r\n            </td>\r\n        </tr>\r\n        ");
            parameterContainer.Controls[6].RenderControl(@__w);
            @__w.Write("\r\n        <tr>\r\n            <td>\r\n                &nbsp;\r\n            </td>\r\n        </t" +
                    "r>\r\n        ");
            // tblTopRow renders below tblBottomRow and the blank spacer row, and directly above
            // the row that holds the invite table.
            parameterContainer.Controls[7].RenderControl(@__w);
            @__w.Write("\r\n        <tr>\r\n            <td>\r\n                ");
            parameterContainer.Controls[8].RenderControl(@__w);
            @__w.Write("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n          " +
                    "      &nbsp;\r\n            </td>\r\n        </tr>\r\n    </table>\r\n    ");
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlBody() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("body");
            this.@Body = @__ctrl;
            @__ctrl.ID = "Body";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.HtmlControls.HtmlForm @__ctrl1;
            @__ctrl1 = this.@__BuildControlocform();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(ASP.extranet_admin_adminstart_aspx @__ctrl) {
            // InitializeCulture runs before any control is created, so culture-dependent setup in
            // the builders sees the request's culture.
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.1//EN\" \"http://www.w3.org/TR/xhtm" +
                        "l11/DTD/xhtml11.dtd\">\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            System.Web.UI.HtmlControls.HtmlHead @__ctrl1;
            @__ctrl1 = this.@__BuildControlhead();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2;
            @__ctrl2 = this.@__BuildControlBody();
            @__parser.AddParsedSubObject(@__ctrl2);
            // The page's children are the doctype and opening html literal, the head, a newline,
            // the body and the closing html literal, in that order.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</html>\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base call runs first. The string resource pointer is then set before the tree is
            // built, so the WriteUTF8ResourceString calls in __Renderocform can read from it at
            // render time.
            base.FrameworkInitialize();
            this.SetStringResourcePointer(ASP.extranet_admin_adminstart_aspx.@__stringResource, 0);
            // Builds the tree on this instance. Field assignments such as head, ocform and
            // rowInviteUser happen here, so code that runs before this point sees null in those
            // fields.
            this.@__BuildControlTree(this);
            // Attaches the shared wrapped list built in the constructor. The list is attached to
            // each instance but built only once.
            this.AddWrappedFileDependencies(ASP.extranet_admin_adminstart_aspx.@__fileDependencies);
            // Marks the request so that its form, query string and cookie values are checked for
            // potentially dangerous input when they are first read.
            this.Request.ValidateInput();
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            // Returns the same fixed value for every instance and computes nothing.
            return -604027009;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            // Forwards the whole request to the base page's processing pipeline unchanged.
            base.ProcessRequest(context);
        }
    }
}
namespace __ASP {
    using System;
    
    
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    internal class FastObjectFactory_app_web_adminstart_aspx_e05f24d2 {
        
        private FastObjectFactory_app_web_adminstart_aspx_e05f24d2() {
        }
        
        /// <summary>
        /// Each call returns a new page. The first construction in the application domain also
        /// fills the static dependency list.
        /// </summary>
        private static object Create_ASP_extranet_admin_adminstart_aspx() {
            return new ASP.extranet_admin_adminstart_aspx();
        }
    }
}
