/*
 * Defines the page class that builds the new-opportunity form's control tree and serves it as an
 * HTTP handler with session access, plus a small factory that constructs that page. Request
 * processing calls FrameworkInitialize, which calls __BuildControlTree; that method builds head
 * and body, and the body builds the form from the __BuildControl* helpers. Each helper creates one
 * control, stores it in the matching inherited field, sets its properties, and attaches its
 * children through IParserAccessor.AddParsedSubObject. The order of those calls is the order the
 * markup renders in. Two static fields are shared by every instance: the wrapped file-dependency
 * list, filled once by the first constructor, and the string-resource pointer.
 */
namespace ASP {
    using LorriLia.General;
    using LorriLia.General.Metabase;
    using LorriLia.Component.Web.UI;
    using LorriLia.UserControl;
    using Telerik.Web.UI;
    using System.Diagnostics;
    using System.Resources;
    using System.Web;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.Web.Profile;
    using System.Web.UI.WebControls.Expressions;
    
    
    /// <summary>
    /// Inherits the fields it assigns (head, ScriptManager1, notifyMsg, main, btnSave and so on)
    /// from newOpportunity, so the build methods below fill the base class's references.
    /// IRequiresSessionState gives the handler read/write session state.
    /// </summary>
    public class general_metabase_newopportunity_aspx : LorriLia.General.Metabase.newOpportunity, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Set by the first constructor call, so later instances reuse the dependency list instead
        /// of wrapping it again.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Passed to SetStringResourcePointer before the tree is built, because
        /// CreateResourceBasedLiteralControl reads its text from this resource.
        /// </summary>
        private static object __stringResource;
        
        /// <summary>
        /// Holds the wrapped dependency list shared by all instances and attached to each page in
        /// FrameworkInitialize.
        /// </summary>
        private static object __fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public general_metabase_newopportunity_aspx() {
            string[] dependencies;
            // Sets the page's app-relative path on every instance, even when the static dependency
            // list already exists.
            this.AppRelativeVirtualPath = "~/General/Metabase/newOpportunity.aspx";
            // Only the first instance builds the list. The list covers the page plus the three
            // user controls it embeds, so a change to any of the four files is tracked as a
            // dependency of this page.
            if ((ASP.general_metabase_newopportunity_aspx.__initialized == false)) {
                dependencies = new string[4];
                dependencies[0] = "~/General/Metabase/newOpportunity.aspx";
                dependencies[1] = "~/UserControl/Notify.ascx";
                dependencies[2] = "~/general/metabase/widgets.ascx";
                dependencies[3] = "~/UserControl/datetimeui1.ascx";
                ASP.general_metabase_newopportunity_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                ASP.general_metabase_newopportunity_aspx.__initialized = true;
            }
        }
        
