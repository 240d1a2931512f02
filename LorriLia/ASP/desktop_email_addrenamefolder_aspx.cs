/*
 * Builds the server-side control tree for a page where the user types a folder name, can tick a
 * checkbox to enable a folder picker for nesting, and then saves, renames or cancels; the page
 * logic itself is inherited from Email.AddRenameFolder. The first constructor call computes a
 * dependency list once and stores it in static fields, and each instance attaches it later in
 * FrameworkInitialize. FrameworkInitialize calls __BuildControlTree, which adds the head and then
 * the form; the form builder calls one builder per control in markup order, and each builder
 * stores its control in an inherited field. The page also writes client script that closes a
 * hosting RadWindow and reloads its opener, and that enables or disables the folder combobox when
 * the checkbox changes.
 */
using Email;
using LorriLia.Component.Web.UI;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace ASP
{
    /// <summary>
    /// Implementing IRequiresSessionState gives this handler read/write session access, and
    /// IHttpHandler lets it serve requests directly through ProcessRequest.
    /// </summary>
    public class desktop_email_addrenamefolder_aspx : Email.AddRenameFolder, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler
    {
        /// <summary>
        /// Static, so it is shared by every instance of the page; the first constructor sets it to
        /// true after filling __fileDependencies.
        /// </summary>
        private static bool @__initialized;

        /// <summary>
        /// Holds the wrapped form of the dependency paths. It is computed once and reused by every
        /// later instance in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public desktop_email_addrenamefolder_aspx()
        {
            // Set before the dependency block, so the path is in place for every instance,
            // including the first one that computes the dependencies.
            this.AppRelativeVirtualPath = "~/Desktop/Email/AddRenameFolder.aspx";
            // Only the first construction builds the list; later instances skip this block and
            // reuse the static value.
            if ((desktop_email_addrenamefolder_aspx.@__initialized == false))
            {
                string[] dependencies;
                // Two entries: the page markup itself and the notify user control that the form
                // embeds.
                dependencies = new string[2];
                dependencies[0] = "~/Desktop/Email/AddRenameFolder.aspx";
                dependencies[1] = "~/UserControl/Notify.ascx";
                desktop_email_addrenamefolder_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                desktop_email_addrenamefolder_aspx.@__initialized = true;
            }
        }

        /// <summary>
        /// A direct cast, so a profile object of another type throws InvalidCastException, while a
        /// null profile comes back as null.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile
        {
            get
            {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }

        /// <summary>
        /// Returning false turns off name-based wiring of Page_Load-style handlers, so any handler
        /// must be attached explicitly in code.
        /// </summary>
        protected override bool SupportAutoEvents
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Hides the base property with a version typed as global_asax. The cast throws if the
        /// running application object is of another type.
        /// </summary>
        protected global::global_asax ApplicationInstance
        {
            get
            {
                return ((global::global_asax)(this.Context.ApplicationInstance));
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTitle __BuildControl__control3()
        {
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTitle();
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlHead __BuildControl__control2()
        {
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            // The head gets an empty title element and nothing else, so any title text has to be
            // assigned at run time.
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlHead("head");
            global::System.Web.UI.HtmlControls.HtmlTitle __ctrl1;
            __ctrl1 = this.__BuildControl__control3();
            @__ctrl.Controls.Add(__ctrl1);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCScriptManager __BuildControlRadScriptManager1()
        {
            global::LorriLia.Component.Web.UI.OCScriptManager @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCScriptManager();
            // The field is assigned before the ID is set and before the control joins the tree, so
            // inherited code can reach it through RadScriptManager1.
            this.RadScriptManager1 = @__ctrl;
            @__ctrl.ID = "RadScriptManager1";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCCodeBlock __BuildControl__control4()
        {
            global::LorriLia.Component.Web.UI.OCCodeBlock @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCCodeBlock();
            // The block holds no child controls; its output is written by the delegate at render
            // time, after the whole tree exists and client IDs are final.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Render__control4));
            return @__ctrl;
        }

        private void __Render__control4(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer)
        {
            // GetRadWindow looks for the hosting dialog first on window.radWindow and then on the
            // frame element, and returns null if neither exists. CloseModal reloads the opener's
            // page right away and defers the close with a zero timeout. RadWindowClose reloads the
            // current page by assigning its own location.
            __w.Write("\r\n            <script type=\"text/javascript\">" +
                    "\r\n                function GetRadWindow() {" +
                    "\r\n                    var oWindow = null;" +
                    "\r\n                    if (window.radWindow)" +
                    "\r\n                        oWindow = window.radWindow;" +
                    "\r\n                    else if (window.frameElement && window.frameElement.radWindow)" +
                    "\r\n                        oWindow = window.frameElement.radWindow;" +
                    "\r\n                    return oWindow;" +
                    "\r\n                }" +
                    "\r\n" +
                    "\r\n                function CloseModal() {" +
                    "\r\n                    setTimeout(function () {" +
                    "\r\n                        GetRadWindow().close();" +
                    "\r\n                    }, 0);" +
                    "\r\n                    GetRadWindow().BrowserWindow.location.reload();" +
                    "\r\n                }" +
                    "\r\n" +
                    "\r\n                function RadWindowClose(sender, args) {" +
                    "\r\n                    window.location = window.location;" +
                    "\r\n                }" +
                    "\r\n" +
                    "\r\n                function oncheckedchanged(chkHideShowDdl) {" +
                    "\r\n                    var comboBox = $find(\'");
            // Writes the combobox's rendered client ID into the script, so $find locates the right
            // client object even inside naming containers. ddlFolders is built later in the form
            // than this block, but it is already set because rendering only starts after the whole
            // tree is built.
            __w.Write(((System.Web.UI.Control)(ddlFolders)).ClientID);
            __w.Write("\');" +
                    "\r\n                    if (chkHideShowDdl.checked) {" +
                    "\r\n                        comboBox.enable(true);" +
                    "\r\n                    }" +
                    "\r\n                    else {" +
                    "\r\n                        comboBox.disable(true);" +
                    "\r\n                    }" +
                    "\r\n                }" +
                    "\r\n            </script>" +
                    "\r\n        ");
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private usercontrol_notify_ascx __BuildControlnotifyMsg()
        {
            usercontrol_notify_ascx @__ctrl;
            @__ctrl = new usercontrol_notify_ascx();
            this.notifyMsg = @__ctrl;
            // The user control is initialized against this page before it gets its ID and joins
            // the tree, so it can load its own content.
            @__ctrl.InitializeAsUserControl(Page);
            @__ctrl.ID = "notifyMsg";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblTextboxHeader()
        {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblTextboxHeader = @__ctrl;
            // The theme skin is applied first, so the ID and Text assigned after it override any
            // skin value for the same property.
            @__ctrl.ApplyStyleSheetSkin(Page);
            @__ctrl.ID = "lblTextboxHeader";
            @__ctrl.Text = "Please enter new folder name";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtboxFolderName()
        {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtboxFolderName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(Page);
            @__ctrl.ID = "txtboxFolderName";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControlchkHideShowDdl()
        {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.chkHideShowDdl = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(Page);
            @__ctrl.ID = "chkHideShowDdl";
            // The onclick handler passes the checkbox element to oncheckedchanged in the script
            // block above. The combobox follows the box: checked enables it, unchecked disables
            // it.
            @__ctrl.Attributes["onclick"] = "oncheckedchanged(this)";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblFolderHeader()
        {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblFolderHeader = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(Page);
            @__ctrl.ID = "lblFolderHeader";
            @__ctrl.Text = "Nest folder under";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControlnestedTd()
        {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            // A server-side table cell with its own ID and field, so code can reach the checkbox
            // and its label as one unit. The cell sits inside a plain-markup table row.
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.nestedTd = @__ctrl;
            @__ctrl.ID = "nestedTd";
            // The literals around the checkbox and label keep the markup's whitespace and the
            // trailing colon after the label text.
            @__ctrl.Controls.Add(new System.Web.UI.LiteralControl(" \r\n                        "));
            global::System.Web.UI.WebControls.CheckBox __ctrl1;
            __ctrl1 = this.__BuildControlchkHideShowDdl();
            @__ctrl.Controls.Add(__ctrl1);
            @__ctrl.Controls.Add(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControllblFolderHeader();
            @__ctrl.Controls.Add(__ctrl2);
            @__ctrl.Controls.Add(new System.Web.UI.LiteralControl(":\r\n                    "));
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCCombobox __BuildControlddlFolders()
        {
            global::LorriLia.Component.Web.UI.OCCombobox @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCCombobox();
            this.ddlFolders = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(Page);
            @__ctrl.ID = "ddlFolders";
            // Lets the dropdown list grow wider than the box to fit long folder names.
            @__ctrl.DropDownAutoWidth = global::Telerik.Web.UI.RadComboBoxDropDownAutoWidth.Enabled;
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control5(System.Web.UI.Control __ctrl)
        {
            __ctrl.Controls.Add(new System.Web.UI.LiteralControl(
                                    "\r\n                                <i class=\"icon-oc-save buttonIcon\"></i>Save&nbsp;\r\n                            "));
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OcButton __BuildControlbtnAdd()
        {
            global::LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcButton();
            this.btnAdd = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(Page);
            // The button's content is built by __BuildControl__control5 each time the template is
            // instantiated, giving an icon element followed by the text Save.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control5));
            @__ctrl.ID = "btnAdd";
            // Only this button is marked primary; btnRename, built next, is not.
            @__ctrl.Primary = true;
            @__ctrl.Attributes["alternatetext"] = "Archive";
            // View state is off, so any property changed at run time is not carried across
            // postbacks and must be set again on each request.
            @__ctrl.EnableViewState = false;
            @__ctrl.ButtonType = global::Telerik.Web.UI.RadButtonType.StandardButton;
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control6(System.Web.UI.Control __ctrl)
        {
            __ctrl.Controls.Add(new System.Web.UI.LiteralControl(
                                    "\r\n                                <i class=\"icon-oc-save buttonIcon\"></i>Rename&nbsp;\r\n                            "));
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OcButton __BuildControlbtnRename()
        {
            global::LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcButton();
            this.btnRename = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(Page);
            // Same structure as btnAdd, but its content template comes from
            // __BuildControl__control6, which gives the text Rename.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control6));
            @__ctrl.ID = "btnRename";
            @__ctrl.Attributes["alternatetext"] = "Archive";
            @__ctrl.EnableViewState = false;
            @__ctrl.ButtonType = global::Telerik.Web.UI.RadButtonType.StandardButton;
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton __BuildControlbtnCancel()
        {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            this.btnCancel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(Page);
            @__ctrl.ID = "btnCancel";
            // Rendered as a link styled by the cancel-link class rather than as one of the styled
            // buttons.
            @__ctrl.CssClass = "cancel-link";
            @__ctrl.Text = "Cancel";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlForm __BuildControlform1()
        {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            @__ctrl.ID = "form1";
            @__ctrl.Controls.Add(new System.Web.UI.LiteralControl("\r\n        "));
            global::LorriLia.Component.Web.UI.OCScriptManager __ctrl1;
            // The script manager is the first control added to the form, ahead of the script block
            // and every control that follows it.
            __ctrl1 = this.__BuildControlRadScriptManager1();
            @__ctrl.Controls.Add(__ctrl1);
            @__ctrl.Controls.Add(new System.Web.UI.LiteralControl("\r\n        "));
            global::LorriLia.Component.Web.UI.OCCodeBlock __ctrl2;
            __ctrl2 = this.__BuildControl__control4();
            @__ctrl.Controls.Add(__ctrl2);
            @__ctrl.Controls.Add(new System.Web.UI.LiteralControl("\r\n        <div style=\"padding-left: 20px;\">\r\n            "));
            usercontrol_notify_ascx __ctrl3;
            __ctrl3 = this.__BuildControlnotifyMsg();
            @__ctrl.Controls.Add(__ctrl3);
            // The literals hold the opening and closing table, row and cell tags around each
            // control. Each literal must stay paired with the control it wraps, or the emitted
            // HTML becomes unbalanced.
            @__ctrl.Controls.Add(new System.Web.UI.LiteralControl("\r\n        </div>\r\n        <div>\r\n            <table class=\"topgap\" style=\"padding-left:50px\">\r\n                <tr>\r\n                    <td>\r\n                        "));
            global::System.Web.UI.WebControls.Label __ctrl4;
            __ctrl4 = this.__BuildControllblTextboxHeader();
            @__ctrl.Controls.Add(__ctrl4);
            // The colon after the label text and the markup closing the label's row are emitted
            // here, then the next row is opened for the text box.
            @__ctrl.Controls.Add(new System.Web.UI.LiteralControl(":\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n                    <td>\r\n                        "));
            global::System.Web.UI.WebControls.TextBox __ctrl5;
            __ctrl5 = this.__BuildControltxtboxFolderName();
            @__ctrl.Controls.Add(__ctrl5);
            @__ctrl.Controls.Add(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n                    "));
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl6;
            // This cell supplies its own td element, so the literals on either side only open and
            // close the row.
            __ctrl6 = this.__BuildControlnestedTd();
            @__ctrl.Controls.Add(__ctrl6);
            @__ctrl.Controls.Add(new System.Web.UI.LiteralControl("\r\n                </tr>\r\n                <tr>\r\n                    <td>\r\n                        "));
            global::LorriLia.Component.Web.UI.OCCombobox __ctrl7;
            __ctrl7 = this.__BuildControlddlFolders();
            @__ctrl.Controls.Add(__ctrl7);
            @__ctrl.Controls.Add(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n                    <td style=\"padding-top: 10px\">\r\n                        "));
            global::LorriLia.Component.Web.UI.OcButton __ctrl8;
            // The two buttons and the cancel link share one table cell and render side by side in
            // this order.
            __ctrl8 = this.__BuildControlbtnAdd();
            @__ctrl.Controls.Add(__ctrl8);
            @__ctrl.Controls.Add(new System.Web.UI.LiteralControl("\r\n                        "));
            global::LorriLia.Component.Web.UI.OcButton __ctrl9;
            __ctrl9 = this.__BuildControlbtnRename();
            @__ctrl.Controls.Add(__ctrl9);
            @__ctrl.Controls.Add(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.LinkButton __ctrl10;
            __ctrl10 = this.__BuildControlbtnCancel();
            @__ctrl.Controls.Add(__ctrl10);
            @__ctrl.Controls.Add(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n            </table>\r\n        </div>\r\n    "));
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(desktop_email_addrenamefolder_aspx @__ctrl)
        {
            // Culture is initialized before any control is created, so the controls are built
            // under the request's culture settings.
            this.InitializeCulture();
            // The doctype and opening html tag are plain text ahead of the head control, and the
            // closing body and html tags follow the form.
            @__ctrl.Controls.Add(new System.Web.UI.LiteralControl("\r\n<!DOCTYPE html>\r\n\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            System.Web.UI.HtmlControls.HtmlHead __ctrl1;
            __ctrl1 = this.__BuildControl__control2();
            @__ctrl.Controls.Add(__ctrl1);
            @__ctrl.Controls.Add(new System.Web.UI.LiteralControl("\r\n<body>\r\n    "));
            System.Web.UI.HtmlControls.HtmlForm __ctrl2;
            __ctrl2 = this.__BuildControlform1();
            @__ctrl.Controls.Add(__ctrl2);
            @__ctrl.Controls.Add(new System.Web.UI.LiteralControl("\r\n</body>\r\n</html>\r\n"));
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize()
        {
            // Runs the base initialization first, then builds the tree, then attaches the
            // dependencies; the tree must exist before inherited page logic runs on it.
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            // Attaches the list computed once by the first constructor to this instance.
            this.AddWrappedFileDependencies(desktop_email_addrenamefolder_aspx.@__fileDependencies);
            // The markup turns request validation off for this page (ValidateRequestMode, which Mono
            // lacks); web.config turns it off for the whole site instead.
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode()
        {
            // Returns a fixed value, so every instance of this page reports the same hash code.
            return 1872405101;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context)
        {
            // Adds nothing of its own; request handling runs wholly in the base page.
            base.ProcessRequest(context);
        }
    }
}
namespace __ASP
{
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;


    /// <summary>
    /// Creates instances of the page class through a static method rather than through reflection
    /// on its constructor.
    /// </summary>
    internal class FastObjectFactory_app_web_addrenamefolder_aspx_e950fcf3
    {
        /// <summary>
        /// Private and empty, so this class can never be instantiated; only its static member is
        /// usable.
        /// </summary>
        private FastObjectFactory_app_web_addrenamefolder_aspx_e950fcf3()
        {
        }

        private static object Create_ASP_desktop_email_addrenamefolder_aspx()
        {
            // Runs the page's parameterless constructor, so the first object created through this
            // method also fills the shared dependency list.
            return new ASP.desktop_email_addrenamefolder_aspx();
        }
    }
}
