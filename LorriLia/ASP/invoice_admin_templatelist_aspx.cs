/*
 * Builds the server control tree for the invoice template list page on top of the TemplateList
 * base class, and serves that page as an HTTP handler with session access. FrameworkInitialize
 * drives the work: it registers the page's string resource, then calls __BuildControlTree, which
 * descends through the __BuildControl methods to create the head, the form, the menus, the
 * template table and the button row. It then registers the file dependencies and turns on request
 * validation. Each build method creates one control, stores it in the matching base-class field
 * when there is one, applies the theme skin, sets the markup attributes and appends the control's
 * children in document order.
 */
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
namespace ASP
{
    /// <summary>
    /// The page logic comes from TemplateList, so the fields filled below (ddlRDLC, lblError,
    /// hypCancel, tblTemplate and the rest) belong to that class. IRequiresSessionState gives each
    /// request read and write access to session state, and IHttpHandler lets the runtime send
    /// requests straight to ProcessRequest.
    /// </summary>
    public class invoice_admin_templatelist_aspx : global::LorriLia.Invoice.Admin.TemplateList, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Becomes true after the first constructor run, so the dependency array is wrapped once
        /// per application domain. Every later instance reuses the stored __fileDependencies and
        /// does not rebuild it.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Handed to SetStringResourcePointer in FrameworkInitialize with offset 0. The two
        /// CreateResourceBasedLiteralControl calls read their static markup from this resource by
        /// offset and length: 292 starting at 0, then 372 starting at 292.
        /// </summary>
        private static object __stringResource;
        
        /// <summary>
        /// Wrapped form of the four virtual paths listed in the constructor. FrameworkInitialize
        /// adds it to every page instance, which ties the page to edits of its own markup and of
        /// the user controls it names.
        /// </summary>
        private static object __fileDependencies;
        
