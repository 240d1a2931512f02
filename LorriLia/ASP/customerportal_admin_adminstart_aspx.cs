/*
 * Builds and serves an administrative start page as an HTTP handler: on each request
 * FrameworkInitialize assembles the whole control tree in code, from the doctype literal through
 * head, body and form down to single table cells. Each control given an ID is also stored in the
 * field of that name, so the inherited page logic can reach it. Literal HTML, server controls and
 * user controls are added to their parents in the order they render. One code block and one table
 * cell use render delegates that write markup around server values. Static state is limited to a
 * file dependency list that the first instance builds and every later instance reuses; browser
 * script toggles an invite-user table and opens popups without a postback.
 */
namespace ASP {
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
    using LorriLia.Component;
    using LorriLia.Component.Web.UI;
    using LorriLia.CustomControl;
    using LorriLia.CustomerPortal;
    using LorriLia.CustomerPortal.Admin;
    using LorriLia.General;
    using LorriLia.Utils;
    using Telerik.Web.UI;
    
    
    /// <summary>
    /// Page handler class that takes its behavior from AdminStart and adds only the control tree,
    /// the shared dependency list and the handler plumbing; IRequiresSessionState makes ASP.NET
    /// give every request read-write session state.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class customerportal_admin_adminstart_aspx : LorriLia.CustomerPortal.Admin.AdminStart, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Set once the first constructor has filled the dependency list; being static, it stays
        /// set for the life of the application domain, so later instances skip that work.
        /// </summary>
        private static bool @__initialized;

