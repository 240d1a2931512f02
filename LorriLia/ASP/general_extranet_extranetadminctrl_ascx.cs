using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.Profile;

namespace ASP {
    public class general_extranet_extranetadminctrl_ascx : LorriLia.General.Extranet.ExtranetAdminCtrl {
        
        /// <summary>
        /// Static, so it is shared by every instance in the application domain; the first
        /// constructor call sets it to true and later calls leave it as it is.
        /// </summary>
        private static bool @__initialized;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public general_extranet_extranetadminctrl_ascx() {
            // Relative and "~" URLs used by this control and its children are resolved against
            // this path, so it must match where the markup lives.
            this.AppRelativeVirtualPath = "~/general/extranet/extranetadminctrl.ascx";
            if ((general_extranet_extranetadminctrl_ascx.@__initialized == false)) {
                general_extranet_extranetadminctrl_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Casts the request's profile; a profile object of any other type makes this getter throw
        /// InvalidCastException.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false means methods named like Page_Load are not hooked up to events
        /// automatically; any handler has to be attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Casts to global_asax, so this getter throws if the running application object is of
        /// another type.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Creates the ZenreNoResource control with IsBasicFunctions on; it is not kept in a field,
        /// so it can be reached only through the Controls collection.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.CustomControl.ZenreNoResource __BuildControl__control2() {
            LorriLia.CustomControl.ZenreNoResource @__ctrl;
            @__ctrl = new LorriLia.CustomControl.ZenreNoResource();
            // The stylesheet theme skin is applied before any property is set, so the values set
            // on the following lines take precedence over the skin's values.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.IsBasicFunctions = true;
            return @__ctrl;
        }

        /// <summary>
        /// Creates the notify user control and keeps it in the inherited error field before it is
        /// initialised.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private usercontrol_notify_ascx __BuildControlerror() {
            usercontrol_notify_ascx @__ctrl;
            @__ctrl = new usercontrol_notify_ascx();
            this.error = @__ctrl;
            // Created with new rather than loaded from markup, so InitializeAsUserControl is what
            // binds it to the page and lets it build its own children.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "error";
            return @__ctrl;
        }

        /// <summary>
        /// Logo image; no ImageUrl is set here, so it shows nothing until a URL is assigned.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Image __BuildControlimgOrgLogo() {
            System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Image();
            this.imgOrgLogo = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "imgOrgLogo";
            return @__ctrl;
        }

