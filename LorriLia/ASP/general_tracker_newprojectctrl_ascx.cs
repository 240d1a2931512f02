/*
 * Builds the server-side control tree of the user control at
 * "~/general/tracker/newProjectCtrl.ascx", which extends NewProjectCtrl. The form it builds has a
 * notification area, a hidden guard warning, a required name box, an auto-posting radio list, a
 * file input, a combobox, a Create button and a Cancel link. FrameworkInitialize calls
 * __BuildControlTree, which adds literal HTML fragments and child controls in document order. Each
 * __BuildControlX method creates one control, stores it in the matching field declared in
 * NewProjectCtrl, sets its ID and properties, and returns it so the parent can add it. Because
 * those fields are filled during initialization, base-class code reading txtProjName, radList or
 * btnCreate later in the page lifecycle finds them assigned.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using LorriLia.General;
    using LorriLia.General.Tracker;
    using LorriLia.Component.Web.UI;
    using Telerik.Web.UI;
    using System.Drawing;
    
    
    public class general_tracker_newprojectctrl_ascx : LorriLia.General.Tracker.NewProjectCtrl {
        
        /// <summary>
        /// Static, so shared by every instance; the first constructor call sets it to true and
        /// nothing resets it.
        /// </summary>
        private static bool @__initialized;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public general_tracker_newprojectctrl_ascx() {
            // Relative URLs and resource paths used by this control resolve against this .ascx
            // location rather than the hosting page's.
            this.AppRelativeVirtualPath = "~/general/tracker/newProjectCtrl.ascx";
            if ((global::ASP.general_tracker_newprojectctrl_ascx.@__initialized == false)) {
                global::ASP.general_tracker_newprojectctrl_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Direct cast of Context.Profile: a null profile yields null, and a profile of another
        /// type throws InvalidCastException.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false turns off name-based auto wiring, so methods such as Page_Load are not
        /// hooked up automatically and handlers must be attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Same cast pattern as Profile, giving typed access to the running application object.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private usercontrol_notify_ascx __BuildControlnotifyMsg() {
            usercontrol_notify_ascx __ctrl;
            __ctrl = new usercontrol_notify_ascx();
            notifyMsg = __ctrl;
            ((System.Web.UI.UserControl)(__ctrl)).InitializeAsUserControl(this.Page);
            __ctrl.ID = "notifyMsg";

            return __ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private usercontrol_guardwarning_ascx __BuildControlfree() {
            usercontrol_guardwarning_ascx __ctrl;
            __ctrl = new usercontrol_guardwarning_ascx();
            free = __ctrl;
            ((System.Web.UI.UserControl)(__ctrl)).InitializeAsUserControl(this.Page);
            __ctrl.ID = "free";
            __ctrl.Visible = false;
            return __ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlloc2() {
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl;

            __ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("label");
            loc2 = __ctrl;
            __ctrl.ID = "loc2";
            __ctrl.Attributes["class"] = "screen-description";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Select a Binder Name and Template."));
        return __ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlloc3() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            loc3 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "loc3";
            __ctrl.Attributes["Style"] = "color: red";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("*Name:"));
            return __ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtProjName() {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            txtProjName = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "txtProjName";
            __ctrl.MaxLength = 40;
            __ctrl.Attributes["Style"] = "width:325px";
            return __ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RequiredFieldValidator __BuildControlvalTxtProjNameReq() {
            System.Web.UI.WebControls.RequiredFieldValidator __ctrl;
            __ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            valTxtProjNameReq = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "valTxtProjNameReq";
            // The leading <br /> pushes the message onto the line below the text box.
            __ctrl.ErrorMessage = "<br />*Binder name cannot be empty";
            __ctrl.ForeColor = System.Drawing.Color.Red;
            __ctrl.ControlToValidate = "txtProjName";
            // With client script off, an empty or whitespace-only name is caught only when
            // server-side validation runs after a postback.
            __ctrl.EnableClientScript = false;
            // Dynamic display takes no layout space until the message is shown.
            __ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            return __ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlloc4() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            loc4 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "loc4";
            __ctrl.Attributes["Style"] = "color: red;";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("*Type:"));
            return __ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControlcellType() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            cellType = __ctrl;
            __ctrl.ID = "cellType";
            __ctrl.Attributes["style"] = "text-align: right !important; white-space: nowrap";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
             __parser.AddParsedSubObject(__BuildControlloc4());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RadioButtonList __BuildControlradList() {
            System.Web.UI.WebControls.RadioButtonList __ctrl;
            __ctrl = new System.Web.UI.WebControls.RadioButtonList();
            radList = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.AutoPostBack = true;
            __ctrl.ID = "radList";
            return __ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlInputFile __BuildControlfileUpload() {
            System.Web.UI.HtmlControls.HtmlInputFile __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlInputFile();
            fileUpload = __ctrl;
            __ctrl.Attributes["type"] = "file";
            __ctrl.ID = "fileUpload";
            __ctrl.Name = "fileUpload";
            return __ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCCombobox __BuildControlddlProjects() {
            LorriLia.Component.Web.UI.OCCombobox __ctrl;
            __ctrl = new LorriLia.Component.Web.UI.OCCombobox();
            ddlProjects = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "ddlProjects";
            return __ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control2(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        <i class=\"icon-oc-add buttonIcon\"></i>Create&nbsp;\r\n                                    "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OcButton __BuildControlbtnCreate() {
            LorriLia.Component.Web.UI.OcButton __ctrl;
            __ctrl = new LorriLia.Component.Web.UI.OcButton();
            btnCreate = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control2));
            __ctrl.ID = "btnCreate";
            __ctrl.Primary = true;
            __ctrl.Attributes["alternatetext"] = "Create Binder";
            __ctrl.CommandName = "create";
            // View state is off, so any property changed at runtime is not kept across postbacks
            // and must be set again on each request.
            __ctrl.EnableViewState = false;
            __ctrl.ButtonType = Telerik.Web.UI.RadButtonType.StandardButton;
            return __ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink __BuildControlhypCancel() {
            System.Web.UI.WebControls.HyperLink __ctrl;
            __ctrl = new System.Web.UI.WebControls.HyperLink();
            hypCancel = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "hypCancel";
            __ctrl.CssClass = "cancel-link";
            __ctrl.Text = "Cancel";
            return __ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControlcellHelp() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;

            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            cellHelp = __ctrl;
            __ctrl.ID = "cellHelp";
            return __ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldivCellHelp() {
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl;

            __ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            divCellHelp = __ctrl;
            __ctrl.ID = "divCellHelp";
            __ctrl.Attributes["class"] = "p-l-24";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <fieldset>\r\n                        <table>\r\n                            <tr>\r\n                                "));
             __parser.AddParsedSubObject(__BuildControlcellHelp());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </tr>\r\n                        </table>\r\n                    </fieldset>\r\n                "));
            return __ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(global::ASP.general_tracker_newprojectctrl_ascx __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<div>\r\n    <div>\r\n        "));
             __parser.AddParsedSubObject(__BuildControlnotifyMsg());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    </div>\r\n    <div>\r\n        "));
             __parser.AddParsedSubObject(__BuildControlfree());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
             __parser.AddParsedSubObject(__BuildControlloc2());
            // Opens the outer layout table and the inputForm2 fieldset that hold the name, type
            // and upload rows.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    </div>\r\n    <table>\r\n        <tr>\r\n            <td class=\"d-flex\">\r\n                <div>\r\n                    <fieldset class=\"inputForm2\">\r\n                        <table>\r\n                            <tr style=\"display:block\">\r\n                                <td>\r\n                                    "));
                                     __parser.AddParsedSubObject(__BuildControlloc3());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td>\r\n                                    "));
                                     __parser.AddParsedSubObject(__BuildControltxtProjName());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
                                     __parser.AddParsedSubObject(__BuildControlvalTxtProjNameReq());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                            <tr style=\"display:block\">\r\n                                "));
                                 __parser.AddParsedSubObject(__BuildControlcellType());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                <td style=\"padding-top: 0 !important\">\r\n                                    "));
                                     __parser.AddParsedSubObject(__BuildControlradList());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td style=\"height: 1px\">\r\n                                    "));
                                     __parser.AddParsedSubObject(__BuildControlfileUpload());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
                                     __parser.AddParsedSubObject(__BuildControlddlProjects());
            // Closes the input fieldset and opens the separate table that holds the Create button
            // and the Cancel link.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                        </table>\r\n                    </fieldset>\r\n                    <table>\r\n                        <tr>\r\n                            <td>\r\n                                "));
                                 __parser.AddParsedSubObject(__BuildControlbtnCreate());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
                                 __parser.AddParsedSubObject(__BuildControlhypCancel());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                    </table>\r\n                </div>\r\n                "));
                 __parser.AddParsedSubObject(__BuildControldivCellHelp());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n</div>\r\n"));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base initialization runs first, and only then is the tree built, so every
            // control field is set before Init events fire on this control.
            base.FrameworkInitialize();
            __BuildControlTree(this);
        }
    }
}