        /// <summary>
        /// Wrapped form of the five virtual paths, shared by all instances and handed to the base
        /// page in FrameworkInitialize on every request.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// Runs once per request, since each request gets a new instance. The virtual path is set
        /// first because the base page resolves relative paths and the dependency wrapping against
        /// it. Only the first instance builds the array, which holds the page file plus four
        /// control files.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public customerportal_admin_adminstart_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/CustomerPortal/Admin/AdminStart.aspx";
            if ((ASP.customerportal_admin_adminstart_aspx.@__initialized == false)) {
                dependencies = new string[5];
                dependencies[0] = "~/CustomerPortal/Admin/AdminStart.aspx";
                dependencies[1] = "~/General/Extranet/eItemList.ascx";
                dependencies[2] = "~/UserControl/Notify.ascx";
                dependencies[3] = "~/CustomerPortal/Admin/Menus.ascx";
                dependencies[4] = "~/UserControl/Framework/Buttonbar.ascx";
                ASP.customerportal_admin_adminstart_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                ASP.customerportal_admin_adminstart_aspx.@__initialized = true;
            }
            // ScriptTimeout is in seconds, so 30,000,000 gives a limit of about 347 days
            // (30,000,000 / 86,400 ≈ 347.2). It sits outside the if block because it applies to
            // the current request, so each new instance must set it again.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Typed view of the request's profile; the cast throws InvalidCastException if
        /// Context.Profile is not a DefaultProfile.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false tells the base TemplateControl not to bind Page_Load-style methods by
        /// name, so any event handling has to be wired explicitly by the inherited code.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Typed access to the application object; the cast expects global_asax and throws if the
        /// running application instance is another type.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Makes an empty title element, which renders with no text unless the page title is set
        /// later.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the head element and stores it in the head field; giving it the ID head makes it
        /// a server-side header, and the empty title is added as its only child.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlHead @__BuildControlhead() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            this.head = @__ctrl;
            @__ctrl.ID = "head";
            System.Web.UI.HtmlControls.HtmlTitle __ctrl1;
            __ctrl1 = this.@__BuildControl__control2();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds ZenreNoResource1 with IsBasicFunctions switched on; ApplyStyleSheetSkin runs
        /// before the ID and property are set, so the values set here override any stylesheet-theme
        /// skin.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.CustomControl.ZenreNoResource @__BuildControlZenreNoResource1() {
            LorriLia.CustomControl.ZenreNoResource @__ctrl;
            @__ctrl = new LorriLia.CustomControl.ZenreNoResource();
            this.ZenreNoResource1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ZenreNoResource1";
            @__ctrl.IsBasicFunctions = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds ScriptManager1 with only an ID; the form adds it ahead of the script block, the
        /// menu and the content table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCScriptManager @__BuildControlScriptManager1() {
            LorriLia.Component.Web.UI.OCScriptManager @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }
        
        /// <summary>
        /// Code block whose output comes entirely from __Render__control3; it has no child
        /// controls, so the delegate writes the script at exactly this spot in the form.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCCodeBlock @__BuildControl__control3() {
            LorriLia.Component.Web.UI.OCCodeBlock @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCCodeBlock();
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control3));
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes the page's client script and splices in two server values. testUrl opens the
        /// inherited LoginUrl in a popup. displayInviteUsersArea(true) shows the invite table and
        /// hides the element with the fixed id inviteLink, and false reverses both. It and
        /// openPopup return false so the calling link does not follow its href. testUrl and
        /// openPopup both call a client function named windowOpen.
        /// </summary>
        private void @__Render__control3(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write("\r\n            <script type=\"text/javascript\" language=\"javascript\">\r\n                function" +
                    " testUrl() {\r\n                    var url = \'");
            // The inherited LoginUrl is written as is, between the single quotes of a JavaScript
            // string literal.
            @__w.Write(this.LoginUrl);
            @__w.Write("\';\r\n            prop = \'toolbar=0,resizable=yes,location=0,scrollbars=1,hei" +
                    "ght=550,width=725,left=50,top=50\';\r\n            popupHandle = windowOpen(" +
                    "url, \'ExtranetHome\', prop);\r\n            popupHandle.focus();\r\n      " +
                    "  }\r\n        function displayInviteUsersArea(choice) {\r\n        " +
                    "    var table = document.getElementById(\"");
            // ClientID is read at render time, after the whole tree exists, so it already carries
            // any prefix from naming containers above the table and matches the id the browser
            // sees.
            @__w.Write(this.rowInviteUser.ClientID);
            @__w.Write("\");\r\n            var inviteLink = document.getElementById(\"inviteLink\")" +
                    ";\r\n            if (table != null) {\r\n                if (choice ==" +
                    " true) {\r\n                    table.style.display = \"block\";\r\n       " +
                    "             inviteLink.style.visibility = \"hidden\";\r\n                }\r\n" +
                    "                else {\r\n                    inviteLink.style.visibility =" +
                    " \"visible\";\r\n                    table.style.display = \"none\";\r\n    " +
                    "            }\r\n            }\r\n            return false;\r\n     " +
                    "   }\r\n        function openPopup(url) {\r\n            var prop = \'st" +
                    "atus=no,toolbar=no,menubar=no,location=no,height=175,width=525\';\r\n          " +
                    "  windowOpen(url, \'loginUrl\', prop).focus();\r\n            return false;\r\n" +
                    "        }\r\n            </script>\r\n        ");
        }
        
        /// <summary>
        /// User controls are created directly, and InitializeAsUserControl then binds each one to
        /// this page so it can build its own content; notifyMsg and eItemCtrl follow the same
        /// pattern.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private ASP.customerportal_admin_menus_ascx @__BuildControlmenuup() {
            ASP.customerportal_admin_menus_ascx @__ctrl;
            @__ctrl = new ASP.customerportal_admin_menus_ascx();
            this.menuup = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "menuup";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds notifyMsg, which goes in the first row of the layout table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private ASP.usercontrol_notify_ascx @__BuildControlnotifyMsg() {
            ASP.usercontrol_notify_ascx @__ctrl;
            @__ctrl = new ASP.usercontrol_notify_ascx();
            this.notifyMsg = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "notifyMsg";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds eItemCtrl, which goes in the second row of the layout table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private ASP.general_extranet_eitemlist_ascx @__BuildControleItemCtrl() {
            ASP.general_extranet_eitemlist_ascx @__ctrl;
            @__ctrl = new ASP.general_extranet_eitemlist_ascx();
            this.eItemCtrl = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "eItemCtrl";
            return @__ctrl;
        }
        
        /// <summary>
        /// Message for the bottom-row cell; its text points to the New Item menu as the way to
        /// create a feature item.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc21() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc21 = @__ctrl;
            @__ctrl.ID = "loc21";
            @__ctrl.Text = "<b>*** No Feature Item Created ***</b>.<br /> To create a feature item, click on t" +
                "he menu\r\n\t\t\t <i>New Item</i> above.<br />";
            return @__ctrl;
        }
        
        /// <summary>
        /// Starts hidden: a control with Visible false renders nothing, not even its list item
        /// markup, so the administrator tip appears only if other code sets Visible to true.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize @__BuildControllitAdmin() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.litAdmin = @__ctrl;
            @__ctrl.ID = "litAdmin";
            @__ctrl.Visible = false;
            @__ctrl.Text = "\r\n\t\t\t\t <li>To change Administrative Privileges go to <i>Setup -> Manage Org" +
                "anization Roles and Privileges -> Manage Organization Administrators</i><br /><" +
                "br /></li>\r\n                        ";
            return @__ctrl;
        }
        
        /// <summary>
        /// Bottom-row cell: literal whitespace and a ul element wrap the two Localize controls, so
        /// loc21 sits above the list and litAdmin, when visible, is the list's only item.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control5() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.Localize __ctrl1;
            __ctrl1 = this.@__BuildControlloc21();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <br />\r\n                    <ul>\r\n                      " +
                        "  "));
            System.Web.UI.WebControls.Localize __ctrl2;
            __ctrl2 = this.@__BuildControllitAdmin();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </ul>\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the bottom row's cell collection with its single cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control4(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.@__BuildControl__control5();
            @__ctrl.Add(__ctrl1);
        }
        
        /// <summary>
        /// Builds tblBottomRow. The form adds it before tblTopRow, so its message renders above the
        /// login URL row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltblBottomRow() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.tblBottomRow = @__ctrl;
            @__ctrl.ID = "tblBottomRow";
            this.@__BuildControl__control4(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label text for the login URL line; it is child 0 of the top-row cell, the index that
        /// __Render__control7 renders.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc1() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc1 = @__ctrl;
            @__ctrl.ID = "loc1";
            @__ctrl.Text = "Extranet portal login Url for this group: ";
            return @__ctrl;
        }
        
        /// <summary>
        /// Link text; as child 1 of the same cell it is rendered inside the Login URL anchor.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc6() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc6 = @__ctrl;
            @__ctrl.ID = "loc6";
            @__ctrl.Text = "Login URL";
            return @__ctrl;
        }
        
        /// <summary>
        /// Both Localize children are added in a fixed order and then a render delegate is set.
        /// With a delegate present, the cell does not render its children by itself, so they appear
        /// only where the delegate calls RenderControl.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control7() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.WebControls.Localize __ctrl1;
            __ctrl1 = this.@__BuildControlloc1();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.Localize __ctrl2;
            __ctrl2 = this.@__BuildControlloc6();
            @__parser.AddParsedSubObject(__ctrl2);
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control7));
            return @__ctrl;
        }
        
        /// <summary>
        /// Renders loc1 in a span, then an anchor wrapping loc6 whose onclick opens the login HTML
        /// page in a popup, then the invite link. Controls[0] and Controls[1] follow the add order
        /// in __BuildControl__control7, so inserting or swapping a child there changes which text
        /// lands where.
        /// </summary>
        private void @__Render__control7(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write("\r\n                    <span>\r\n                        ");
            parameterContainer.Controls[0].RenderControl(@__w);
            @__w.Write("\r\n                    </span>&nbsp;&nbsp;\r\n                <a href=\"#\" " +
                    "id=\"lbLoginURL\" onclick=\"return  ");
            // AppPath receives an application-relative path and its result fills {0}. If it
            // returned /app/CustomerPortal/admin/getloginhtml.aspx, the handler would read
            // openPopup('/app/CustomerPortal/admin/getloginhtml.aspx?type=url'). A new OCResources
            // is created on each render.
            @__w.Write(string.Format("openPopup(\'{0}?type=url\')", new LorriLia.Utils.OCResources().AppPath("CustomerPortal/admin/getloginhtml.aspx")));
            @__w.Write("\">\r\n                    ");
            parameterContainer.Controls[1].RenderControl(@__w);
            // This inviteLink anchor is the element displayInviteUsersArea looks up. It is plain
            // HTML rather than a server control, so its id is never rewritten.
            @__w.Write("\r\n                </a>&nbsp;&nbsp; \r\n                \r\n                <a href=\"#\" id=\"" +
                    "inviteLink\" onclick=\"return  displayInviteUsersArea(true)\">Invite Public User</" +
                    "a>\r\n                ");
        }
        
        /// <summary>
        /// Puts the single delegate-rendered cell into the top row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control6(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.@__BuildControl__control7();
            @__ctrl.Add(__ctrl1);
        }
        
        /// <summary>
        /// Builds tblTopRow, which holds the login URL label, the popup link and the invite link.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltblTopRow() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.tblTopRow = @__ctrl;
            @__ctrl.ID = "tblTopRow";
            this.@__BuildControl__control6(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Heading text for the invite form's first row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc3() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc3 = @__ctrl;
            @__ctrl.ID = "loc3";
            @__ctrl.Text = "Enter recipient email address(es)";
            return @__ctrl;
        }
        
        /// <summary>
        /// First invite row cell: the heading wrapped in bold tags.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control11() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                <b>\r\n                                    "));
            System.Web.UI.WebControls.Localize __ctrl1;
            __ctrl1 = this.@__BuildControlloc3();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </b>\r\n                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the heading cell as the row's only cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control10(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.@__BuildControl__control11();
            @__ctrl.Add(__ctrl1);
        }
        
        /// <summary>
        /// Row without an ID, so no field refers to it; it only holds the heading cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control9() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control10(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label placed before the email box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc4() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc4 = @__ctrl;
            @__ctrl.ID = "loc4";
            @__ctrl.Text = "Send to";
            return @__ctrl;
        }
        
        /// <summary>
        /// Email box. Columns sets its width to 80 characters, and MaxLength caps what the browser
        /// lets the user type at 1,024 characters.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtEMailAddr() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtEMailAddr = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtEMailAddr";
            @__ctrl.Columns = 80;
            @__ctrl.MaxLength = 1024;
            return @__ctrl;
        }
        
        /// <summary>
        /// Flags an empty email box. With EnableClientScript off, the browser submits regardless
        /// and the check runs only on the server, so its result reaches handler code through
        /// IsValid. Dynamic display reserves no space while the box is filled. ControlToValidate
        /// must match the text box ID, which is looked up in the same naming container.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlvalTxtEMailAddrReq() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            this.valTxtEMailAddrReq = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "valTxtEMailAddrReq";
            @__ctrl.ErrorMessage = "*<br />Information Required";
            @__ctrl.ControlToValidate = "txtEMailAddr";
            @__ctrl.EnableClientScript = false;
            @__ctrl.EnableViewState = false;
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            return @__ctrl;
        }
        
        /// <summary>
        /// Hint text telling users to separate several addresses with commas.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc5() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc5 = @__ctrl;
            @__ctrl.ID = "loc5";
            @__ctrl.Text = "For multiple recipients separate with commas";
            return @__ctrl;
        }
        
        /// <summary>
        /// Second invite row cell, built in this order: label, text box, validator, hint. The
        /// validator follows the box directly, so its message shows beside it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control14() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                <b>\r\n                                    "));
            System.Web.UI.WebControls.Localize __ctrl1;
            __ctrl1 = this.@__BuildControlloc4();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    :&nbsp;&nbsp;\r\n                        " +
                        "        "));
            System.Web.UI.WebControls.TextBox __ctrl2;
            __ctrl2 = this.@__BuildControltxtEMailAddr();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            System.Web.UI.WebControls.RequiredFieldValidator __ctrl3;
            __ctrl3 = this.@__BuildControlvalTxtEMailAddrReq();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n                                    <span>("));
            System.Web.UI.WebControls.Localize __ctrl4;
            __ctrl4 = this.@__BuildControlloc5();
            @__parser.AddParsedSubObject(__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(")\r\n                                    </span></b>\r\n              " +
                        "              "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the address entry cell as the second row's only cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control13(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.@__BuildControl__control14();
            @__ctrl.Add(__ctrl1);
        }
        
        /// <summary>
        /// Unnamed row that holds the address entry cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control12() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control13(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Template content for btnSend, an icon element followed by the word Send; it is built
        /// whenever the button instantiates its template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control18(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                \t\t<i class=\"icon-oc-send buttonIcon\"></i>Send&" +
                        "nbsp;\r\n                                \t"));
        }
        
        /// <summary>
        /// Builds btnSend as a primary button of Telerik's StandardButton type, with content from
        /// the template above. alternatetext goes through IAttributeAccessor, the route for
        /// attributes that have no typed property. CommandName inviteUser travels with the button's
        /// command event. View state is off, so the button's settings come from this method on
        /// every request.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OcButton @__BuildControlbtnSend() {
            LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcButton();
            this.btnSend = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control18));
            @__ctrl.ID = "btnSend";
            @__ctrl.Primary = true;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("alternatetext", "Send Invitation(s)");
            @__ctrl.CommandName = "inviteUser";
            @__ctrl.EnableViewState = false;
            @__ctrl.ButtonType = Telerik.Web.UI.RadButtonType.StandardButton;
            return @__ctrl;
        }
        
        /// <summary>
        /// Cancel link that runs displayInviteUsersArea(false) in the browser, hiding the invite
        /// table and showing the invite link again with no round trip to the server.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink @__BuildControlhypCancel() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            this.hypCancel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "hypCancel";
            @__ctrl.CssClass = "cancel-link";
            @__ctrl.Text = "Cancel";
            @__ctrl.NavigateUrl = "javascript:displayInviteUsersArea(false);";
            return @__ctrl;
        }
        
        /// <summary>
        /// Third invite row cell: the send button, then the cancel link.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control17() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            LorriLia.Component.Web.UI.OcButton __ctrl1;
            __ctrl1 = this.@__BuildControlbtnSend();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            System.Web.UI.WebControls.HyperLink __ctrl2;
            __ctrl2 = this.@__BuildControlhypCancel();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the button cell as the third row's only cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control16(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.@__BuildControl__control17();
            @__ctrl.Add(__ctrl1);
        }
        
        /// <summary>
        /// Unnamed row that holds the send and cancel controls.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control15() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control16(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the three invite rows in display order: heading, address entry, buttons.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control8(System.Web.UI.HtmlControls.HtmlTableRowCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl1;
            __ctrl1 = this.@__BuildControl__control9();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl2;
            __ctrl2 = this.@__BuildControl__control12();
            @__ctrl.Add(__ctrl2);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl3;
            __ctrl3 = this.@__BuildControl__control15();
            @__ctrl.Add(__ctrl3);
        }
        
        /// <summary>
        /// Builds rowInviteUser, the table that the client script shows and hides through its
        /// ClientID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTable @__BuildControlrowInviteUser() {
            System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTable();
            this.rowInviteUser = @__ctrl;
            @__ctrl.ID = "rowInviteUser";
            this.@__BuildControl__control8(@__ctrl.Rows);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the form and stores it in ocform. Children are added in render order:
        /// ZenreNoResource1, ScriptManager1, the script block, the menu, then a layout table
        /// holding notifyMsg, eItemCtrl, the bottom row, a spacer, the top row, the invite table
        /// and a final spacer. The server-built rows sit between literal table tags, so the browser
        /// sees one table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlocform() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.ocform = @__ctrl;
            @__ctrl.ID = "ocform";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            LorriLia.CustomControl.ZenreNoResource __ctrl1;
            __ctrl1 = this.@__BuildControlZenreNoResource1();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            LorriLia.Component.Web.UI.OCScriptManager __ctrl2;
            __ctrl2 = this.@__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            LorriLia.Component.Web.UI.OCCodeBlock __ctrl3;
            __ctrl3 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            ASP.customerportal_admin_menus_ascx __ctrl4;
            __ctrl4 = this.@__BuildControlmenuup();
            @__parser.AddParsedSubObject(__ctrl4);
            // empty-cells: hide keeps layout cells with no content from drawing borders or
            // backgrounds.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <table cellspacing=\"2\" cellpadding=\"2\" border=\"0\" class=\"topgap\" style=\"e" +
                        "mpty-cells: hide;\">\r\n            <tr>\r\n                <td>\r\n                  " +
                        "  "));
            ASP.usercontrol_notify_ascx __ctrl5;
            __ctrl5 = this.@__BuildControlnotifyMsg();
            @__parser.AddParsedSubObject(__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <t" +
                        "d>\r\n                    "));
            ASP.general_extranet_eitemlist_ascx __ctrl6;
            __ctrl6 = this.@__BuildControleItemCtrl();
            @__parser.AddParsedSubObject(__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            "));
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl7;
            __ctrl7 = this.@__BuildControltblBottomRow();
            @__parser.AddParsedSubObject(__ctrl7);
            // Spacer row made only of literal markup.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <tr>\r\n                <td>&nbsp;\r\n                </td>\r\n            </tr>\r" +
                        "\n            "));
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl8;
            __ctrl8 = this.@__BuildControltblTopRow();
            @__parser.AddParsedSubObject(__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <tr>\r\n                <td>\r\n                    "));
            System.Web.UI.HtmlControls.HtmlTable __ctrl9;
            __ctrl9 = this.@__BuildControlrowInviteUser();
            @__parser.AddParsedSubObject(__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                " +
                        "<td>&nbsp;\r\n                </td>\r\n            </tr>\r\n        </table>\r\n   " +
                        " "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the body element, stores it in Body and nests the form between whitespace
        /// literals as its only server child.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlBody() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("body");
            this.Body = @__ctrl;
            @__ctrl.ID = "Body";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.HtmlControls.HtmlForm __ctrl1;
            __ctrl1 = this.@__BuildControlocform();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the whole page tree. InitializeCulture runs first, before any control exists, so
        /// culture settings are in place before the Localize texts and other controls are made.
        /// Then the doctype and opening html tag, the head, the body and the closing tag are added
        /// in that order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(ASP.customerportal_admin_adminstart_aspx @__ctrl) {
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<!DOCTYPE html>\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            System.Web.UI.HtmlControls.HtmlHead __ctrl1;
            __ctrl1 = this.@__BuildControlhead();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl2;
            __ctrl2 = this.@__BuildControlBody();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</html>\r\n"));
        }
        
        /// <summary>
        /// The base call must come first. The tree is then built, so every control field is filled
        /// before later page events read it, and finally the shared dependency list is attached.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(ASP.customerportal_admin_adminstart_aspx.@__fileDependencies);
            // The markup turns request validation off for this page (ValidateRequestMode, which Mono
            // lacks); web.config turns it off for the whole site instead.
        }
        
        /// <summary>
        /// Returns a fixed value, the same for every instance of this page type. The page framework
        /// folds it into its check of posted view state, so changing the value can make view state
        /// posted earlier fail that check.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 633028264;
        }
        
        /// <summary>
        /// IHttpHandler entry point; it passes the context straight to the base page, which runs
        /// the full page life cycle.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}

namespace __ASP {
    /// <summary>
    /// Holds only a static creator for the page; the private constructor keeps the class from being
    /// instantiated.
    /// </summary>
    internal class FastObjectFactory_app_web_adminstart_aspx_5be3c1b {
        
        private FastObjectFactory_app_web_adminstart_aspx_5be3c1b() {
        }
        
        /// <summary>
        /// Returns a new page on every call, so each request gets its own control tree and fields,
        /// and only the static dependency state is shared.
        /// </summary>
        private static object Create_ASP_customerportal_admin_adminstart_aspx() {
            return new ASP.customerportal_admin_adminstart_aspx();
        }
    }
}
