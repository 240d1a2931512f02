/*
 * Builds the server control tree for a page that imports calendar events from an uploaded file.
 * The first instance constructed records which page and user-control files the page depends on.
 * For each request, FrameworkInitialize sets the string resource, assembles the tree, registers
 * those dependencies and turns on request validation. __BuildControlTree creates the head and the
 * body. The body holds one form whose builder creates each child through its own __BuildControl
 * method and places it among literal markup in document order. A factory class in the second
 * namespace creates new page instances.
 */
namespace ASP {
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using LorriLia.Desktop.Calendar;
    using LorriLia.General;
    using LorriLia.CustomControl;
    using Telerik.Web.UI;
    using LorriLia.Component.Web.UI;
    
    
    /// <summary>
    /// Page class built on ImportContacts. IRequiresSessionState gives each request read and write
    /// access to session state, and IHttpHandler lets the page serve requests through
    /// ProcessRequest.
    /// </summary>
    public class desktop_calendar_importcontacts_aspx : LorriLia.Desktop.Calendar.ImportContacts, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        /// <summary>
        /// Casts the current context's profile to DefaultProfile on every access. Nothing is
        /// cached, so each read reflects Context.Profile at that moment.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Gives typed access to the running application object by casting
        /// Context.ApplicationInstance to global_asax.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Returning false means lifecycle handlers are not wired up automatically by method name.
        /// Any Page_Load style handler must be attached explicitly to run.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Static flag shared by all instances. Once the first constructor has filled
        /// __fileDependencies, later constructions skip that work.
        /// </summary>
        private static bool @__initialized;

        /// <summary>
        /// Passed to SetStringResourcePointer before the tree is built. The resource-based literal
        /// controls in the form slice their markup out of this resource.
        /// </summary>
        private static object @__stringResource;

