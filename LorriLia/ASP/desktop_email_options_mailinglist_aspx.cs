/*
 * Builds the server-side control tree for a page where a user picks a mailing list and adds
 * members to it, and serves that page as an HTTP handler with session access. On the first
 * construction, the constructor stores the page markup and three user-control paths as file
 * dependencies. FrameworkInitialize then points resource-based literal text at one shared string
 * block, builds the document from the root down, and attaches those dependencies to the instance.
 * Each builder creates one control, stores it in the field of the same name, applies the
 * stylesheet skin before its own settings, and returns it to a parent that adds children in render
 * order. The form offers four grouped radio choices for adding members (typed entry, CSV import,
 * choosing from combos, copying another list) above a paged, filterable grid showing name, email
 * and a remove link per member.
 */
namespace ASP {
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using LorriLia.CustomControl;
    using LorriLia.Component.Web.UI;
    using Telerik.Web.UI;
    using LorriLia.UserControl;
    using LorriLia.General;
    
    
    /// <summary>
    /// Derives from mailingList, so every control built here lands in a field that class can use.
    /// IRequiresSessionState makes the runtime load session read-write before the request is
    /// processed. IHttpHandler lets the class itself serve the page's URL.
    /// </summary>
    public class desktop_email_options_mailinglist_aspx : LorriLia.Desktop.Email.options.mailingList, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        /// <summary>
        /// Fields for controls declared in this class. Other controls the builders assign, such as
        /// head, Body, txtName and grdMailingLists, go into inherited fields. Each field is set
        /// once per request by its builder during FrameworkInitialize and stays null until then.
        /// </summary>
        protected global::LorriLia.Component.Web.UI.OcShortMediumButton btnManageList;
        protected global::System.Web.UI.WebControls.DropDownList ddlMailingList;
        protected global::System.Web.UI.WebControls.Localize loc3;
        protected global::System.Web.UI.WebControls.Localize loc5;
        protected global::System.Web.UI.WebControls.Localize loc6;
        protected global::System.Web.UI.WebControls.Localize loc7;
        protected global::System.Web.UI.WebControls.Localize loc8;
        /// <summary>
        /// These four radio buttons share GroupName mailingList, so the browser keeps at most one
        /// of them checked. Each one sits at the start of one of the four rows of tblMailList.
        /// </summary>
        protected global::System.Web.UI.WebControls.RadioButton rbOC;
        protected global::System.Web.UI.WebControls.RadioButton rbOtherList;
        protected global::System.Web.UI.WebControls.RadioButton rbcsv;
        protected global::System.Web.UI.WebControls.RadioButton rbmanual;
        