        /// <summary>
        /// First cell of the logo row: the logo image, with whitespace literals on each side that
        /// keep the rendered HTML layout.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control6() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            System.Web.UI.WebControls.Image __ctrl1 = this.__BuildControlimgOrgLogo();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            return @__ctrl;
        }

        /// <summary>
        /// Template body for the Remove button, an icon element followed by the text "Remove"; it
        /// runs against whatever container the button passes in when it instantiates its
        /// ContentTemplate.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control8(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        <i class=\"icon-oc-delete buttonIcon\"></i>Remove&nbsp;\r\n" +
                        "                                    "));
        }

        /// <summary>
        /// Remove-logo button, kept in btnRemoveLogo; with view state off, its property changes are
        /// not carried across postbacks and must be set again on each request.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OcButton __BuildControlbtnRemoveLogo() {
            LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcButton();
            this.btnRemoveLogo = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control8));
            @__ctrl.ID = "btnRemoveLogo";
            @__ctrl.EnableViewState = false;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("alternatetext", "Remove");
            @__ctrl.ButtonType = Telerik.Web.UI.RadButtonType.StandardButton;
            return @__ctrl;
        }

        /// <summary>
        /// Second cell of the logo row, bottom-aligned so the Remove button lines up with the lower
        /// edge of the logo.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control7() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "vertical-align: bottom");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            LorriLia.Component.Web.UI.OcButton __ctrl2 = this.__BuildControlbtnRemoveLogo();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            return @__ctrl;
        }

        /// <summary>
        /// Adds the cells in order, image first and then button, which is their left-to-right order
        /// in the row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control5(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1 = this.__BuildControl__control6();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2 = this.__BuildControl__control7();
            @__ctrl.Add(__ctrl2);
        }

        /// <summary>
        /// The single row of the logo table; its cells are filled by __BuildControl__control5.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control4() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control5(@__ctrl.Cells);
            return @__ctrl;
        }

        /// <summary>
        /// Gives the logo table its one row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control3(System.Web.UI.HtmlControls.HtmlTableRowCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl1 = this.__BuildControl__control4();
            @__ctrl.Add(__ctrl1);
        }

        /// <summary>
        /// Logo table, kept in tblLogo so the image and Remove button can be shown or hidden as a
        /// unit.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTable __BuildControltblLogo() {
            System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTable();
            this.tblLogo = @__ctrl;
            @__ctrl.ID = "tblLogo";
            this.__BuildControl__control3(@__ctrl.Rows);
            return @__ctrl;
        }

        /// <summary>
        /// File input for uploading a new logo, kept in inpPhotoName; it is 32 characters wide with
        /// MaxLength 100.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlInputFile __BuildControlinpPhotoName() {
            System.Web.UI.HtmlControls.HtmlInputFile @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlInputFile();
            this.inpPhotoName = @__ctrl;
            @__ctrl.Size = 32;
            @__ctrl.MaxLength = 100;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "file");
            @__ctrl.Accept = "image/*";
            @__ctrl.ID = "inpPhotoName";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtLogoUrl() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtLogoUrl = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtLogoUrl";
            // Fixed at 500 pixels, which overrides any width from the skin applied just above.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(500D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtCopyright() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtCopyright = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtCopyright";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(500D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtCopyrightUrl() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtCopyrightUrl = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtCopyrightUrl";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(500D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }

        /// <summary>
        /// Welcome message text box; its width is given as a raw Style attribute rather than
        /// through the Width property the other text boxes use.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtWelcome() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtWelcome = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtWelcome";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "width: 500px");
            return @__ctrl;
        }

        /// <summary>
        /// Template body for the Save button, an icon element followed by the text "Save".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control9(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <i class=\"icon-oc-save buttonBarIcon\"></i>Save&nbsp;\r\n" +
                        "                        "));
        }

        /// <summary>
        /// Save button, kept in btnSave; it is marked Primary and, like Remove, does not keep view
        /// state.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OcButton __BuildControlbtnSave() {
            LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcButton();
            this.btnSave = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control9));
            @__ctrl.ID = "btnSave";
            @__ctrl.Primary = true;
            @__ctrl.EnableViewState = false;
            @__ctrl.ButtonType = Telerik.Web.UI.RadButtonType.StandardButton;
            return @__ctrl;
        }

        /// <summary>
        /// Cancel link with CSS class cancel-link; no NavigateUrl is set here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink __BuildControlhypCancel() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            this.hypCancel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hypCancel";
            @__ctrl.CssClass = "cancel-link";
            @__ctrl.Text = "Cancel";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the whole tree to this control; the order of the AddParsedSubObject calls is the
        /// order in which the pieces render.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(general_extranet_extranetadminctrl_ascx @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // openPopup appends features that hide the status bar, toolbar, menu and location bar,
            // opens the window through windowOpen, focuses it and returns false so a link's own
            // navigation is cancelled. editorCommandExecuted acts only in Chrome: once an editor
            // dialog's frame loads, it clears the content cell's inline CSS and resizes the
            // dialog. The style block zeroes .width under an IE11-only media query and adds 4px of
            // bottom padding to divs inside table cells.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n\r\n<script type=\"text/javascript\">\r\n    function openPopup(url, props) {\r\n        var pr" +
                        "op = props + \',status=no,toolbar=no,menubar=no,location=no\';\r\n        windowOpen" +
                        "(url, \'newWindow\', prop).focus();\r\n        return false;\r\n    }\r\n\r\n\r\n    functio" +
                        "n editorCommandExecuted(editor, args) {\r\n        if (!$telerik.isChrome)\r\n      " +
                        "      return;\r\n        var dialogName = args.get_commandName();\r\n        var dia" +
                        "logWin = editor.get_dialogOpener()._dialogContainers[dialogName];\r\n        if (di" +
                        "alogWin) {\r\n            var cellEl = dialogWin.get_contentElement() || dialogWin.u" +
                        "i.contentCell || dialogWin.ui.content,\r\n                frame = dialogWin.get_cont" +
                        "entFrame();\r\n            frame.onload = function () {\r\n                cellEl.style." +
                        "cssText = \"\";\r\n                dialogWin.autoSize();\r\n            }\r\n        }\r\n " +
                        "   }\r\n</script>\r\n<style>\r\n    /* From: https://stackoverflow.com/a/22085269 - Wor" +
                        "ks only for IE11 */\r\n    @media all and (-ms-high-contrast:none) {\r\n        .width" +
                        " {\r\n            width: 0px !important;\r\n        }\r\n    }\r\n\r\n    table tr td div" +
                        " {\r\n        padding-bottom: 4px;\r\n    }\r\n</style>\r\n\r\n"));
            // The ZenreNoResource control goes first, ahead of the layout markup.
            LorriLia.CustomControl.ZenreNoResource __ctrl1 = this.__BuildControl__control2();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<div class=\"topgap\">\r\n    <table>\r\n        <tr style=\"float: left; margin" +
                        "-bottom: 10px;\">\r\n            <td>\r\n                "));
            // The error notifier sits in its own row above the form fieldset, so its messages
            // appear before the fields.
            usercontrol_notify_ascx __ctrl2 = this.__BuildControlerror();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n    <fieldset class=\"oneColumn" +
                        "Form w-60\">\r\n        <table>\r\n            <tr>\r\n                <td>\r\n              " +
                        "      <div>\r\n                        Logo\r\n                    </div>\r\n          " +
                        "          "));
            // The logo table comes directly under the "Logo" label and above the file input, in
            // the same cell.
            System.Web.UI.HtmlControls.HtmlTable __ctrl3 = this.__BuildControltblLogo();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.HtmlControls.HtmlInputFile __ctrl4 = this.__BuildControlinpPhotoName();
            @__parser.AddParsedSubObject(__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td>\r\n    " +
                        "                <div>\r\n                        Logo custom navigation link (add" +
                        " http:// or https://) \r\n                    </div>\r\n                    <div>" +
                        "\r\n                        "));
            // Each text box is placed inside its own div right after a label div; the literals on
            // both sides close and open the rows.
            System.Web.UI.WebControls.TextBox __ctrl5 = this.__BuildControltxtLogoUrl();
            @__parser.AddParsedSubObject(__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </div>\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n " +
                        "               <td>\r\n                    <div>\r\n                        Copyright T" +
                        "ext\r\n                    </div>\r\n                    <div>\r\n                      " +
                        "  "));
            System.Web.UI.WebControls.TextBox __ctrl6 = this.__BuildControltxtCopyright();
            @__parser.AddParsedSubObject(__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </div>\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n " +
                        "               <td>\r\n                    <div>\r\n                        Copyright U" +
                        "rl (add http:// or https://) \r\n                    </div>\r\n                    <d" +
                        "iv>\r\n                        "));
            System.Web.UI.WebControls.TextBox __ctrl7 = this.__BuildControltxtCopyrightUrl();
            @__parser.AddParsedSubObject(__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </div>\r\n                </td>\r\n            </tr>\r\n\r\n            <tr>\r\n " +
                        "               <td>\r\n                    <div>\r\n                        Welcome Messag" +
                        "e\r\n                    </div>\r\n                    <div>\r\n                       " +
                        " "));
            System.Web.UI.WebControls.TextBox __ctrl8 = this.__BuildControltxtWelcome();
            @__parser.AddParsedSubObject(__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </div>\r\n                </td>\r\n            </tr>\r\n            <" +
                        "tr>\r\n                <td>\r\n                    "));
            // Save and Cancel share the last row, with Cancel rendered after Save.
            LorriLia.Component.Web.UI.OcButton __ctrl9 = this.__BuildControlbtnSave();
            @__parser.AddParsedSubObject(__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.HyperLink __ctrl10 = this.__BuildControlhypCancel();
            @__parser.AddParsedSubObject(__ctrl10);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n        </table>\r\n    </fie" +
                        "ldset>\r\n</div>\r\n\r\n"));
        }
        
        /// <summary>
        /// Runs once per instance, early in the control's lifecycle: the base class initialises
        /// first, then the tree is built, so every field above is set before later events run.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}

namespace __ASP {
    
    
    /// <summary>
    /// Factory holding a static method that creates the control; its private constructor means the
    /// class itself is never instantiated.
    /// </summary>
    internal class FastObjectFactory_app_web_extranetadminctrl_ascx_e707c5c {
        
        private FastObjectFactory_app_web_extranetadminctrl_ascx_e707c5c() {
        }
        
        /// <summary>
        /// Uses the parameterless constructor, which only sets the virtual path; the child controls
        /// are added later, when FrameworkInitialize runs.
        /// </summary>
        private static object Create_ASP_general_extranet_extranetadminctrl_ascx() {
            return new ASP.general_extranet_extranetadminctrl_ascx();
        }
    }
}
