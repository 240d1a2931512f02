/*
 * Builds and renders the new-role form: FrameworkInitialize calls __BuildControlTree, which
 * creates each child through its own builder method, stores it in the field inherited from
 * NewRole, and adds it to Controls in a fixed order. The tree then hands rendering to
 * __Render__control1, which writes static HTML around the children and finds them by their index
 * in Controls, so the build order and the render indexes must stay in step. The form takes a role
 * name, checked on the server by reqName, and a description, and ends with a create button and a
 * cancel link.
 */
namespace ASP {
    using System.Diagnostics;
    using System.Drawing;
    using System.Resources;
    using System.Security.Cryptography.X509Certificates;
    using System.Text.RegularExpressions;
    using System.Web;
    using System.Web.Caching;
    using System.Web.UI.HtmlControls;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using Telerik.Web.UI;
    using ASP;
    
    
    /// <summary>
    /// Extends NewRole, so the base class keeps its page logic while this class fills its control
    /// fields with concrete controls and supplies the markup.
    /// </summary>
    public class general_role_newrole_ascx : LorriLia.General.Role.NewRole {

        private static bool __initialized;

        [System.Diagnostics.DebuggerNonUserCode()]
        public general_role_newrole_ascx() {
            // Ties the control to its .ascx path, which ASP.NET uses to resolve app-relative URLs
            // against this control's folder.
            this.AppRelativeVirtualPath = "~/General/Role/NewRole.ascx";
            if ((__initialized == false)) {
                __initialized = true;
            }
        }