        /// <summary>
        /// Wrapped list of the seven dependency paths, computed once in the constructor and
        /// attached to each instance in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public desktop_calendar_importcontacts_aspx() {
            string[] dependencies;
            // Sets the app-relative path for every instance, including those constructed after
            // initialization has finished.
            this.AppRelativeVirtualPath = "~/Desktop/Calendar/ImportContacts.aspx";
            // Only the first construction builds the dependency array. Later instances reuse the
            // static result.
            if ((global::ASP.desktop_calendar_importcontacts_aspx.@__initialized == false)) {
                // Seven entries: the page itself plus the six user-control files it references.
                dependencies = new string[7];
                dependencies[0] = "~/Desktop/Calendar/ImportContacts.aspx";
                dependencies[1] = "~/general/titleBar.ascx";
                dependencies[2] = "~/desktop/calendar/upcomingEvents.ascx";
                dependencies[3] = "~/UserControl/notfound.ascx";
                dependencies[4] = "~/desktop/calendar/Menus.ascx";
                dependencies[5] = "~/UserControl/Framework/Buttonbar.ascx";
                dependencies[6] = "~/UserControl/FloMenu.ascx";
                // GetWrappedFileDependencies converts the path list into the form that
                // AddWrappedFileDependencies accepts later.
                global::ASP.desktop_calendar_importcontacts_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.desktop_calendar_importcontacts_aspx.@__initialized = true;
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlHead @__BuildControlhead() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            this.head = @__ctrl;
            @__ctrl.ID = "head";
            System.Web.UI.HtmlControls.HtmlTitle __ctrl1 = this.@__BuildControl__control2();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.CustomControl.ZenreNoResource @__BuildControlZenreNoResource1() {
            LorriLia.CustomControl.ZenreNoResource @__ctrl;
            @__ctrl = new LorriLia.CustomControl.ZenreNoResource();
            this.ZenreNoResource1 = @__ctrl;
            // The stylesheet-theme skin is applied before any property is set. Values assigned
            // afterward therefore override the skin. The same order appears in each builder that
            // calls ApplyStyleSheetSkin.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ZenreNoResource1";
            @__ctrl.IsBasicFunctions = true;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCScriptManager @__BuildControlScriptManager1() {
            LorriLia.Component.Web.UI.OCScriptManager @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private desktop_calendar_menus_ascx @__BuildControlmenuup() {
            desktop_calendar_menus_ascx @__ctrl;
            @__ctrl = new desktop_calendar_menus_ascx();
            this.menuup = @__ctrl;
            // InitializeAsUserControl ties the control to this page and runs its own framework
            // initialization. A user control created with new has no child tree until this call is
            // made.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "menuup";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private usercontrol_flomenu_ascx @__BuildControlflo() {
            usercontrol_flomenu_ascx @__ctrl;
            @__ctrl = new usercontrol_flomenu_ascx();
            this.flo = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "flo";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlerrLabel() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.errLabel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.Font.Bold = true;
            @__ctrl.ID = "errLabel";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc1() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc1 = @__ctrl;
            @__ctrl.ID = "loc1";
            @__ctrl.Text = "Import Calendar Events";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc2() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc2 = @__ctrl;
            @__ctrl.ID = "loc2";
            @__ctrl.Text = "Use the <b>Import</b> function to add events to your private events.";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc3() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc3 = @__ctrl;
            @__ctrl.ID = "loc3";
            @__ctrl.Text = "Import";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RadioButton @__BuildControlradVCalendarImport() {
            System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RadioButton();
            this.radVCalendarImport = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "radVCalendarImport";
            @__ctrl.Text = "vCalendar File (*.vcs)";
            @__ctrl.GroupName = "Import";
            @__ctrl.Checked = true;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RadioButton @__BuildControlradCSVImport() {
            System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RadioButton();
            this.radCSVImport = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "radCSVImport";
            @__ctrl.Text = "Comma Separated Values File (*.csv)";
            @__ctrl.GroupName = "Import";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RadioButton @__BuildControlradXmlGroupImport() {
            System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RadioButton();
            this.radXmlGroupImport = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "radXmlGroupImport";
            @__ctrl.GroupName = "Import";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlInputFile @__BuildControlfileUpload() {
            System.Web.UI.HtmlControls.HtmlInputFile @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlInputFile();
            this.fileUpload = @__ctrl;
            System.Web.UI.IAttributeAccessor @__attraccessor = ((System.Web.UI.IAttributeAccessor)(@__ctrl));
            @__attraccessor.SetAttribute("type", "file");
            @__ctrl.ID = "fileUpload";
            @__attraccessor.SetAttribute("class", "clear-m1");
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RadioButton @__BuildControlradXmlPrivateImport() {
            System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RadioButton();
            this.radXmlPrivateImport = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "radXmlPrivateImport";
            @__ctrl.GroupName = "Import";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlInputFile @__BuildControlfileUpload1() {
            System.Web.UI.HtmlControls.HtmlInputFile @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlInputFile();
            this.fileUpload1 = @__ctrl;
            System.Web.UI.IAttributeAccessor @__attraccessor = ((System.Web.UI.IAttributeAccessor)(@__ctrl));
            @__attraccessor.SetAttribute("type", "file");
            @__ctrl.ID = "fileUpload1";
            @__attraccessor.SetAttribute("class", "clear-m1");
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OcSmallButton @__BuildControlbtnImportContinue() {
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcSmallButton();
            this.btnImportContinue = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnImportContinue";
            System.Web.UI.IAttributeAccessor @__attraccessor = ((System.Web.UI.IAttributeAccessor)(@__ctrl));
            // AlternateText is written as a raw attribute through the accessor, not set as a typed
            // property.
            @__attraccessor.SetAttribute("AlternateText", "Select Import file format");
            @__ctrl.EnableViewState = false;
            @__ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/continue.gif";
            @__ctrl.Text = "Continue";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OcSmallButton @__BuildControlhypImportCancel() {
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcSmallButton();
            this.hypImportCancel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hypImportCancel";
            @__ctrl.EnableViewState = false;
            @__ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/cancel.gif";
            @__ctrl.AutoPostBack = false;
            @__ctrl.OnClientClicking = "transferWindow";
            @__ctrl.Text = "Cancel";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblSuccess() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblSuccess = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ForeColor = System.Drawing.Color.Green;
            @__ctrl.Font.Bold = true;
            @__ctrl.ID = "lblSuccess";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlocform() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.ocform = @__ctrl;
            @__ctrl.ID = "ocform";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            LorriLia.CustomControl.ZenreNoResource __ctrl1 = this.@__BuildControlZenreNoResource1();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            LorriLia.Component.Web.UI.OCScriptManager __ctrl2 = this.@__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            desktop_calendar_menus_ascx __ctrl3 = this.@__BuildControlmenuup();
            @__parser.AddParsedSubObject(__ctrl3);
            // Resource literals read a slice of the string resource by offset and length. Each
            // slice starts where the previous one ends: 0+262=262, 262+320=582, 582+567=1149,
            // 1149+433=1582, and 1582+295 ends at 1877.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 262, true));
            usercontrol_flomenu_ascx __ctrl4 = this.@__BuildControlflo();
            @__parser.AddParsedSubObject(__ctrl4);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(262, 320, true));
            System.Web.UI.WebControls.Label __ctrl5 = this.@__BuildControlerrLabel();
            @__parser.AddParsedSubObject(__ctrl5);
            // Plain literal markup that closes the error row and opens the heading cell for loc1.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td class=\"heading\">\r\n                            "));
            System.Web.UI.WebControls.Localize __ctrl6 = this.@__BuildControlloc1();
            @__parser.AddParsedSubObject(__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td class=\"clear-s1\">\r\n                            "));
            System.Web.UI.WebControls.Localize __ctrl7 = this.@__BuildControlloc2();
            @__parser.AddParsedSubObject(__ctrl7);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(582, 567, true));
            System.Web.UI.WebControls.Localize __ctrl8 = this.@__BuildControlloc3();
            @__parser.AddParsedSubObject(__ctrl8);
            // The colon after the Import caption, followed by the cell that holds the vCalendar
            // option.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(":\r\n                                    </td>\r\n                                    <td class=\"light1-m1\">\r\n                                        "));
            System.Web.UI.WebControls.RadioButton __ctrl9 = this.@__BuildControlradVCalendarImport();
            @__parser.AddParsedSubObject(__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td class=\"light1-m1\">\r\n                                        "));
            System.Web.UI.WebControls.RadioButton __ctrl10 = this.@__BuildControlradCSVImport();
            @__parser.AddParsedSubObject(__ctrl10);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td class=\"light1-m1\" nowrap=\"nowrap\">\r\n                                        "));
            System.Web.UI.WebControls.RadioButton __ctrl11 = this.@__BuildControlradXmlGroupImport();
            @__parser.AddParsedSubObject(__ctrl11);
            // Places the first file input on its own line, indented under the XML group option.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        <br />\r\n                                        &nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;File:\r\n                                        "));
            System.Web.UI.HtmlControls.HtmlInputFile __ctrl12 = this.@__BuildControlfileUpload();
            @__parser.AddParsedSubObject(__ctrl12);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td class=\"light1-m1\" nowrap=\"nowrap\">\r\n                                        "));
            System.Web.UI.WebControls.RadioButton __ctrl13 = this.@__BuildControlradXmlPrivateImport();
            @__parser.AddParsedSubObject(__ctrl13);
            // Repeats the same indented File: line for the second file input under the XML private
            // option.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        <br />\r\n                                        &nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;File:\r\n                                        "));
            System.Web.UI.HtmlControls.HtmlInputFile __ctrl14 = this.@__BuildControlfileUpload1();
            @__parser.AddParsedSubObject(__ctrl14);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(1149, 433, true));
            LorriLia.Component.Web.UI.OcSmallButton __ctrl15 = this.@__BuildControlbtnImportContinue();
            @__parser.AddParsedSubObject(__ctrl15);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            LorriLia.Component.Web.UI.OcSmallButton __ctrl16 = this.@__BuildControlhypImportCancel();
            @__parser.AddParsedSubObject(__ctrl16);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td>\r\n                            "));
            System.Web.UI.WebControls.Label __ctrl17 = this.@__BuildControllblSuccess();
            @__parser.AddParsedSubObject(__ctrl17);
            // The last resource slice closes the form's markup after the success label.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(1582, 295, true));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlBody() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("body");
            base.Body = @__ctrl;
            @__ctrl.ID = "Body";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.HtmlControls.HtmlForm __ctrl1 = this.@__BuildControlocform();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.desktop_calendar_importcontacts_aspx @__ctrl) {
            // Culture is set before any control is built, so the controls are created under the
            // request's culture.
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.1//EN\" \"http://www.w3.or" +
                        "g/TR/xhtml11/DTD/xhtml11.dtd\">\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            System.Web.UI.HtmlControls.HtmlHead __ctrl1 = this.@__BuildControlhead();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl2 = this.@__BuildControlBody();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</html>\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // The resource pointer must be set before __BuildControlTree. The form's
            // resource-based literals read from it while the tree is being built.
            this.SetStringResourcePointer(global::ASP.desktop_calendar_importcontacts_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            // Attaches the dependency list cached by the first constructor to this instance.
            this.AddWrappedFileDependencies(global::ASP.desktop_calendar_importcontacts_aspx.@__fileDependencies);
            // Request validation is turned on after the tree is built. Incoming form, query and
            // cookie values are checked when they are read.
            this.Request.ValidateInput();
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 263178609;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
namespace __ASP {
    using System.Web;
    using System.Web.Caching;
    using System.Web.UI;
    using System.IO;
    using LorriLia.Desktop.Calendar;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Drawing;
    using LorriLia.General;
    using LorriLia.CustomControl;
    using Telerik.Web.UI;
    using LorriLia.Component.Web.UI;
    
    /// <summary>
    /// The private constructor blocks instantiation, so the class serves only as a holder for its
    /// static creation method.
    /// </summary>
    internal class FastObjectFactory_app_web_importcontacts_aspx_f6003330 {
        private FastObjectFactory_app_web_importcontacts_aspx_f6003330() {
        }
        
        /// <summary>
        /// Returns a new page instance. Each call runs the page constructor, which sets the virtual
        /// path and, on the first call only, caches the file dependencies.
        /// </summary>
        private static object Create_ASP_desktop_calendar_importcontacts_aspx() {
            return new global::ASP.desktop_calendar_importcontacts_aspx();
        }
    }
}