        /// <summary>
        /// Static flag shared by all instances in the process. The first constructor call sets it,
        /// so the dependency list is built once and reused by every later page instance.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Passed to SetStringResourcePointer in FrameworkInitialize. Every
        /// CreateResourceBasedLiteralControl call below reads its text from this block by offset
        /// and length.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped form of the four dependency paths. It is filled in the constructor and attached
        /// to each new instance in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public desktop_email_options_mailinglist_aspx() {
            // Gives the page its location inside the application, which the runtime uses when
            // resolving URLs relative to this page. It is set before anything else in the
            // constructor.
            this.AppRelativeVirtualPath = "~/Desktop/Email/Options/mailingList.aspx";
            // Only the first instance fills the shared dependency field. Later constructions see
            // the flag already true and skip the work.
            if ((global::ASP.desktop_email_options_mailinglist_aspx.@__initialized == false)) {
                // Lists the page markup itself plus three user-control files. A change to any of
                // these files is tracked as a change to this page.
                global::ASP.desktop_email_options_mailinglist_aspx.@__fileDependencies = this.GetWrappedFileDependencies(new string[] {
                            "~/Desktop/Email/Options/mailingList.aspx",
                            "~/desktop/email/Menus.ascx",
                            "~/UserControl/Framework/Buttonbar.ascx",
                            "~/UserControl/Notify.ascx"});
                // The flag is set only after the field has been assigned. If
                // GetWrappedFileDependencies throws, the flag stays false and the next constructor
                // tries again.
                global::ASP.desktop_email_options_mailinglist_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Hides the inherited Profile with a typed DefaultProfile. The cast throws
        /// InvalidCastException if the context holds a different profile type.
        /// </summary>
        protected new global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false stops the page from wiring Page_Load-style methods to events by their
        /// names. Any handler must therefore be attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Typed access to the running application object as global_asax. As with Profile, the cast
        /// fails if the application instance is of another type.
        /// </summary>
        protected new global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Creates an empty title element with no text of its own. The head builder nests it as the
        /// head's only child.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control2() {
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTitle();
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlHead @__BuildControlhead() {
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlHead("head");
            this.head = @__ctrl;
            @__ctrl.ID = "head";
            global::System.Web.UI.HtmlControls.HtmlTitle __ctrl1;
            __ctrl1 = this.@__BuildControl__control2();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // Adding through IParserAccessor makes the title a child of the head, in the order the
            // children are added.
            @__parser.AddParsedSubObject(__ctrl1);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.CustomControl.ZenreNoResource @__BuildControlZenreNoResource1() {
            global::LorriLia.CustomControl.ZenreNoResource @__ctrl;
            @__ctrl = new global::LorriLia.CustomControl.ZenreNoResource();
            this.ZenreNoResource1 = @__ctrl;
            ((global::System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            ((global::System.Web.UI.Control)(@__ctrl)).ID = "ZenreNoResource1";
            @__ctrl.IsBasicFunctions = true;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCScriptManager @__BuildControlScriptManager1() {
            global::LorriLia.Component.Web.UI.OCScriptManager @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCScriptManager();
            this.ScriptManager1 = @__ctrl;
            ((global::System.Web.UI.Control)(@__ctrl)).ID = "ScriptManager1";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.desktop_email_menus_ascx @__BuildControlmenuup() {
            global::ASP.desktop_email_menus_ascx @__ctrl;
            @__ctrl = new global::ASP.desktop_email_menus_ascx();
            this.menuup = @__ctrl;
            ((global::System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            ((global::System.Web.UI.Control)(@__ctrl)).ID = "menuup";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlloc2() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("label");
            this.loc2 = @__ctrl;
            @__ctrl.ID = "loc2";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 276, true));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.usercontrol_notify_ascx @__BuildControlnotifyMsg() {
            global::ASP.usercontrol_notify_ascx @__ctrl;
            @__ctrl = new global::ASP.usercontrol_notify_ascx();
            this.notifyMsg = @__ctrl;
            ((global::System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            ((global::System.Web.UI.Control)(@__ctrl)).ID = "notifyMsg";
            ((global::System.Web.UI.Control)(@__ctrl)).Visible = false;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblMessage() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblMessage = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblMessage";
            @__ctrl.Visible = false;
            @__ctrl.Font.Bold = true;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlloc3() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.loc3 = @__ctrl;
            @__ctrl.ID = "loc3";
            @__ctrl.Text = "Select Mailing List";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildControlddlMailingList() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.ddlMailingList = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlMailingList";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(100, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.AutoPostBack = true;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OcShortMediumButton @__BuildControlbtnManageList() {
            global::LorriLia.Component.Web.UI.OcShortMediumButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcShortMediumButton();
            this.btnManageList = @__ctrl;
            ((global::System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            ((global::System.Web.UI.Control)(@__ctrl)).ID = "btnManageList";
            ((global::System.Web.UI.Control)(@__ctrl)).EnableViewState = false;
            ((global::Telerik.Web.UI.RadButton)(@__ctrl)).Icon.PrimaryIconUrl = "~/images/buttonbar/Manage.png";
            ((global::Telerik.Web.UI.RadButton)(@__ctrl)).Text = "Manage List";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.RadioButton @__BuildControlrbmanual() {
            global::System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RadioButton();
            this.rbmanual = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rbmanual";
            @__ctrl.GroupName = "mailingList";
            @__ctrl.AutoPostBack = true;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlloc5() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.loc5 = @__ctrl;
            @__ctrl.ID = "loc5";
            @__ctrl.Text = "Manually Enter";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCTextBox @__BuildControltxtName() {
            global::LorriLia.Component.Web.UI.OCTextBox @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCTextBox();
            this.txtName = @__ctrl;
            ((global::System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            ((global::System.Web.UI.Control)(@__ctrl)).ID = "txtName";
            ((global::Telerik.Web.UI.RadInputControl)(@__ctrl)).EmptyMessage = "Full Name";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCTextBox @__BuildControltxtEmailAddress() {
            global::LorriLia.Component.Web.UI.OCTextBox @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCTextBox();
            this.txtEmailAddress = @__ctrl;
            ((global::System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            ((global::System.Web.UI.Control)(@__ctrl)).ID = "txtEmailAddress";
            ((global::Telerik.Web.UI.RadInputControl)(@__ctrl)).EmptyMessage = "Email Address";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OcShortMediumButton @__BuildControlbtnExternalAdd() {
            global::LorriLia.Component.Web.UI.OcShortMediumButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcShortMediumButton();
            this.btnExternalAdd = @__ctrl;
            ((global::System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            ((global::System.Web.UI.Control)(@__ctrl)).ID = "btnExternalAdd";
            ((global::System.Web.UI.Control)(@__ctrl)).EnableViewState = false;
            ((global::Telerik.Web.UI.RadButton)(@__ctrl)).Icon.PrimaryIconUrl = "~/images/icons/small/add.png";
            ((global::Telerik.Web.UI.RadButton)(@__ctrl)).Text = "Add To List";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control5() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.ColSpan = 3;
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // Offset 276 plus length 260 ends at 536, which is exactly where the CSV row's slice
            // begins.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(276, 260, true));
            global::System.Web.UI.WebControls.RadioButton __ctrl1;
            __ctrl1 = this.@__BuildControlrbmanual();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            global::System.Web.UI.WebControls.Localize __ctrl2;
            __ctrl2 = this.@__BuildControlloc5();
            @__parser.AddParsedSubObject(__ctrl2);
            // Closes the radio's cell and opens a 120-pixel cell for the name box. Render order
            // follows the order of these AddParsedSubObject calls, so moving a call moves the
            // control on screen.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td style=\"width: 120px;\">\r\n                                        "));
            global::LorriLia.Component.Web.UI.OCTextBox __ctrl3;
            __ctrl3 = this.@__BuildControltxtName();
            @__parser.AddParsedSubObject(__ctrl3);
            // Opens a 180-pixel cell that does not wrap and writes the (*) marker directly before
            // the email box.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td nowrap=\"nowrap\" style=\"width: 180px;\">\r\n                                        (*)"));
            global::LorriLia.Component.Web.UI.OCTextBox __ctrl4;
            __ctrl4 = this.@__BuildControltxtEmailAddress();
            @__parser.AddParsedSubObject(__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td nowrap=\"nowrap\">\r\n                                        "));
            global::LorriLia.Component.Web.UI.OcShortMediumButton __ctrl5;
            __ctrl5 = this.@__BuildControlbtnExternalAdd();
            @__parser.AddParsedSubObject(__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                </tr>\r\n                            </table>\r\n                        "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control4(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.@__BuildControl__control5();
            @__ctrl.Add(__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrMemberList() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.trMemberList = @__ctrl;
            @__ctrl.ID = "trMemberList";
            this.@__BuildControl__control4(@__ctrl.Cells);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.RadioButton @__BuildControlrbcsv() {
            global::System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RadioButton();
            this.rbcsv = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rbcsv";
            @__ctrl.GroupName = "mailingList";
            @__ctrl.AutoPostBack = true;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlloc6() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.loc6 = @__ctrl;
            @__ctrl.ID = "loc6";
            // Label text for the CSV choice. A colon is appended by the literal that follows it.
            @__ctrl.Text = "Import from CSV file";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlInputFile @__BuildControlfileUpload() {
            global::System.Web.UI.HtmlControls.HtmlInputFile @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlInputFile();
            this.fileUpload = @__ctrl;
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "file");
            @__ctrl.ID = "fileUpload";
            @__ctrl.Size = 40;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OcSmallButton @__BuildControlbtnImport() {
            global::LorriLia.Component.Web.UI.OcSmallButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcSmallButton();
            this.btnImport = @__ctrl;
            ((global::System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            ((global::System.Web.UI.Control)(@__ctrl)).ID = "btnImport";
            ((global::Telerik.Web.UI.RadButton)(@__ctrl)).CommandName = "ImportMailingList";
            ((global::System.Web.UI.Control)(@__ctrl)).EnableViewState = false;
            ((global::Telerik.Web.UI.RadButton)(@__ctrl)).Icon.PrimaryIconUrl = "~/images/icons/Small/import.png";
            ((global::Telerik.Web.UI.RadButton)(@__ctrl)).Text = "Import";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control7() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.ColSpan = 3;
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(536, 260, true));
            global::System.Web.UI.WebControls.RadioButton __ctrl1;
            __ctrl1 = this.@__BuildControlrbcsv();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            global::System.Web.UI.WebControls.Localize __ctrl2;
            __ctrl2 = this.@__BuildControlloc6();
            @__parser.AddParsedSubObject(__ctrl2);
            // The colon after the label comes first in this literal, then the cells for the file
            // input.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(":\r\n                                    </td>\r\n                                    <td  width=\"20%\" valign=\"middle\">\r\n                                            "));
            global::System.Web.UI.HtmlControls.HtmlInputFile __ctrl3;
            __ctrl3 = this.@__BuildControlfileUpload();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td valign=\"middle\">\r\n                                        "));
            global::LorriLia.Component.Web.UI.OcSmallButton __ctrl4;
            __ctrl4 = this.@__BuildControlbtnImport();
            @__parser.AddParsedSubObject(__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                </tr>\r\n                            </table>\r\n                        "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control6(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.@__BuildControl__control7();
            @__ctrl.Add(__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrcsv() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.trcsv = @__ctrl;
            @__ctrl.ID = "trcsv";
            this.@__BuildControl__control6(@__ctrl.Cells);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.RadioButton @__BuildControlrbOC() {
            global::System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RadioButton();
            this.rbOC = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rbOC";
            @__ctrl.GroupName = "mailingList";
            @__ctrl.AutoPostBack = true;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlloc7() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.loc7 = @__ctrl;
            @__ctrl.ID = "loc7";
            @__ctrl.Text = "Select From LorriLia";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCCombobox @__BuildControlddlSelectEntity() {
            global::LorriLia.Component.Web.UI.OCCombobox @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCCombobox();
            this.ddlSelectEntity = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlSelectEntity";
            @__ctrl.AutoPostBack = true;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCCombobox @__BuildControlddlSelect() {
            global::LorriLia.Component.Web.UI.OCCombobox @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCCombobox();
            this.ddlSelect = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlSelect";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OcShortMediumButton @__BuildControlbtnExistingMember() {
            global::LorriLia.Component.Web.UI.OcShortMediumButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcShortMediumButton();
            this.btnExistingMember = @__ctrl;
            ((global::System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            ((global::System.Web.UI.Control)(@__ctrl)).ID = "btnExistingMember";
            ((global::System.Web.UI.Control)(@__ctrl)).EnableViewState = false;
            ((global::Telerik.Web.UI.RadButton)(@__ctrl)).Icon.PrimaryIconUrl = "~/images/icons/small/add.png";
            ((global::Telerik.Web.UI.RadButton)(@__ctrl)).Text = "Add To List";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control9() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.ColSpan = 3;
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(796, 260, true));
            global::System.Web.UI.WebControls.RadioButton __ctrl1;
            __ctrl1 = this.@__BuildControlrbOC();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            global::System.Web.UI.WebControls.Localize __ctrl2;
            __ctrl2 = this.@__BuildControlloc7();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(":\r\n                                    </td>\r\n                                    <td nowrap=\"nowrap\" style=\"width: 20px\">\r\n                                        "));
            global::LorriLia.Component.Web.UI.OCCombobox __ctrl3;
            __ctrl3 = this.@__BuildControlddlSelectEntity();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td nowrap=\"nowrap\" style=\"width: 20px\">\r\n                                        "));
            global::LorriLia.Component.Web.UI.OCCombobox __ctrl4;
            __ctrl4 = this.@__BuildControlddlSelect();
            @__parser.AddParsedSubObject(__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td valign=\"middle\">\r\n                                        "));
            global::LorriLia.Component.Web.UI.OcShortMediumButton __ctrl5;
            __ctrl5 = this.@__BuildControlbtnExistingMember();
            @__parser.AddParsedSubObject(__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                </tr>\r\n                            </table>\r\n                        "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control8(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.@__BuildControl__control9();
            @__ctrl.Add(__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrOCMemberList() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.trOCMemberList = @__ctrl;
            @__ctrl.ID = "trOCMemberList";
            this.@__BuildControl__control8(@__ctrl.Cells);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.RadioButton @__BuildControlrbOtherList() {
            global::System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RadioButton();
            this.rbOtherList = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rbOtherList";
            @__ctrl.GroupName = "mailingList";
            @__ctrl.AutoPostBack = true;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlloc8() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.loc8 = @__ctrl;
            @__ctrl.ID = "loc8";
            @__ctrl.Text = "Copy from Another List";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCCombobox @__BuildControlddlSelectMember() {
            global::LorriLia.Component.Web.UI.OCCombobox @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCCombobox();
            this.ddlSelectMember = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlSelectMember";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(300, global::System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OcShortMediumButton @__BuildControlbtnMemberAdd() {
            global::LorriLia.Component.Web.UI.OcShortMediumButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcShortMediumButton();
            this.btnMemberAdd = @__ctrl;
            ((global::System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            ((global::System.Web.UI.Control)(@__ctrl)).ID = "btnMemberAdd";
            ((global::System.Web.UI.Control)(@__ctrl)).EnableViewState = false;
            ((global::Telerik.Web.UI.RadButton)(@__ctrl)).Icon.PrimaryIconUrl = "~/images/icons/small/add.png";
            ((global::Telerik.Web.UI.RadButton)(@__ctrl)).Text = "Add To List";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control11() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.ColSpan = 3;
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(1056, 260, true));
            global::System.Web.UI.WebControls.RadioButton __ctrl1;
            __ctrl1 = this.@__BuildControlrbOtherList();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            global::System.Web.UI.WebControls.Localize __ctrl2;
            __ctrl2 = this.@__BuildControlloc8();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(":\r\n                                    </td>\r\n                                    <td nowrap=\"nowrap\" style=\"width: 20px\">\r\n                                        "));
            global::LorriLia.Component.Web.UI.OCCombobox __ctrl3;
            __ctrl3 = this.@__BuildControlddlSelectMember();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td valign=\"middle\">\r\n                                        "));
            global::LorriLia.Component.Web.UI.OcShortMediumButton __ctrl4;
            __ctrl4 = this.@__BuildControlbtnMemberAdd();
            @__parser.AddParsedSubObject(__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                </tr>\r\n                            </table>\r\n                        "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control10(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.@__BuildControl__control11();
            @__ctrl.Add(__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrOtherMemberList() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.trOtherMemberList = @__ctrl;
            @__ctrl.ID = "trOtherMemberList";
            this.@__BuildControl__control10(@__ctrl.Cells);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control3(global::System.Web.UI.HtmlControls.HtmlTableRowCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl1;
            __ctrl1 = this.@__BuildControltrMemberList();
            @__ctrl.Add(__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl2;
            __ctrl2 = this.@__BuildControltrcsv();
            @__ctrl.Add(__ctrl2);
            global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl3;
            __ctrl3 = this.@__BuildControltrOCMemberList();
            @__ctrl.Add(__ctrl3);
            global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl4;
            __ctrl4 = this.@__BuildControltrOtherMemberList();
            @__ctrl.Add(__ctrl4);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTable @__BuildControltblMailList() {
            global::System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTable();
            this.tblMailList = @__ctrl;
            @__ctrl.ID = "tblMailList";
            @__ctrl.Border = 0;
            @__ctrl.CellSpacing = 0;
            @__ctrl.CellPadding = 0;
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 70%; margin-top: 10px;");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "boxBorder rfdTable");
            this.@__BuildControl__control3(@__ctrl.Rows);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label @__BuildControl__control16() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblName";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control15(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t "));
            global::System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.@__BuildControl__control16();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("&nbsp; \t\t\t\r\n\t\t\t"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.GridTemplateColumn @__BuildControl__control14() {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control15), null);
            @__ctrl.DataField = "memberName";
            ((global::Telerik.Web.UI.GridColumn)(@__ctrl)).HeaderText = "Name";
            ((global::Telerik.Web.UI.GridColumn)(@__ctrl)).UniqueName = "nameTemplateColumn";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label @__BuildControl__control19() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblEmailAddress";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control18(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t  "));
            global::System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.@__BuildControl__control19();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\t\t\t\r\n\t\t\t"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.GridTemplateColumn @__BuildControl__control17() {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control18), null);
            @__ctrl.DataField = "memberEmailAddress";
            ((global::Telerik.Web.UI.GridColumn)(@__ctrl)).HeaderText = "Email";
            ((global::Telerik.Web.UI.GridColumn)(@__ctrl)).UniqueName = "EmailTemplateColumn";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControl__control22() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnRemove";
            @__ctrl.Text = "Remove";
            @__ctrl.OnClientClick = "return confirm(\'Delete this Term item?\');";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control21(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\t\t\t\r\n\t\t\t\t  "));
            global::System.Web.UI.WebControls.LinkButton __ctrl1;
            __ctrl1 = this.@__BuildControl__control22();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.GridTemplateColumn @__BuildControl__control20() {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control21), null);
            ((global::Telerik.Web.UI.GridEditableColumn)(@__ctrl)).AllowFiltering = false;
            ((global::Telerik.Web.UI.GridColumn)(@__ctrl)).HeaderText = "Option";
            ((global::Telerik.Web.UI.GridColumn)(@__ctrl)).UniqueName = "linkButtonTemplateColumn";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control13(global::Telerik.Web.UI.GridColumnCollection @__ctrl) {
            global::Telerik.Web.UI.GridTemplateColumn __ctrl1;
            __ctrl1 = this.@__BuildControl__control14();
            @__ctrl.Add(__ctrl1);
            global::Telerik.Web.UI.GridTemplateColumn __ctrl2;
            __ctrl2 = this.@__BuildControl__control17();
            @__ctrl.Add(__ctrl2);
            global::Telerik.Web.UI.GridTemplateColumn __ctrl3;
            __ctrl3 = this.@__BuildControl__control20();
            @__ctrl.Add(__ctrl3);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control12(global::Telerik.Web.UI.GridTableView @__ctrl) {
            @__ctrl.AllowFilteringByColumn = true;
            this.@__BuildControl__control13(@__ctrl.Columns);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCGrid @__BuildControlgrdMailingLists() {
            global::LorriLia.Component.Web.UI.OCGrid @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCGrid();
            this.grdMailingLists = @__ctrl;
            ((global::System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            ((global::System.Web.UI.Control)(@__ctrl)).ID = "grdMailingLists";
            ((global::System.Web.UI.WebControls.WebControl)(@__ctrl)).Width = new global::System.Web.UI.WebControls.Unit(700, global::System.Web.UI.WebControls.UnitType.Pixel);
            ((global::Telerik.Web.UI.RadGrid)(@__ctrl)).AllowPaging = true;
            ((global::Telerik.Web.UI.RadGrid)(@__ctrl)).AllowFilteringByColumn = true;
            ((global::Telerik.Web.UI.RadGrid)(@__ctrl)).EnableLinqExpressions = false;
            ((global::Telerik.Web.UI.RadGrid)(@__ctrl)).AllowMultiRowSelection = false;
            this.@__BuildControl__control12(((global::Telerik.Web.UI.RadGrid)(@__ctrl)).MasterTableView);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OcSmallButton @__BuildControlhypCancel() {
            global::LorriLia.Component.Web.UI.OcSmallButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcSmallButton();
            this.hypCancel = @__ctrl;
            ((global::System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            ((global::System.Web.UI.Control)(@__ctrl)).ID = "hypCancel";
            ((global::System.Web.UI.Control)(@__ctrl)).EnableViewState = false;
            ((global::Telerik.Web.UI.RadButton)(@__ctrl)).Icon.PrimaryIconUrl = "~/images/icons/Small/cancel.png";
            ((global::Telerik.Web.UI.RadButton)(@__ctrl)).OnClientClicking = "transferWindow";
            ((global::Telerik.Web.UI.RadButton)(@__ctrl)).Text = "Cancel";
            ((global::System.Web.UI.WebControls.WebControl)(@__ctrl)).CssClass = "p20";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlForm @__BuildControlocform() {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            this.ocform = @__ctrl;
            @__ctrl.ID = "ocform";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            global::LorriLia.CustomControl.ZenreNoResource __ctrl1;
            __ctrl1 = this.@__BuildControlZenreNoResource1();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            global::LorriLia.Component.Web.UI.OCScriptManager __ctrl2;
            __ctrl2 = this.@__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            global::ASP.desktop_email_menus_ascx __ctrl3;
            __ctrl3 = this.@__BuildControlmenuup();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <table class=\"topgap\">\r\n        <tr>\r\n            <td>\r\n             <h6>Create a Mailing List</h6>  \r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n                "));
            global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl4;
            __ctrl4 = this.@__BuildControlloc2();
            @__parser.AddParsedSubObject(__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n                "));
            global::ASP.usercontrol_notify_ascx __ctrl5;
            __ctrl5 = this.@__BuildControlnotifyMsg();
            @__parser.AddParsedSubObject(__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            global::System.Web.UI.WebControls.Label __ctrl6;
            __ctrl6 = this.@__BuildControllblMessage();
            @__parser.AddParsedSubObject(__ctrl6);
            // Resource slice offset 1316, length 510, placed between the message label and the
            // list-picker label. It ends at 1826.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(1316, 510, true));
            global::System.Web.UI.WebControls.Localize __ctrl7;
            __ctrl7 = this.@__BuildControlloc3();
            @__parser.AddParsedSubObject(__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(":\r\n                                    </td>\r\n                                    <td  style=\"width: 150px;\">\r\n                                        "));
            global::System.Web.UI.WebControls.DropDownList __ctrl8;
            __ctrl8 = this.@__BuildControlddlMailingList();
            @__parser.AddParsedSubObject(__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td >\r\n                                        "));
            global::LorriLia.Component.Web.UI.OcShortMediumButton __ctrl9;
            __ctrl9 = this.@__BuildControlbtnManageList();
            @__parser.AddParsedSubObject(__ctrl9);
            // Closes the picker row and its nested tables before tblMailList is added, so that
            // table renders below the picker.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                </tr>\r\n                            </table>\r\n                        </td>\r\n                    </tr>\r\n                </table>\r\n                "));
            global::System.Web.UI.HtmlControls.HtmlTable __ctrl10;
            __ctrl10 = this.@__BuildControltblMailList();
            @__parser.AddParsedSubObject(__ctrl10);
            // Slice offset 1826, length 354, ends at 2180; it is the last resource slice read on
            // this page. Each slice starts where the one before it ends, so changing a length
            // means shifting every offset that follows.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(1826, 354, true));
            global::LorriLia.Component.Web.UI.OCGrid __ctrl11;
            __ctrl11 = this.@__BuildControlgrdMailingLists();
            @__parser.AddParsedSubObject(__ctrl11);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n                <table>\r\n                    <tr>\r\n                        <td>\r\n                            "));
            global::LorriLia.Component.Web.UI.OcSmallButton __ctrl12;
            __ctrl12 = this.@__BuildControlhypCancel();
            @__parser.AddParsedSubObject(__ctrl12);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                </table>\r\n            </td>\r\n        </tr>\r\n    </table>\r\n    "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlBody() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("body");
            this.Body = @__ctrl;
            @__ctrl.ID = "Body";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            global::System.Web.UI.HtmlControls.HtmlForm __ctrl1;
            __ctrl1 = this.@__BuildControlocform();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(global::ASP.desktop_email_options_mailinglist_aspx @__ctrl) {
            this.InitializeCulture();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.1//EN\" \"http://www.w3.org/TR/xhtml11" +
                        "/DTD/xhtml11.dtd\">\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            global::System.Web.UI.HtmlControls.HtmlHead __ctrl1;
            __ctrl1 = this.@__BuildControlhead();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl2;
            __ctrl2 = this.@__BuildControlBody();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</html>\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Must run before the tree is built, because the resource-based literals created
            // during the build read from this block, starting at offset 0.
            base.SetStringResourcePointer(global::ASP.desktop_email_options_mailinglist_aspx.@__stringResource, 0);
            // Builds the controls into this instance. After this call the control fields are
            // populated, so later lifecycle stages can use them.
            this.@__BuildControlTree(this);
            // Attaches the dependency list prepared in the constructor to this instance.
            this.AddWrappedFileDependencies(global::ASP.desktop_email_options_mailinglist_aspx.@__fileDependencies);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            // Returns a fixed number instead of computing one, so the value is the same for every
            // instance and every request.
            return 517217474;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            // Passes the request to the base page pipeline unchanged. The class carries
            // IRequiresSessionState, so session state is available once page events run.
            base.ProcessRequest(context);
        }
    }
}