        protected System.Web.Profile.DefaultProfile Profile {
            get {
                // The cast throws InvalidCastException if the request's profile is of another
                // type.
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }

        protected global_asax ApplicationInstance {
            get {
                // The cast throws InvalidCastException if the running application object is not a
                // global_asax.
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.CustomControl.ZenreNoResource __BuildControlZenreNoResource1() {
            // Each builder follows one pattern: create the control, store it in the field the base
            // class reads, apply the skin, then set ID and properties, and the caller adds the
            // result to the tree.
            LorriLia.CustomControl.ZenreNoResource @__ctrl;
            @__ctrl = new LorriLia.CustomControl.ZenreNoResource();
            this.ZenreNoResource1 = @__ctrl;
            // The stylesheet skin is applied before the explicit properties below, so those values
            // override the theme.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ZenreNoResource1";
            @__ctrl.IsBasicFunctions = true;
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private usercontrol_notify_ascx __BuildControlnotifyMsg() {
            usercontrol_notify_ascx @__ctrl;
            @__ctrl = new usercontrol_notify_ascx();
            this.notifyMsg = @__ctrl;
            // A user control is prepared for this page the way a declared one is, rather than
            // taking a skin.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "notifyMsg";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControlloc1() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc1 = @__ctrl;
            @__ctrl.ID = "loc1";
            @__ctrl.Text = "Group:";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblGroupName() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblGroupName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblGroupName";
            // No text is set here, so the label renders empty unless its Text is assigned after
            // the tree is built.
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControlloc3() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc3 = @__ctrl;
            @__ctrl.ID = "loc3";
            // loc3 and loc4 bracket maxTitleLen in the render method, giving "(up to 50
            // characters)" when maxTitleLen is 50.
            @__ctrl.Text = "(up to";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControlloc4() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc4 = @__ctrl;
            @__ctrl.ID = "loc4";
            @__ctrl.Text = "characters)";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtRoleName() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtRoleName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtRoleName";
            @__ctrl.CssClass = "w400";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RequiredFieldValidator __BuildControlreqName() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            this.reqName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "reqName";
            // Looked up by ID in the same naming container; changing txtRoleName's ID without this
            // string makes the validator fail with an exception when it checks its properties.
            @__ctrl.ControlToValidate = "txtRoleName";
            // Dynamic display takes no layout space until the check fails.
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            // With client script off, the check runs only on the server, so an empty name needs a
            // postback before the message appears.
            @__ctrl.EnableClientScript = false;
            // The message is rendered as HTML, so the line break puts the text under the asterisk.
            @__ctrl.ErrorMessage = "*<br />Name Cannot Be Empty";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtDescription() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtDescription = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtDescription";
            @__ctrl.CssClass = "w400";
            @__ctrl.Rows = 2;
            // A multiline box with two visible rows.
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            @__ctrl.MaxLength = 255;
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control2(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            // Static markup for the add button; &nbsp; keeps the label spaced from whatever
            // follows.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <i class=\"icon-oc-add-1 buttonIcon\"></i>Add&nbsp;\r\n        "));
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OcButton __BuildControlbutCreate() {
            LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcButton();
            this.butCreate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // The button's inner markup comes from __BuildControl__control2 through this template.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control2));
            @__ctrl.ID = "butCreate";
            @__ctrl.Primary = true;
            // With view state off, the button's state is set afresh from this method on every
            // request instead of being restored from the postback.
            @__ctrl.EnableViewState = false;
            @__ctrl.ButtonType = Telerik.Web.UI.RadButtonType.StandardButton;
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HyperLink __BuildControlhypCancel() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            // No NavigateUrl is set here, so the link has no target unless one is assigned later.
            this.hypCancel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hypCancel";
            @__ctrl.CssClass = "cancel-link";
            @__ctrl.Text = "Cancel";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(general_role_newrole_ascx __ctrl) {
            LorriLia.CustomControl.ZenreNoResource @__ctrl1 = this.__BuildControlZenreNoResource1();
            // The parser interface appends each child to this control's Controls in the order of
            // the calls.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            // This order fixes Controls indexes 0 to 10 used by __Render__control1; inserting or
            // moving a control shifts every later index and puts children in the wrong table
            // cells.
            @__parser.AddParsedSubObject(@__ctrl1);
            usercontrol_notify_ascx @__ctrl2 = this.__BuildControlnotifyMsg();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.WebControls.Localize @__ctrl3 = this.__BuildControlloc1();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.Label @__ctrl4 = this.__BuildControllblGroupName();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.WebControls.Localize @__ctrl5 = this.__BuildControlloc3();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.WebControls.Localize @__ctrl6 = this.__BuildControlloc4();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.WebControls.TextBox @__ctrl7 = this.__BuildControltxtRoleName();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl8 = this.__BuildControlreqName();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.WebControls.TextBox @__ctrl9 = this.__BuildControltxtDescription();
            @__parser.AddParsedSubObject(@__ctrl9);
            LorriLia.Component.Web.UI.OcButton @__ctrl10 = this.__BuildControlbutCreate();
            @__parser.AddParsedSubObject(@__ctrl10);
            System.Web.UI.WebControls.HyperLink @__ctrl11 = this.__BuildControlhypCancel();
            @__parser.AddParsedSubObject(@__ctrl11);
            // Replaces default child rendering so that static HTML can be written between the
            // children.
            __ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Render__control1));
        }

        /// <summary>
        /// parameterContainer is this control, and Controls[n] is the nth child added in
        /// __BuildControlTree; for example, index 6 is txtRoleName and 7 is reqName, which share
        /// one cell.
        /// </summary>
        private void __Render__control1(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            parameterContainer.Controls[0].RenderControl(__w);
            __w.Write("\r\n<div class=\"topgap\">\r\n    ");
            parameterContainer.Controls[1].RenderControl(__w);
            __w.Write("\r\n    <div>\r\n        <fieldset class=\"inputForm w-50\">\r\n            <table>\r\n                <tr>\r\n                    <td>\r\n                        ");
            parameterContainer.Controls[2].RenderControl(__w);
            __w.Write("\r\n                    </td>\r\n                    <td class=\"p-t-12\">\r\n                        ");
            parameterContainer.Controls[3].RenderControl(__w);
            // The red asterisk marks the field that reqName enforces.
            __w.Write("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n                    <td>\r\n                        <span style=\"color: Red\">*");
            __w.Write("Role Name");
            __w.Write("</span> <span class=\"info\">\r\n                            <br />\r\n                            ");
            parameterContainer.Controls[4].RenderControl(__w);
            __w.Write("\r\n                            ");
            // maxTitleLen comes from the base class and is written as text between loc3 and loc4.
            __w.Write(maxTitleLen);
            __w.Write("\r\n                            ");
            parameterContainer.Controls[5].RenderControl(__w);
            __w.Write("\r\n                        </span>\r\n                    </td>\r\n                    <td>\r\n                        ");
            parameterContainer.Controls[6].RenderControl(__w);
            __w.Write("\r\n                        ");
            parameterContainer.Controls[7].RenderControl(__w);
            __w.Write("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n                    <td>\r\n                        ");
            __w.Write("Description");
            __w.Write("\r\n                    </td>\r\n                    <td>\r\n                        ");
            parameterContainer.Controls[8].RenderControl(__w);
            __w.Write("\r\n                    </td>\r\n                </tr>\r\n            </table>\r\n        </fieldset>\r\n    </div>\r\n    ");
            // Index 9 is butCreate and 10 is hypCancel, placed after the fieldset inside the
            // topgap div.
            parameterContainer.Controls[9].RenderControl(__w);
            __w.Write("\r\n    ");
            parameterContainer.Controls[10].RenderControl(__w);
            __w.Write("\r\n</div>\r\n");
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            // The base runs first, then the children are built, so they exist before Init and Load
            // run for this control.
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