        /// <summary>
        /// Assigns the page's virtual path on every instance, but builds the shared dependency list
        /// only while __initialized is false, so only the first construction pays that cost.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public invoice_admin_templatelist_aspx() {
            string[] dependencies;
            // This is an instance property, so it is set on every construction whatever the static
            // flag says.
            this.AppRelativeVirtualPath = "~/Invoice/Admin/TemplateList.aspx";
            if ((global::ASP.invoice_admin_templatelist_aspx.__initialized == false)) {
                // The page itself plus three user control files; a change to any one of them
                // counts as a change to this page.
                dependencies = new string[] {
                        "~/Invoice/Admin/TemplateList.aspx",
                        "~/Invoice/Admin/AdminMenus.ascx",
                        "~/UserControl/Framework/Buttonbar.ascx",
                        "~/UserControl/Notify.ascx"};
                // GetWrappedFileDependencies turns the plain path array into the form that
                // AddWrappedFileDependencies takes later. The flag is set only after this call
                // returns, so if the call throws, the flag stays false and the next instance tries
                // again.
                global::ASP.invoice_admin_templatelist_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.invoice_admin_templatelist_aspx.__initialized = true;
            }
        }
        
        /// <summary>
        /// Typed view of the current request's profile. The cast throws InvalidCastException if the
        /// configured profile object is not a DefaultProfile.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false turns off automatic binding of handlers by method name, such as
        /// Page_Load. Any page event handling must therefore be attached explicitly, for example by
        /// overriding the On methods or subscribing to the events.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Casts the running application object to global_asax, so members declared there can be
        /// reached with their own type. The cast throws if the context carries a different
        /// application class.
        /// </summary>
        protected global::global_asax ApplicationInstance {
            get {
                return ((global::global_asax)(this.Context.ApplicationInstance));
            }
        }

        #region Control Tree

        /// <summary>
        /// Creates an HtmlTitle with no properties set. __BuildControl__control2 attaches it under
        /// the head element.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTitle __BuildControl__control3() {
            global::System.Web.UI.HtmlControls.HtmlTitle __ctrl;
            #line 1 "..\..\Invoice\Admin\TemplateList.aspx"
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlTitle();
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the head element and nests the title inside it through
        /// IParserAccessor.AddParsedSubObject, the same path used for every child element in this
        /// tree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlHead __BuildControl__control2() {
            global::System.Web.UI.HtmlControls.HtmlHead __ctrl;
            #line 1 "..\..\Invoice\Admin\TemplateList.aspx"
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlHead("head");
            #line default
            #line hidden
            #line 10 "..\..\Invoice\Admin\TemplateList.aspx"
            global::System.Web.UI.HtmlControls.HtmlTitle __ctrl1 = this.__BuildControl__control3();
            #line default
            #line hidden
            #line 10 "..\..\Invoice\Admin\TemplateList.aspx"
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            #line default
            #line hidden
            #line 1 "..\..\Invoice\Admin\TemplateList.aspx"
            __parser.AddParsedSubObject(__ctrl1);
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Creates ZenreNoResource1, stores it in the base-class field so page code can reach it,
        /// and sets its two boolean flags exactly as the markup gives them.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.CustomControl.ZenreNoResource __BuildControlZenreNoResource1() {
            global::LorriLia.CustomControl.ZenreNoResource __ctrl;
            #line 1 "..\..\Invoice\Admin\TemplateList.aspx"
            __ctrl = new global::LorriLia.CustomControl.ZenreNoResource();
            #line default
            #line hidden
            #line 1 "..\..\Invoice\Admin\TemplateList.aspx"
            // The field is assigned before any property is set, so the base class always holds the
            // same instance that ends up in the tree.
            this.ZenreNoResource1 = __ctrl;
            #line default
            #line hidden
            #line 1 "..\..\Invoice\Admin\TemplateList.aspx"
            ((System.Web.UI.Control)(__ctrl)).ApplyStyleSheetSkin(this.Page);
            #line default
            #line hidden
            #line 1 "..\..\Invoice\Admin\TemplateList.aspx"
            // The theme skin was applied just above, before this and the flag assignments, so
            // every value written in the markup overrides the skin value for the same property.
            __ctrl.ID = "ZenreNoResource1";
            #line default
            #line hidden
            #line 17 "..\..\Invoice\Admin\TemplateList.aspx"
            __ctrl.IsAjaxClient = true;
            
            #line default
            #line hidden
            #line 17 "..\..\Invoice\Admin\TemplateList.aspx"
            __ctrl.IsBasicFunctions = true;
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the page's script manager as ScriptManager1. Only the ID is set here, so
        /// everything else about it comes from OCScriptManager defaults.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCScriptManager __BuildControlScriptManager1() {
            global::LorriLia.Component.Web.UI.OCScriptManager __ctrl;
            #line 1 "..\..\Invoice\Admin\TemplateList.aspx"
            __ctrl = new global::LorriLia.Component.Web.UI.OCScriptManager();
            #line default
            #line hidden
            #line 1 "..\..\Invoice\Admin\TemplateList.aspx"
            // Stored in the base-class field like the other named controls, so page code can reach
            // the script manager directly.
            this.ScriptManager1 = __ctrl;
            #line default
            #line hidden
            #line 1 "..\..\Invoice\Admin\TemplateList.aspx"
            __ctrl.ID = "ScriptManager1";
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the admin menu user control and stores it in menuup. InitializeAsUserControl
        /// binds it to this page before its ID is assigned, so it is set up as part of the page
        /// before it joins the form.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.invoice_admin_adminmenus_ascx __BuildControlmenuup() {
            global::ASP.invoice_admin_adminmenus_ascx __ctrl;
            #line 1 "..\..\Invoice\Admin\TemplateList.aspx"
            __ctrl = new global::ASP.invoice_admin_adminmenus_ascx();
            #line default
            #line hidden
            #line 1 "..\..\Invoice\Admin\TemplateList.aspx"
            this.menuup = __ctrl;
            #line default
            #line hidden
            #line 1 "..\..\Invoice\Admin\TemplateList.aspx"
            ((System.Web.UI.UserControl)(__ctrl)).InitializeAsUserControl(this.Page);
            #line default
            #line hidden
            #line 1 "..\..\Invoice\Admin\TemplateList.aspx"
            // This ID becomes part of the client IDs of any child controls the menu renders.
            __ctrl.ID = "menuup";
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Follows the same pattern as the menu: the notify user control is created, stored in
        /// notifyMsg, initialised against this page and then given its ID.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.usercontrol_notify_ascx __BuildControlnotifyMsg() {
            global::ASP.usercontrol_notify_ascx __ctrl;
            #line 1 "..\..\Invoice\Admin\TemplateList.aspx"
            __ctrl = new global::ASP.usercontrol_notify_ascx();
            #line default
            #line hidden
            #line 1 "..\..\Invoice\Admin\TemplateList.aspx"
            this.notifyMsg = __ctrl;
            #line default
            #line hidden
            #line 1 "..\..\Invoice\Admin\TemplateList.aspx"
            ((System.Web.UI.UserControl)(__ctrl)).InitializeAsUserControl(this.Page);
            #line default
            #line hidden
            #line 1 "..\..\Invoice\Admin\TemplateList.aspx"
            __ctrl.ID = "notifyMsg";
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the error label with red, bold text, hidden by default. Its text is left empty
        /// here, so any message comes from page code.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblError() {
            global::System.Web.UI.WebControls.Label __ctrl;
            #line 1 "..\..\Invoice\Admin\TemplateList.aspx"
            __ctrl = new global::System.Web.UI.WebControls.Label();
            #line default
            #line hidden
            #line 1 "..\..\Invoice\Admin\TemplateList.aspx"
            this.lblError = __ctrl;
            #line default
            #line hidden
            #line 1 "..\..\Invoice\Admin\TemplateList.aspx"
            __ctrl.ApplyStyleSheetSkin(this.Page);
            #line default
            #line hidden
            #line 25 "..\..\Invoice\Admin\TemplateList.aspx"
            __ctrl.ID = "lblError";
            
            #line default
            #line hidden
            #line 25 "..\..\Invoice\Admin\TemplateList.aspx"
            __ctrl.ForeColor = System.Drawing.Color.Red;
            
            #line default
            #line hidden
            #line 25 "..\..\Invoice\Admin\TemplateList.aspx"
            __ctrl.Font.Bold = true;
            
            #line default
            #line hidden
            #line 25 "..\..\Invoice\Admin\TemplateList.aspx"
            // Because it starts hidden, the label renders no HTML at all until page code sets
            // Visible to true.
            __ctrl.Visible = false;
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the bold Quick Setup link, hidden from the start. No NavigateUrl is set here, so
        /// it renders without a link target unless code assigns one.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink __BuildControlhypQuickSetup() {
            global::System.Web.UI.WebControls.HyperLink __ctrl;
            #line 1 "..\..\Invoice\Admin\TemplateList.aspx"
            __ctrl = new global::System.Web.UI.WebControls.HyperLink();
            #line default
            #line hidden
            #line 1 "..\..\Invoice\Admin\TemplateList.aspx"
            this.hypQuickSetup = __ctrl;
            #line default
            #line hidden
            #line 1 "..\..\Invoice\Admin\TemplateList.aspx"
            __ctrl.ApplyStyleSheetSkin(this.Page);
            #line default
            #line hidden
            #line 26 "..\..\Invoice\Admin\TemplateList.aspx"
            __ctrl.ID = "hypQuickSetup";
            
            #line default
            #line hidden
            #line 26 "..\..\Invoice\Admin\TemplateList.aspx"
            __ctrl.Font.Bold = true;
            
            #line default
            #line hidden
            #line 26 "..\..\Invoice\Admin\TemplateList.aspx"
            __ctrl.Text = "Quick Setup";
            
            #line default
            #line hidden
            #line 26 "..\..\Invoice\Admin\TemplateList.aspx"
            __ctrl.Visible = false;
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Static caption label that sits in front of the template drop-down, inside the first cell
        /// of tblTemplate.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllbTemplate() {
            global::System.Web.UI.WebControls.Label __ctrl;
            #line 1 "..\..\Invoice\Admin\TemplateList.aspx"
            __ctrl = new global::System.Web.UI.WebControls.Label();
            #line default
            #line hidden
            #line 1 "..\..\Invoice\Admin\TemplateList.aspx"
            this.lbTemplate = __ctrl;
            #line default
            #line hidden
            #line 1 "..\..\Invoice\Admin\TemplateList.aspx"
            __ctrl.ApplyStyleSheetSkin(this.Page);
            #line default
            #line hidden
            #line 38 "..\..\Invoice\Admin\TemplateList.aspx"
            __ctrl.ID = "lbTemplate";
            
            #line default
            #line hidden
            #line 38 "..\..\Invoice\Admin\TemplateList.aspx"
            __ctrl.Text = "Set Template: ";
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the template selector. No items are added here, so the list stays empty until
        /// page code fills it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList __BuildControlddlRDLC() {
            global::System.Web.UI.WebControls.DropDownList __ctrl;
            #line 1 "..\..\Invoice\Admin\TemplateList.aspx"
            __ctrl = new global::System.Web.UI.WebControls.DropDownList();
            #line default
            #line hidden
            #line 1 "..\..\Invoice\Admin\TemplateList.aspx"
            this.ddlRDLC = __ctrl;
            #line default
            #line hidden
            #line 1 "..\..\Invoice\Admin\TemplateList.aspx"
            __ctrl.ApplyStyleSheetSkin(this.Page);
            #line default
            #line hidden
            #line 39 "..\..\Invoice\Admin\TemplateList.aspx"
            __ctrl.ID = "ddlRDLC";
            
            #line default
            #line hidden
            #line 39 "..\..\Invoice\Admin\TemplateList.aspx"
            // AutoPostBack submits the form as soon as the selection changes, so the server learns
            // of each new choice without a separate button.
            __ctrl.AutoPostBack = true;
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the preview image. ImageUrl is not set here, so the image has no source until
        /// page code supplies one.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Image __BuildControlimgPreview() {
            global::System.Web.UI.WebControls.Image __ctrl;
            #line 1 "..\..\Invoice\Admin\TemplateList.aspx"
            __ctrl = new global::System.Web.UI.WebControls.Image();
            #line default
            #line hidden
            #line 1 "..\..\Invoice\Admin\TemplateList.aspx"
            this.imgPreview = __ctrl;
            #line default
            #line hidden
            #line 1 "..\..\Invoice\Admin\TemplateList.aspx"
            __ctrl.ApplyStyleSheetSkin(this.Page);
            #line default
            #line hidden
            #line 42 "..\..\Invoice\Admin\TemplateList.aspx"
            // The style string after this line goes in unchanged as an attribute and is not
            // checked against the Height and Width properties.
            __ctrl.ID = "imgPreview";
            
            #line default
            #line hidden
            #line 42 "..\..\Invoice\Admin\TemplateList.aspx"
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "height:260px width:120%");
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the Preview panel, 100 percent wide and 300 pixels high, and wraps imgPreview in
        /// a one-cell table inside it. Because GroupingText is set, the panel renders as a fieldset
        /// with Preview as its legend.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel __BuildControlpnPreview() {
            global::System.Web.UI.WebControls.Panel __ctrl;
            #line 1 "..\..\Invoice\Admin\TemplateList.aspx"
            __ctrl = new global::System.Web.UI.WebControls.Panel();
            #line default
            #line hidden
            #line 1 "..\..\Invoice\Admin\TemplateList.aspx"
            this.pnPreview = __ctrl;
            #line default
            #line hidden
            #line 1 "..\..\Invoice\Admin\TemplateList.aspx"
            __ctrl.ApplyStyleSheetSkin(this.Page);
            #line default
            #line hidden
            #line 41 "..\..\Invoice\Admin\TemplateList.aspx"
            __ctrl.ID = "pnPreview";
            
            #line default
            #line hidden
            #line 41 "..\..\Invoice\Admin\TemplateList.aspx"
            __ctrl.GroupingText = "Preview";
            
            #line default
            #line hidden
            #line 41 "..\..\Invoice\Admin\TemplateList.aspx"
            __ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            
            #line default
            #line hidden
            #line 41 "..\..\Invoice\Admin\TemplateList.aspx"
            __ctrl.Height = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            #line 41 "..\..\Invoice\Admin\TemplateList.aspx"
            // The three equal components 238, 238, 238 give a light grey background behind the
            // preview.
            __ctrl.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
            
            #line default
            #line hidden
            #line 41 "..\..\Invoice\Admin\TemplateList.aspx"
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            
            #line default
            #line hidden
            #line 41 "..\..\Invoice\Admin\TemplateList.aspx"
            // The literal before the image opens a table, a row and a cell, and the literal after
            // it closes them. The image therefore sits in the table's only cell, so the two
            // literals must stay balanced around __BuildControlimgPreview.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                <table>\r\n                                    <tr" +
                        ">\r\n                                        <td>\r\n                                " +
                        "            "));
            
            #line default
            #line hidden
            #line 44 "..\..\Invoice\Admin\TemplateList.aspx"
            global::System.Web.UI.WebControls.Image __ctrl1 = this.__BuildControlimgPreview();
            #line default
            #line hidden
            #line 1 "..\..\Invoice\Admin\TemplateList.aspx"
            __parser.AddParsedSubObject(__ctrl1);
            #line default
            #line hidden
            #line 46 "..\..\Invoice\Admin\TemplateList.aspx"
            // This closes exactly the table, row and cell that the literal before the image
            // opened.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                    " +
                        "</tr>\r\n                                </table>\r\n                            "));
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the first template-row cell, 35 percent wide. Its children come in this order:
        /// the resource-based literal, lbTemplate, a literal that closes one inner cell and opens
        /// the next, ddlRDLC, a literal that closes that row and opens a centred cell spanning two
        /// columns, pnPreview, and a literal that ends an inner table. The opening tags of that
        /// inner table must therefore come from the resource text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control7() {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            #line 1 "..\..\Invoice\Admin\TemplateList.aspx"
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            #line default
            #line hidden
            #line 36 "..\..\Invoice\Admin\TemplateList.aspx"
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "width: 35%");
            
            #line default
            #line hidden
            #line 36 "..\..\Invoice\Admin\TemplateList.aspx"
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            
            #line default
            #line hidden
            #line 36 "..\..\Invoice\Admin\TemplateList.aspx"
            // Reads 292 units starting at offset 0 of the string resource registered in
            // FrameworkInitialize, with the ASCII-only flag true. The range used in
            // __BuildControl__control9 starts at 292, right where this one ends.
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 292, true));
            
            #line default
            #line hidden
            #line 38 "..\..\Invoice\Admin\TemplateList.aspx"
            global::System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControllbTemplate();
            #line default
            #line hidden
            #line 38 "..\..\Invoice\Admin\TemplateList.aspx"
            __parser.AddParsedSubObject(__ctrl1);
            #line default
            #line hidden
            #line 38 "..\..\Invoice\Admin\TemplateList.aspx"
            // Closes the caption cell and opens the cell that holds the drop-down. These tags pair
            // with the markup on both sides, so editing one side alone would break the inner
            // table.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        <td>\r\n            " +
                        "                "));
            
            #line default
            #line hidden
            #line 40 "..\..\Invoice\Admin\TemplateList.aspx"
            global::System.Web.UI.WebControls.DropDownList __ctrl2 = this.__BuildControlddlRDLC();
            #line default
            #line hidden
            #line 1 "..\..\Invoice\Admin\TemplateList.aspx"
            __parser.AddParsedSubObject(__ctrl2);
            #line default
            #line hidden
            #line 49 "..\..\Invoice\Admin\TemplateList.aspx"
            // Ends the caption and selector row and starts a row whose single cell spans both
            // columns and centres the preview panel.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n            " +
                        "        <tr>\r\n                        <td colspan=\"2\" align=\"center\">\r\n   " +
                        "                         "));
            
            #line default
            #line hidden
            #line 43 "..\..\Invoice\Admin\TemplateList.aspx"
            global::System.Web.UI.WebControls.Panel __ctrl3 = this.__BuildControlpnPreview();
            #line default
            #line hidden
            #line 1 "..\..\Invoice\Admin\TemplateList.aspx"
            __parser.AddParsedSubObject(__ctrl3);
            #line default
            #line hidden
            #line 50 "..\..\Invoice\Admin\TemplateList.aspx"
            // Closes the spanning cell, its row and the inner table, so everything from the
            // caption down to the preview stays inside this outer cell.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                <" +
                        "/table>\r\n            "));
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the narrow 2 percent spacer cell between the template column and the link column.
        /// It holds only whitespace.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control8() {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            #line 1 "..\..\Invoice\Admin\TemplateList.aspx"
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            #line default
            #line hidden
            #line 52 "..\..\Invoice\Admin\TemplateList.aspx"
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "width: 2%");
            
            #line default
            #line hidden
            #line 52 "..\..\Invoice\Admin\TemplateList.aspx"
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            
            #line default
            #line hidden
            #line 52 "..\..\Invoice\Admin\TemplateList.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the New Invoice link with fixed text. No NavigateUrl is set here, and the same
        /// is true of hypNewNote and hypRecurring below.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink __BuildControlhyNewInv() {
            global::System.Web.UI.WebControls.HyperLink __ctrl;
            #line 1 "..\..\Invoice\Admin\TemplateList.aspx"
            __ctrl = new global::System.Web.UI.WebControls.HyperLink();
            #line default
            #line hidden
            #line 1 "..\..\Invoice\Admin\TemplateList.aspx"
            this.hyNewInv = __ctrl;
            #line default
            #line hidden
            #line 1 "..\..\Invoice\Admin\TemplateList.aspx"
            __ctrl.ApplyStyleSheetSkin(this.Page);
            #line default
            #line hidden
            #line 58 "..\..\Invoice\Admin\TemplateList.aspx"
            __ctrl.ID = "hyNewInv";
            
            #line default
            #line hidden
            #line 58 "..\..\Invoice\Admin\TemplateList.aspx"
            __ctrl.Text = "New Invoice";
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Literal paired with hyNewInv that has no text here. The cell places it after the dash
        /// that follows the link, so any text that page code assigns appears there.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal __BuildControllitNewInv() {
            global::System.Web.UI.WebControls.Literal __ctrl;
            #line 1 "..\..\Invoice\Admin\TemplateList.aspx"
            __ctrl = new global::System.Web.UI.WebControls.Literal();
            #line default
            #line hidden
            #line 1 "..\..\Invoice\Admin\TemplateList.aspx"
            this.litNewInv = __ctrl;
            #line default
            #line hidden
            #line 58 "..\..\Invoice\Admin\TemplateList.aspx"
            __ctrl.ID = "litNewInv";
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Send Note link, the second item in the list inside the 60 percent cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink __BuildControlhypNewNote() {
            global::System.Web.UI.WebControls.HyperLink __ctrl;
            #line 1 "..\..\Invoice\Admin\TemplateList.aspx"
            __ctrl = new global::System.Web.UI.WebControls.HyperLink();
            #line default
            #line hidden
            #line 1 "..\..\Invoice\Admin\TemplateList.aspx"
            this.hypNewNote = __ctrl;
            #line default
            #line hidden
            #line 1 "..\..\Invoice\Admin\TemplateList.aspx"
            __ctrl.ApplyStyleSheetSkin(this.Page);
            #line default
            #line hidden
            #line 61 "..\..\Invoice\Admin\TemplateList.aspx"
            __ctrl.ID = "hypNewNote";
            
            #line default
            #line hidden
            #line 61 "..\..\Invoice\Admin\TemplateList.aspx"
            __ctrl.Text = "Send Note";
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Holds the text shown after the Send Note link and its dash. Only the ID is set here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal __BuildControllitNewNote() {
            global::System.Web.UI.WebControls.Literal __ctrl;
            #line 1 "..\..\Invoice\Admin\TemplateList.aspx"
            __ctrl = new global::System.Web.UI.WebControls.Literal();
            #line default
            #line hidden
            #line 1 "..\..\Invoice\Admin\TemplateList.aspx"
            this.litNewNote = __ctrl;
            #line default
            #line hidden
            #line 61 "..\..\Invoice\Admin\TemplateList.aspx"
            __ctrl.ID = "litNewNote";
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Link for the third list item. Like the first two, it has text but no NavigateUrl at this
        /// point.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink __BuildControlhypRecurring() {
            global::System.Web.UI.WebControls.HyperLink __ctrl;
            #line 1 "..\..\Invoice\Admin\TemplateList.aspx"
            __ctrl = new global::System.Web.UI.WebControls.HyperLink();
            #line default
            #line hidden
            #line 1 "..\..\Invoice\Admin\TemplateList.aspx"
            this.hypRecurring = __ctrl;
            #line default
            #line hidden
            #line 1 "..\..\Invoice\Admin\TemplateList.aspx"
            __ctrl.ApplyStyleSheetSkin(this.Page);
            #line default
            #line hidden
            #line 64 "..\..\Invoice\Admin\TemplateList.aspx"
            __ctrl.ID = "hypRecurring";
            
            #line default
            #line hidden
            #line 64 "..\..\Invoice\Admin\TemplateList.aspx"
            __ctrl.Text = "Recurring Invoice Notification";
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Text slot after the recurring notification link, reached by page code through
        /// litRecurring.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal __BuildControllitRecurring() {
            global::System.Web.UI.WebControls.Literal __ctrl;
            #line 1 "..\..\Invoice\Admin\TemplateList.aspx"
            __ctrl = new global::System.Web.UI.WebControls.Literal();
            #line default
            #line hidden
            #line 1 "..\..\Invoice\Admin\TemplateList.aspx"
            this.litRecurring = __ctrl;
            #line default
            #line hidden
            #line 64 "..\..\Invoice\Admin\TemplateList.aspx"
            __ctrl.ID = "litRecurring";
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Unlike the other three links, this one is given NavigateUrl "#", a fragment on the
        /// current page, so following it does not leave the page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink __BuildControlhyPayment() {
            global::System.Web.UI.WebControls.HyperLink __ctrl;
            #line 1 "..\..\Invoice\Admin\TemplateList.aspx"
            __ctrl = new global::System.Web.UI.WebControls.HyperLink();
            #line default
            #line hidden
            #line 1 "..\..\Invoice\Admin\TemplateList.aspx"
            this.hyPayment = __ctrl;
            #line default
            #line hidden
            #line 1 "..\..\Invoice\Admin\TemplateList.aspx"
            __ctrl.ApplyStyleSheetSkin(this.Page);
            #line default
            #line hidden
            #line 68 "..\..\Invoice\Admin\TemplateList.aspx"
            __ctrl.ID = "hyPayment";
            
            #line default
            #line hidden
            #line 68 "..\..\Invoice\Admin\TemplateList.aspx"
            __ctrl.Text = "Payment Notification";
            
            #line default
            #line hidden
            #line 68 "..\..\Invoice\Admin\TemplateList.aspx"
            __ctrl.NavigateUrl = "#";
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// The last text slot in the list; it follows the payment link and its dash.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal __BuildControllitPayment() {
            global::System.Web.UI.WebControls.Literal __ctrl;
            #line 1 "..\..\Invoice\Admin\TemplateList.aspx"
            __ctrl = new global::System.Web.UI.WebControls.Literal();
            #line default
            #line hidden
            #line 1 "..\..\Invoice\Admin\TemplateList.aspx"
            this.litPayment = __ctrl;
            #line default
            #line hidden
            #line 68 "..\..\Invoice\Admin\TemplateList.aspx"
            __ctrl.ID = "litPayment";
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the 60 percent, top-aligned cell that lists four link-and-literal pairs. The
        /// resource text supplies the opening markup up to the first list item. After that, each
        /// pair is a link, a dash literal, the paired Literal, and a literal that closes the item
        /// and opens the next. The final literal closes the list, the cell, the row and an inner
        /// table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control9() {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            #line 1 "..\..\Invoice\Admin\TemplateList.aspx"
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            #line default
            #line hidden
            #line 55 "..\..\Invoice\Admin\TemplateList.aspx"
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "width: 60%; vertical-align: top;");
            
            #line default
            #line hidden
            #line 55 "..\..\Invoice\Admin\TemplateList.aspx"
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            
            #line default
            #line hidden
            #line 55 "..\..\Invoice\Admin\TemplateList.aspx"
            // Offset 292 with length 372 covers positions 292 through 663 of the resource,
            // directly after the range used by the first cell.
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(292, 372, true));
            
            #line default
            #line hidden
            #line 58 "..\..\Invoice\Admin\TemplateList.aspx"
            global::System.Web.UI.WebControls.HyperLink __ctrl1 = this.__BuildControlhyNewInv();
            #line default
            #line hidden
            #line 58 "..\..\Invoice\Admin\TemplateList.aspx"
            __parser.AddParsedSubObject(__ctrl1);
            #line default
            #line hidden
            #line 58 "..\..\Invoice\Admin\TemplateList.aspx"
            // The dash separates each link from its Literal; the same text appears after all four
            // links.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    -\r\n                                   " +
                        " "));
            
            #line default
            #line hidden
            #line 58 "..\..\Invoice\Admin\TemplateList.aspx"
            global::System.Web.UI.WebControls.Literal __ctrl2 = this.__BuildControllitNewInv();
            #line default
            #line hidden
            #line 58 "..\..\Invoice\Admin\TemplateList.aspx"
            __parser.AddParsedSubObject(__ctrl2);
            #line default
            #line hidden
            #line 58 "..\..\Invoice\Admin\TemplateList.aspx"
            // Ends the New Invoice item and opens the Send Note item. The second and third links
            // are each followed by a literal that closes their item and opens the next.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</li>\r\n                                <li>\r\n                                 " +
                        "   "));
            
            #line default
            #line hidden
            #line 61 "..\..\Invoice\Admin\TemplateList.aspx"
            global::System.Web.UI.WebControls.HyperLink __ctrl3 = this.__BuildControlhypNewNote();
            #line default
            #line hidden
            #line 61 "..\..\Invoice\Admin\TemplateList.aspx"
            __parser.AddParsedSubObject(__ctrl3);
            #line default
            #line hidden
            #line 61 "..\..\Invoice\Admin\TemplateList.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    -\r\n                                   " +
                        " "));
            
            #line default
            #line hidden
            #line 61 "..\..\Invoice\Admin\TemplateList.aspx"
            global::System.Web.UI.WebControls.Literal __ctrl4 = this.__BuildControllitNewNote();
            #line default
            #line hidden
            #line 61 "..\..\Invoice\Admin\TemplateList.aspx"
            __parser.AddParsedSubObject(__ctrl4);
            #line default
            #line hidden
            #line 61 "..\..\Invoice\Admin\TemplateList.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</li>\r\n                                <li>\r\n                                 " +
                        "   "));
            
            #line default
            #line hidden
            #line 64 "..\..\Invoice\Admin\TemplateList.aspx"
            global::System.Web.UI.WebControls.HyperLink __ctrl5 = this.__BuildControlhypRecurring();
            #line default
            #line hidden
            #line 64 "..\..\Invoice\Admin\TemplateList.aspx"
            __parser.AddParsedSubObject(__ctrl5);
            #line default
            #line hidden
            #line 64 "..\..\Invoice\Admin\TemplateList.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    -\r\n                                   " +
                        " "));
            
            #line default
            #line hidden
            #line 64 "..\..\Invoice\Admin\TemplateList.aspx"
            global::System.Web.UI.WebControls.Literal __ctrl6 = this.__BuildControllitRecurring();
            #line default
            #line hidden
            #line 64 "..\..\Invoice\Admin\TemplateList.aspx"
            __parser.AddParsedSubObject(__ctrl6);
            #line default
            #line hidden
            #line 64 "..\..\Invoice\Admin\TemplateList.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</li>\r\n                                <li>\r\n                                 " +
                        "   "));
            
            #line default
            #line hidden
            #line 68 "..\..\Invoice\Admin\TemplateList.aspx"
            global::System.Web.UI.WebControls.HyperLink __ctrl7 = this.__BuildControlhyPayment();
            #line default
            #line hidden
            #line 68 "..\..\Invoice\Admin\TemplateList.aspx"
            __parser.AddParsedSubObject(__ctrl7);
            #line default
            #line hidden
            #line 68 "..\..\Invoice\Admin\TemplateList.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    -\r\n                                   " +
                        " "));
            
            #line default
            #line hidden
            #line 68 "..\..\Invoice\Admin\TemplateList.aspx"
            global::System.Web.UI.WebControls.Literal __ctrl8 = this.__BuildControllitPayment();
            #line default
            #line hidden
            #line 68 "..\..\Invoice\Admin\TemplateList.aspx"
            __parser.AddParsedSubObject(__ctrl8);
            #line default
            #line hidden
            #line 68 "..\..\Invoice\Admin\TemplateList.aspx"
            // Closes the last item, the list and the inner table whose opening tags came from the
            // resource text.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</li>\r\n                            </ul>\r\n                        </td>\r\n         " +
                        "           </tr>\r\n                </table>\r\n            "));
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Fills the template row's cells in display order: the 35 percent template cell, the 2
        /// percent spacer and the 60 percent link cell, 97 percent in all. Adding them in a
        /// different order would swap their columns.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control6(global::System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            #line 36 "..\..\Invoice\Admin\TemplateList.aspx"
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl1 = this.__BuildControl__control7();
            #line default
            #line hidden
            #line 1 "..\..\Invoice\Admin\TemplateList.aspx"
            __ctrl.Add(__ctrl1);
            #line default
            #line hidden
            #line 52 "..\..\Invoice\Admin\TemplateList.aspx"
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl2 = this.__BuildControl__control8();
            #line default
            #line hidden
            #line 1 "..\..\Invoice\Admin\TemplateList.aspx"
            __ctrl.Add(__ctrl2);
            #line default
            #line hidden
            #line 55 "..\..\Invoice\Admin\TemplateList.aspx"
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl3 = this.__BuildControl__control9();
            #line default
            #line hidden
            #line 1 "..\..\Invoice\Admin\TemplateList.aspx"
            __ctrl.Add(__ctrl3);
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Creates the first row of tblTemplate and hands its Cells collection to
        /// __BuildControl__control6, so the row exists before any cell is added to it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control5() {
            global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            #line 1 "..\..\Invoice\Admin\TemplateList.aspx"
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            #line default
            #line hidden
            #line 35 "..\..\Invoice\Admin\TemplateList.aspx"
            this.__BuildControl__control6(__ctrl.Cells);
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the Done button, an OcSmallButton that the casts below treat as a Telerik
        /// RadButton. With AutoPostBack false, a click does not submit the form; it runs the
        /// client-side function named transferWindow, which the browser looks up by that name. View
        /// state is switched off, so the button takes these settings afresh on every request.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OcSmallButton __BuildControlhypCancel() {
            global::LorriLia.Component.Web.UI.OcSmallButton __ctrl;
            #line 1 "..\..\Invoice\Admin\TemplateList.aspx"
            __ctrl = new global::LorriLia.Component.Web.UI.OcSmallButton();
            #line default
            #line hidden
            #line 1 "..\..\Invoice\Admin\TemplateList.aspx"
            this.hypCancel = __ctrl;
            #line default
            #line hidden
            #line 1 "..\..\Invoice\Admin\TemplateList.aspx"
            ((System.Web.UI.Control)(__ctrl)).ApplyStyleSheetSkin(this.Page);
            #line default
            #line hidden
            #line 71 "..\..\Invoice\Admin\TemplateList.aspx"
            // The settings that follow reach the button through Control, through RadButton and
            // through IAttributeAccessor. That last one stores AlternateText as a plain attribute,
            // not a typed property.
            __ctrl.ID = "hypCancel";
            
            #line default
            #line hidden
            #line 71 "..\..\Invoice\Admin\TemplateList.aspx"
            ((System.Web.UI.Control)(__ctrl)).EnableViewState = false;
            
            #line default
            #line hidden
            #line 71 "..\..\Invoice\Admin\TemplateList.aspx"
            ((Telerik.Web.UI.RadButton)(__ctrl)).Icon.PrimaryIconUrl = "~/images/icons/Small/cancel.gif";
            
            #line default
            #line hidden
            #line 71 "..\..\Invoice\Admin\TemplateList.aspx"
            ((Telerik.Web.UI.RadButton)(__ctrl)).AutoPostBack = false;
            
            #line default
            #line hidden
            #line 71 "..\..\Invoice\Admin\TemplateList.aspx"
            ((Telerik.Web.UI.RadButton)(__ctrl)).OnClientClicking = "transferWindow";
            
            #line default
            #line hidden
            #line 71 "..\..\Invoice\Admin\TemplateList.aspx"
            ((Telerik.Web.UI.RadButton)(__ctrl)).Text = "Done";
            
            #line default
            #line hidden
            #line 71 "..\..\Invoice\Admin\TemplateList.aspx"
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("AlternateText", "Cancel changes and go to the list screen");
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the only cell of the button row, which holds hypCancel between two whitespace
        /// literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control12() {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            #line 1 "..\..\Invoice\Admin\TemplateList.aspx"
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            #line default
            #line hidden
            #line 1 "..\..\Invoice\Admin\TemplateList.aspx"
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            #line default
            #line hidden
            #line 1 "..\..\Invoice\Admin\TemplateList.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            #line default
            #line hidden
            #line 71 "..\..\Invoice\Admin\TemplateList.aspx"
            global::LorriLia.Component.Web.UI.OcSmallButton __ctrl1 = this.__BuildControlhypCancel();
            #line default
            #line hidden
            #line 71 "..\..\Invoice\Admin\TemplateList.aspx"
            __parser.AddParsedSubObject(__ctrl1);
            #line default
            #line hidden
            #line 73 "..\..\Invoice\Admin\TemplateList.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Adds that single cell to the button row, so this row has one cell while the row above
        /// has three.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control11(global::System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            #line 70 "..\..\Invoice\Admin\TemplateList.aspx"
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl1 = this.__BuildControl__control12();
            #line default
            #line hidden
            #line 1 "..\..\Invoice\Admin\TemplateList.aspx"
            __ctrl.Add(__ctrl1);
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Creates the second row of tblTemplate, the row that holds the Done button.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control10() {
            global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            #line 1 "..\..\Invoice\Admin\TemplateList.aspx"
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            #line default
            #line hidden
            #line 69 "..\..\Invoice\Admin\TemplateList.aspx"
            this.__BuildControl__control11(__ctrl.Cells);
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Adds the template row first and the button row second to tblTemplate's Rows collection,
        /// which places the button below the template controls.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control4(global::System.Web.UI.HtmlControls.HtmlTableRowCollection __ctrl) {
            #line 32 "..\..\Invoice\Admin\TemplateList.aspx"
            global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl1 = this.__BuildControl__control5();
            #line default
            #line hidden
            #line 1 "..\..\Invoice\Admin\TemplateList.aspx"
            __ctrl.Add(__ctrl1);
            #line default
            #line hidden
            #line 67 "..\..\Invoice\Admin\TemplateList.aspx"
            global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl2 = this.__BuildControl__control10();
            #line default
            #line hidden
            #line 1 "..\..\Invoice\Admin\TemplateList.aspx"
            __ctrl.Add(__ctrl2);
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds tblTemplate as a server-side HtmlTable and stores it in the base-class field so
        /// code can reach its rows and cells. The topgap class and the 98 percent width are plain
        /// attributes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTable __BuildControltblTemplate() {
            global::System.Web.UI.HtmlControls.HtmlTable __ctrl;
            #line 1 "..\..\Invoice\Admin\TemplateList.aspx"
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlTable();
            #line default
            #line hidden
            #line 1 "..\..\Invoice\Admin\TemplateList.aspx"
            this.tblTemplate = __ctrl;
            #line default
            #line hidden
            #line 1 "..\..\Invoice\Admin\TemplateList.aspx"
            __ctrl.ID = "tblTemplate";
            #line default
            #line hidden
            #line 31 "..\..\Invoice\Admin\TemplateList.aspx"
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "topgap");
            
            #line default
            #line hidden
            #line 31 "..\..\Invoice\Admin\TemplateList.aspx"
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "width: 98%; vertical-align: top");
            
            #line default
            #line hidden
            #line 31 "..\..\Invoice\Admin\TemplateList.aspx"
            // Rows are filled only after the table's ID and attributes are set.
            this.__BuildControl__control4(__ctrl.Rows);
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the server form that holds every interactive control. Controls that post back,
        /// such as ddlRDLC, must render inside a server-side form, so they need to stay within
        /// ocform.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlForm __BuildControlocform() {
            global::System.Web.UI.HtmlControls.HtmlForm __ctrl;
            #line 1 "..\..\Invoice\Admin\TemplateList.aspx"
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            #line default
            #line hidden
            #line 1 "..\..\Invoice\Admin\TemplateList.aspx"
            this.ocform = __ctrl;
            #line default
            #line hidden
            #line 1 "..\..\Invoice\Admin\TemplateList.aspx"
            __ctrl.ID = "ocform";
            #line default
            #line hidden
            #line 1 "..\..\Invoice\Admin\TemplateList.aspx"
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            #line default
            #line hidden
            #line 12 "..\..\Invoice\Admin\TemplateList.aspx"
            // Children are appended in document order: ZenreNoResource1, ScriptManager1, the menu,
            // a small table holding the notify control, the error label and the Quick Setup link,
            // then tblTemplate. The literal strings between them supply the static HTML around
            // each one.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            #line default
            #line hidden
            #line 17 "..\..\Invoice\Admin\TemplateList.aspx"
            global::LorriLia.CustomControl.ZenreNoResource __ctrl1 = this.__BuildControlZenreNoResource1();
            #line default
            #line hidden
            #line 1 "..\..\Invoice\Admin\TemplateList.aspx"
            __parser.AddParsedSubObject(__ctrl1);
            #line default
            #line hidden
            #line 18 "..\..\Invoice\Admin\TemplateList.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            #line default
            #line hidden
            #line 21 "..\..\Invoice\Admin\TemplateList.aspx"
            global::LorriLia.Component.Web.UI.OCScriptManager __ctrl2 = this.__BuildControlScriptManager1();
            #line default
            #line hidden
            #line 1 "..\..\Invoice\Admin\TemplateList.aspx"
            __parser.AddParsedSubObject(__ctrl2);
            #line default
            #line hidden
            #line 22 "..\..\Invoice\Admin\TemplateList.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            #line default
            #line hidden
            #line 23 "..\..\Invoice\Admin\TemplateList.aspx"
            global::ASP.invoice_admin_adminmenus_ascx __ctrl3 = this.__BuildControlmenuup();
            #line default
            #line hidden
            #line 1 "..\..\Invoice\Admin\TemplateList.aspx"
            __parser.AddParsedSubObject(__ctrl3);
            #line default
            #line hidden
            #line 23 "..\..\Invoice\Admin\TemplateList.aspx"
            // Opens a one-cell table that holds notifyMsg, lblError and hypQuickSetup. The literal
            // after hypQuickSetup closes it.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <table class=\"topgap\">\r\n        <tr>\r\n            <td>\r\n        " +
                        "        "));
            #line default
            #line hidden
            #line 26 "..\..\Invoice\Admin\TemplateList.aspx"
            global::ASP.usercontrol_notify_ascx __ctrl4 = this.__BuildControlnotifyMsg();
            #line default
            #line hidden
            #line 1 "..\..\Invoice\Admin\TemplateList.aspx"
            __parser.AddParsedSubObject(__ctrl4);
            #line default
            #line hidden
            #line 25 "..\..\Invoice\Admin\TemplateList.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            #line default
            #line hidden
            #line 26 "..\..\Invoice\Admin\TemplateList.aspx"
            global::System.Web.UI.WebControls.Label __ctrl5 = this.__BuildControllblError();
            #line default
            #line hidden
            #line 1 "..\..\Invoice\Admin\TemplateList.aspx"
            __parser.AddParsedSubObject(__ctrl5);
            #line default
            #line hidden
            #line 26 "..\..\Invoice\Admin\TemplateList.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            #line default
            #line hidden
            #line 27 "..\..\Invoice\Admin\TemplateList.aspx"
            global::System.Web.UI.WebControls.HyperLink __ctrl6 = this.__BuildControlhypQuickSetup();
            #line default
            #line hidden
            #line 1 "..\..\Invoice\Admin\TemplateList.aspx"
            __parser.AddParsedSubObject(__ctrl6);
            #line default
            #line hidden
            #line 28 "..\..\Invoice\Admin\TemplateList.aspx"
            // Closes the notify table before tblTemplate is added as its sibling.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n    "));
            #line default
            #line hidden
            #line 31 "..\..\Invoice\Admin\TemplateList.aspx"
            global::System.Web.UI.HtmlControls.HtmlTable __ctrl7 = this.__BuildControltblTemplate();
            #line default
            #line hidden
            #line 1 "..\..\Invoice\Admin\TemplateList.aspx"
            __parser.AddParsedSubObject(__ctrl7);
            #line default
            #line hidden
            #line 75 "..\..\Invoice\Admin\TemplateList.aspx"
            // Trailing whitespace literal; tblTemplate is the last control in the form.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the body element as a server control stored in the Body field, so page code can
        /// change it, and places ocform inside it between two whitespace literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlBody() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl;
            #line 1 "..\..\Invoice\Admin\TemplateList.aspx"
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("body");
            #line default
            #line hidden
            #line 1 "..\..\Invoice\Admin\TemplateList.aspx"
            this.Body = __ctrl;
            #line default
            #line hidden
            #line 1 "..\..\Invoice\Admin\TemplateList.aspx"
            __ctrl.ID = "Body";
            #line default
            #line hidden
            #line 1 "..\..\Invoice\Admin\TemplateList.aspx"
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            #line default
            #line hidden
            #line 10 "..\..\Invoice\Admin\TemplateList.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            #line default
            #line hidden
            #line 12 "..\..\Invoice\Admin\TemplateList.aspx"
            global::System.Web.UI.HtmlControls.HtmlForm __ctrl1 = this.__BuildControlocform();
            #line default
            #line hidden
            #line 1 "..\..\Invoice\Admin\TemplateList.aspx"
            __parser.AddParsedSubObject(__ctrl1);
            #line default
            #line hidden
            #line 76 "..\..\Invoice\Admin\TemplateList.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Assembles the whole page in order: the DOCTYPE and opening html tag as literal text,
        /// then the head, then the body, then the closing html tag.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(global::ASP.invoice_admin_templatelist_aspx __ctrl) {
            // InitializeCulture runs before any control is created, so culture settings made there
            // are already in force while the tree is built.
            this.InitializeCulture();
            #line 1 "..\..\Invoice\Admin\TemplateList.aspx"
            // The page itself is the parent here, so the top-level pieces go straight into this
            // page's child controls through the same parser interface used for nested elements.
            System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            #line default
            #line hidden
            #line 1 "..\..\Invoice\Admin\TemplateList.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://" +
                        "www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n<html xmlns=\"http://www" +
                        ".w3.org/1999/xhtml\">\r\n"));
            #line default
            #line hidden
            #line 10 "..\..\Invoice\Admin\TemplateList.aspx"
            global::System.Web.UI.HtmlControls.HtmlHead __ctrl1 = this.__BuildControl__control2();
            #line default
            #line hidden
            #line 1 "..\..\Invoice\Admin\TemplateList.aspx"
            __parser.AddParsedSubObject(__ctrl1);
            #line default
            #line hidden
            #line 11 "..\..\Invoice\Admin\TemplateList.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            #line default
            #line hidden
            #line 1 "..\..\Invoice\Admin\TemplateList.aspx"
            global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl2 = this.__BuildControlBody();
            #line default
            #line hidden
            #line 1 "..\..\Invoice\Admin\TemplateList.aspx"
            __parser.AddParsedSubObject(__ctrl2);
            #line default
            #line hidden
            #line 78 "..\..\Invoice\Admin\TemplateList.aspx"
            // The closing html tag is the final child, matching the opening tag in the first
            // literal.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</html>"));
            #line default
            #line hidden
        }
        #endregion

        /// <summary>
        /// The base page calls this while processing a request, before the Init stage, so the whole
        /// control tree exists before any life cycle event runs.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // The string resource must be registered before __BuildControlTree runs, because the
            // two resource-based literals inside the tree read from it while they are being built.
            this.SetStringResourcePointer(global::ASP.invoice_admin_templatelist_aspx.__stringResource, 0);
            this.__BuildControlTree(this);
            // Adds the shared dependency list built by the first constructor; every instance
            // registers that same list.
            this.AddWrappedFileDependencies(global::ASP.invoice_admin_templatelist_aspx.__fileDependencies);
            // ValidateInput turns on request validation. Later reads of form, query string or
            // cookie values that look like markup then throw HttpRequestValidationException
            // instead of returning the text.
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// Gets the type hash code.
        /// </summary>
        /// <returns></returns>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            // Fixed value that identifies this page type when view state is checked. Changing it
            // would stop view state from earlier renderings of the page from matching.
            return -1849434500;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            // Passes straight to the base page, which runs FrameworkInitialize and then the page
            // life cycle for this request.
            base.ProcessRequest(context);
        }
    }
}