        /// <summary>
        /// Casts the context's profile to DefaultProfile. The cast throws if the configured profile
        /// object is of a different type.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false switches off by-name wiring of Page_* methods, so lifecycle code runs
        /// only through overrides or handlers subscribed explicitly.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Casts the running application object to global_asax. The cast fails if the application
        /// instance is of another type.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTitle __BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlTitle __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlHead __BuildControlhead() {
            System.Web.UI.HtmlControls.HtmlHead __ctrl;
            global::System.Web.UI.HtmlControls.HtmlTitle __ctrl1;
            System.Web.UI.IParserAccessor __parser;
            // The head is stored in the inherited field before its title child is attached, so the
            // head and its title are one subtree when it is returned.
            __ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            this.head = __ctrl;
            __ctrl.ID = "head";
            __ctrl1 = this.__BuildControl__control2();
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCScriptManager __BuildControlScriptManager1() {
            LorriLia.Component.Web.UI.OCScriptManager __ctrl;
            __ctrl = new LorriLia.Component.Web.UI.OCScriptManager();
            this.ScriptManager1 = __ctrl;
            __ctrl.ID = "ScriptManager1";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.PlaceHolder __BuildControlmenuup() {
            System.Web.UI.WebControls.PlaceHolder __ctrl;
            __ctrl = new System.Web.UI.WebControls.PlaceHolder();
            this.menuup = __ctrl;
            __ctrl.ID = "menuup";
            return __ctrl;
        }
        
        /// <summary>
        /// The user control is initialised against this page before its ID and properties are set.
        /// It starts hidden with a fixed error message, so it shows only when code sets Visible to
        /// true.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private usercontrol_notify_ascx __BuildControlnotifyMsg() {
            usercontrol_notify_ascx __ctrl;
            __ctrl = new usercontrol_notify_ascx();
            this.notifyMsg = __ctrl;
            __ctrl.InitializeAsUserControl(this.Page);
            __ctrl.ID = "notifyMsg";
            __ctrl.Text = "There are errors, please look below for description";
            __ctrl.Visible = false;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblEntity() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.lblEntity = __ctrl;
            // The skin is applied before ID and other properties are set, so values set afterwards
            // override skin values.
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "lblEntity";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblName() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.lblName = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "lblName";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private general_metabase_widgets_ascx __BuildControlmain() {
            general_metabase_widgets_ascx __ctrl;
            __ctrl = new general_metabase_widgets_ascx();
            this.main = __ctrl;
            // formName "metaForm" is the only setting the widgets control gets here. Anything it
            // does with that name lies inside the control.
            __ctrl.InitializeAsUserControl(this.Page);
            __ctrl.ID = "main";
            __ctrl.formName = "metaForm";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OcSmallButton __BuildControlbtnSave() {
            LorriLia.Component.Web.UI.OcSmallButton __ctrl;
            __ctrl = new LorriLia.Component.Web.UI.OcSmallButton();
            this.btnSave = __ctrl;
            // Skin first, then explicit CssClass, icon and text, so these explicit values win over
            // the theme.
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "btnSave";
            __ctrl.CssClass = "light-m2";
            __ctrl.SetAttribute("AlternateText", "Save");
            // With view state off, the button's properties are not round-tripped. They are set
            // again from this method on every request.
            __ctrl.EnableViewState = false;
            __ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/Save.gif";
            __ctrl.Text = "Save";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OcSmallButton __BuildControlbtnCancel() {
            LorriLia.Component.Web.UI.OcSmallButton __ctrl;
            __ctrl = new LorriLia.Component.Web.UI.OcSmallButton();
            this.btnCancel = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "btnCancel";
            __ctrl.CssClass = "light-m2";
            __ctrl.SetAttribute("AlternateText", "Cancel");
            // The Cancel button mirrors Save: the same skin order, CSS class and no view state,
            // but a different icon and label.
            __ctrl.EnableViewState = false;
            __ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/cancel.gif";
            __ctrl.Text = "Cancel";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control6() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            global::System.Web.UI.LiteralControl __ctrl1;
            global::LorriLia.Component.Web.UI.OcSmallButton __ctrl2;
            global::System.Web.UI.LiteralControl __ctrl3;
            global::LorriLia.Component.Web.UI.OcSmallButton __ctrl4;
            global::System.Web.UI.LiteralControl __ctrl5;
            System.Web.UI.IParserAccessor __parser;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "light-m2");
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __ctrl1 = new System.Web.UI.LiteralControl();
            __ctrl1.Text = "\r\n\t\t\t\t\t";
            __parser.AddParsedSubObject(__ctrl1);
            __ctrl2 = this.__BuildControlbtnSave();
            __parser.AddParsedSubObject(__ctrl2);
            __ctrl3 = new System.Web.UI.LiteralControl();
            __ctrl3.Text = "\r\n";
            __parser.AddParsedSubObject(__ctrl3);
            __ctrl4 = this.__BuildControlbtnCancel();
            __parser.AddParsedSubObject(__ctrl4);
            __ctrl5 = new System.Web.UI.LiteralControl();
            __ctrl5.Text = "\r\n\r\n\t\t\t\t ";
            __parser.AddParsedSubObject(__ctrl5);
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control5(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control6();
            __ctrl.Add(__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control4() {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control5(__ctrl.Cells);
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control3(System.Web.UI.HtmlControls.HtmlTableRowCollection __ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl1;
            __ctrl1 = this.__BuildControl__control4();
            __ctrl.Add(__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTable __BuildControlTable1() {
            System.Web.UI.HtmlControls.HtmlTable __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTable();
            this.Table1 = __ctrl;
            __ctrl.CellPadding = 2;
            __ctrl.CellSpacing = 2;
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "width: 100%");
            __ctrl.ID = "Table1";
            this.__BuildControl__control3(__ctrl.Rows);
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlForm __BuildControlocform() {
            System.Web.UI.HtmlControls.HtmlForm __ctrl;
            global::System.Web.UI.LiteralControl __ctrl1;
            global::LorriLia.Component.Web.UI.OCScriptManager __ctrl2;
            global::System.Web.UI.LiteralControl __ctrl3;
            global::System.Web.UI.WebControls.PlaceHolder __ctrl4;
            global::System.Web.UI.LiteralControl __ctrl5;
            global::ASP.usercontrol_notify_ascx __ctrl6;
            global::System.Web.UI.LiteralControl __ctrl7;
            global::System.Web.UI.WebControls.Label __ctrl8;
            global::System.Web.UI.LiteralControl __ctrl9;
            global::System.Web.UI.WebControls.Label __ctrl10;
            global::System.Web.UI.LiteralControl __ctrl11;
            global::ASP.general_metabase_widgets_ascx __ctrl12;
            global::System.Web.UI.LiteralControl __ctrl13;
            global::System.Web.UI.HtmlControls.HtmlTable __ctrl14;
            global::System.Web.UI.LiteralControl __ctrl15;
            System.Web.UI.IParserAccessor __parser;
            // Builds the form and attaches its children in render order: script manager, resource
            // literal, menuup placeholder, notification, the entity and name labels, the widgets
            // control, then the button table.
            __ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.ocform = __ctrl;
            __ctrl.ID = "ocform";
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __ctrl1 = new System.Web.UI.LiteralControl();
            __ctrl1.Text = "\r\n";
            __parser.AddParsedSubObject(__ctrl1);
            __ctrl2 = this.__BuildControlScriptManager1();
            __parser.AddParsedSubObject(__ctrl2);
            // Creates a literal from the string resource: 304 characters starting at offset 0. It
            // relies on SetStringResourcePointer having run before this method.
            __ctrl3 = this.CreateResourceBasedLiteralControl(0, 304, true);
            __parser.AddParsedSubObject(__ctrl3);
            __ctrl4 = this.__BuildControlmenuup();
            __parser.AddParsedSubObject(__ctrl4);
            __ctrl5 = new System.Web.UI.LiteralControl();
            // This markup closes a cell, row and table left open by the preceding content, then
            // opens the "topgap" table that wraps the notification and the form body.
            __ctrl5.Text = "\r\n\t\t\t</td>\r\n\t\t </tr>\r\n\t\t</table>\r\n\t\t<table class=\"topgap\">\r\n\t\t <tr>\r\n\t\t\t<td>\r\n\t\t\t ";
            __parser.AddParsedSubObject(__ctrl5);
            __ctrl6 = this.__BuildControlnotifyMsg();
            __parser.AddParsedSubObject(__ctrl6);
            __ctrl7 = new System.Web.UI.LiteralControl();
            __ctrl7.Text = "\r\n\t\t\t</td>\r\n\t\t </tr>\r\n\t\t <tr>\r\n\t\t\t<td class=\"clear-l1\">\r\n\t\t\t <b>";
            __parser.AddParsedSubObject(__ctrl7);
            __ctrl8 = this.__BuildControllblEntity();
            __parser.AddParsedSubObject(__ctrl8);
            __ctrl9 = new System.Web.UI.LiteralControl();
            // Bold entity label, a colon and a non-breaking space, then the name label, which
            // gives output like "Entity: Name" once code fills both labels.
            __ctrl9.Text = "</b>:&nbsp;\r\n\t\t\t ";
            __parser.AddParsedSubObject(__ctrl9);
            __ctrl10 = this.__BuildControllblName();
            __parser.AddParsedSubObject(__ctrl10);
            __ctrl11 = new System.Web.UI.LiteralControl();
            __ctrl11.Text = "</td>\r\n\t\t </tr>\r\n\t\t <tr>\r\n\t\t\t<td>\r\n\t\t\t ";
            __parser.AddParsedSubObject(__ctrl11);
            __ctrl12 = this.__BuildControlmain();
            __parser.AddParsedSubObject(__ctrl12);
            __ctrl13 = new System.Web.UI.LiteralControl();
            __ctrl13.Text = "\r\n\t\t\t ";
            __parser.AddParsedSubObject(__ctrl13);
            __ctrl14 = this.__BuildControlTable1();
            __parser.AddParsedSubObject(__ctrl14);
            __ctrl15 = new System.Web.UI.LiteralControl();
            // Closes every cell, row and table still open, so the form's markup ends balanced
            // inside the form tag.
            __ctrl15.Text = "\r\n\t\t\t</td>\r\n\t\t </tr>\r\n\t\t</table>\r\n\t </td>\r\n\t</tr>\r\n </table>\r\n";
            __parser.AddParsedSubObject(__ctrl15);
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlBody() {
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl;
            global::System.Web.UI.LiteralControl __ctrl1;
            global::System.Web.UI.HtmlControls.HtmlForm __ctrl2;
            global::System.Web.UI.LiteralControl __ctrl3;
            System.Web.UI.IParserAccessor __parser;
            __ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("body");
            // The body is stored in the Body field and given an ID, so code can reach it by
            // reference or by FindControl.
            this.Body = __ctrl;
            __ctrl.ID = "Body";
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __ctrl1 = new System.Web.UI.LiteralControl();
            __ctrl1.Text = "\r\n";
            __parser.AddParsedSubObject(__ctrl1);
            __ctrl2 = this.__BuildControlocform();
            __parser.AddParsedSubObject(__ctrl2);
            __ctrl3 = new System.Web.UI.LiteralControl();
            __ctrl3.Text = "\r\n";
            __parser.AddParsedSubObject(__ctrl3);
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(general_metabase_newopportunity_aspx __ctrl) {
            global::System.Web.UI.LiteralControl __ctrl1;
            global::System.Web.UI.HtmlControls.HtmlHead __ctrl2;
            global::System.Web.UI.LiteralControl __ctrl3;
            global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl4;
            global::System.Web.UI.LiteralControl __ctrl5;
            System.Web.UI.IParserAccessor __parser;
            this.InitializeCulture();
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __ctrl1 = new System.Web.UI.LiteralControl();
            __ctrl1.Text = "\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.1//EN\" \"http://www.w3.org/TR/xhtml11" +
                "/DTD/xhtml11.dtd\">\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n";
            __parser.AddParsedSubObject(__ctrl1);
            __ctrl2 = this.__BuildControlhead();
            __parser.AddParsedSubObject(__ctrl2);
            __ctrl3 = new System.Web.UI.LiteralControl();
            __ctrl3.Text = "\r\n";
            __parser.AddParsedSubObject(__ctrl3);
            __ctrl4 = this.__BuildControlBody();
            __parser.AddParsedSubObject(__ctrl4);
            __ctrl5 = new System.Web.UI.LiteralControl();
            __ctrl5.Text = "\r\n</html>\r\n\r\n";
            __parser.AddParsedSubObject(__ctrl5);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            // The order matters: base initialisation, then the resource pointer that the form's
            // resource literal needs, then the tree, then the dependencies. Building the tree
            // before the pointer is set would break CreateResourceBasedLiteralControl.
            base.FrameworkInitialize();
            this.SetStringResourcePointer(ASP.general_metabase_newopportunity_aspx.__stringResource, 0);
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(ASP.general_metabase_newopportunity_aspx.__fileDependencies);
            // Turns on request validation for this request. When form, query string or cookie
            // values are later read, input the framework flags as potentially dangerous raises
            // HttpRequestValidationException.
            this.Request.ValidateInput();
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return -466037121;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}

namespace __ASP {
    /// <summary>
    /// A holder for the static creation method. The private constructor keeps the class itself from
    /// being instantiated outside it.
    /// </summary>
    internal class FastObjectFactory_app_web_newopportunity_aspx_7b26d7d1 {
        
        private FastObjectFactory_app_web_newopportunity_aspx_7b26d7d1() {
        }
        
        /// <summary>
        /// Each call returns a new page. The constructor runs every time, but the dependency list
        /// is built only on the first call in the process.
        /// </summary>
        private static object Create_ASP_general_metabase_newopportunity_aspx() {
            return new ASP.general_metabase_newopportunity_aspx();
        }
    }
}
#pragma warning restore 1591
