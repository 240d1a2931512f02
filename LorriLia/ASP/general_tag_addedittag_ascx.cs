/*
 * Builds and renders the add/edit-tag form as a user control. FrameworkInitialize calls
 * __BuildControlTree, which creates twelve child controls in a fixed order and stores each one in
 * an inherited AddEditTag field so base-class code can read and change it. It also installs
 * __Render__control1 as the render delegate. That method writes static HTML and a small script
 * around the children, and it fetches each child by its position in Controls. The order of the
 * AddParsedSubObject calls and the indexes used in the render method must therefore stay in step.
 */
using System.Web;
using System.Web.Caching;
using System.Web.DynamicData;
using System.Web.UI.HtmlControls;
using System.Web.Profile;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Telerik.Web.UI;
using LorriLia.Component.Web.UI;
namespace ASP {
    /// <summary>
    /// The class is not partial, so lit11, txtTagName, btnSave and the other assigned fields must
    /// be declared by the base class AddEditTag.
    /// </summary>
    public class general_tag_addedittag_ascx : LorriLia.General.Tag.AddEditTag {
        
        /// <summary>
        /// This static flag is shared by every instance. The constructor only ever moves it from
        /// false to true, and nothing else in this class reads it.
        /// </summary>
        private static bool @__initialized;

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public general_tag_addedittag_ascx() {
            // ASP.NET uses this path to resolve "~"-relative URLs inside the control. It must
            // match the location of the control's markup.
            this.AppRelativeVirtualPath = "~/General/Tag/AddEditTag.ascx";
            if ((ASP.general_tag_addedittag_ascx.@__initialized == false)) {
                ASP.general_tag_addedittag_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Casts the request's profile to DefaultProfile. It only works while a request context
        /// exists, and the cast throws InvalidCastException if the configured profile is of another
        /// type.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false means handlers are not wired by name (such as Page_Load). Any handler
        /// must be attached explicitly, or it never runs.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Casts the running HttpApplication to global_asax. The cast throws if the application
        /// object is of any other type.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControllit11() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.lit11 = @__ctrl;
            @__ctrl.ID = "lit11";
            @__ctrl.Text = "Add/Edit Tag";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private ASP.usercontrol_notify_ascx @__BuildControlnotifyMsg() {
            ASP.usercontrol_notify_ascx @__ctrl;
            @__ctrl = new ASP.usercontrol_notify_ascx();
            this.notifyMsg = @__ctrl;
            // Initializes the nested user control against the current page so its own child tree
            // exists before it is added here.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "notifyMsg";
            // Starts hidden, and an invisible control renders nothing. Controls[1] therefore adds
            // no output until base-class code sets Visible to true.
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControllit12() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.lit12 = @__ctrl;
            @__ctrl.ID = "lit12";
            @__ctrl.Text = "*Tag Name:";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtTagName() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtTagName = @__ctrl;
            // The theme skin is applied before the explicit properties, so Columns and the other
            // values set below override whatever the skin sets.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtTagName";
            @__ctrl.Columns = 40;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControllit13() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.lit13 = @__ctrl;
            @__ctrl.ID = "lit13";
            @__ctrl.Text = "Tag Group:";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlTagGroup() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlTagGroup = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlTagGroup";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onchange", "changeDdl(this)");
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtTagGroup() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtTagGroup = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtTagGroup";
            @__ctrl.Columns = 40;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "background-color:#ccc");
            @__ctrl.Enabled = false;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControllit14() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.lit14 = @__ctrl;
            @__ctrl.ID = "lit14";
            @__ctrl.Text = "Description:";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtDescription() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtDescription = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtDescription";
            // MultiLine renders a textarea of 35 columns by 5 rows instead of a single-line input.
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            @__ctrl.Columns = 35;
            @__ctrl.Rows = 5;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            \t\t<i class=\"icon-oc-save buttonIcon\"></i>Save&nbsp;\r\n            \t"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OcButton @__BuildControlbtnSave() {
            LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcButton();
            this.btnSave = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // The button's content comes from __BuildControl__control2 through this template
            // rather than from a Text value.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control2));
            @__ctrl.ID = "btnSave";
            // Only Save is marked Primary; Delete and Reset leave that property at its default.
            @__ctrl.Primary = true;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("alternatetext", "Save");
            // With view state off, any property changed on this button at run time is not kept
            // across postbacks. It returns to the values set here on each request.
            @__ctrl.EnableViewState = false;
            @__ctrl.ButtonType = Telerik.Web.UI.RadButtonType.SkinnedButton;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control3(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            \t\t<i class=\"icon-oc-delete buttonIcon\"></i>Delete&nbsp;\r\n            \t"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OcButton @__BuildControlbtnDelete() {
            LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcButton();
            this.btnDelete = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // Delete's content is built by __BuildControl__control3 when the template is
            // instantiated.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control3));
            @__ctrl.ID = "btnDelete";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("alternatetext", "Delete");
            @__ctrl.EnableViewState = false;
            @__ctrl.ButtonType = Telerik.Web.UI.RadButtonType.SkinnedButton;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control4(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            \t\t<i class=\"icon-oc-reset buttonIcon\"></i>Reset&nbsp;\r\n            \t"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OcButton @__BuildControlbtnReset() {
            LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcButton();
            this.btnReset = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // Reset's content is built by __BuildControl__control4 when the template is
            // instantiated.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control4));
            @__ctrl.ID = "btnReset";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("alternatetext", "Reset");
            @__ctrl.EnableViewState = false;
            @__ctrl.ButtonType = Telerik.Web.UI.RadButtonType.SkinnedButton;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(ASP.general_tag_addedittag_ascx @__ctrl) {

            // Once a render delegate is set, rendering goes through __Render__control1 instead of
            // writing the children in default order. The children still have to be in Controls for
            // the indexed lookups.
            __ctrl.SetRenderMethodDelegate(new RenderMethod(@__Render__control1));

            System.Web.UI.WebControls.Literal @__ctrl1;
            @__ctrl1 = this.__BuildControllit11();
            System.Web.UI.IParserAccessor @__parser;
            // AddParsedSubObject appends each child to Controls, which fixes the indexes. For
            // example, lit11 becomes 0, notifyMsg 1, txtTagName 3, ddlTagGroup 5 and btnReset 11.
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            ASP.usercontrol_notify_ascx @__ctrl2;
            @__ctrl2 = this.__BuildControlnotifyMsg();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.WebControls.Literal @__ctrl3;
            @__ctrl3 = this.__BuildControllit12();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.TextBox @__ctrl4;
            @__ctrl4 = this.__BuildControltxtTagName();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.WebControls.Literal @__ctrl5;
            @__ctrl5 = this.__BuildControllit13();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.WebControls.DropDownList @__ctrl6;
            @__ctrl6 = this.__BuildControlddlTagGroup();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.WebControls.TextBox @__ctrl7;
            @__ctrl7 = this.__BuildControltxtTagGroup();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.WebControls.Literal @__ctrl8;
            @__ctrl8 = this.__BuildControllit14();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.WebControls.TextBox @__ctrl9;
            @__ctrl9 = this.__BuildControltxtDescription();
            @__parser.AddParsedSubObject(@__ctrl9);
            LorriLia.Component.Web.UI.OcButton @__ctrl10;
            @__ctrl10 = this.__BuildControlbtnSave();
            @__parser.AddParsedSubObject(@__ctrl10);
            LorriLia.Component.Web.UI.OcButton @__ctrl11;
            @__ctrl11 = this.__BuildControlbtnDelete();
            @__parser.AddParsedSubObject(@__ctrl11);
            LorriLia.Component.Web.UI.OcButton @__ctrl12;
            @__ctrl12 = this.__BuildControlbtnReset();
            @__parser.AddParsedSubObject(@__ctrl12);
        }
        
        /// <summary>
        /// parameterContainer is this control. The method first writes the changeDdl script and a
        /// heading div, then the notify control. It then writes a bordered table with one
        /// label/field row for name, group and description, and finally a second table holding the
        /// three buttons.
        /// </summary>
        private void @__Render__control1(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            __w.Write("\r\n\r\n<script type=\"text/javascript\">\r\n    function changeDdl(ddl) {\r\n        var txtId = \'");
            // Uses ClientID rather than ID because the rendered element id carries any
            // naming-container prefix. With the plain ID, getElementById could return null in the
            // browser.
            __w.Write(this.txtTagGroup.ClientID);
            __w.Write("\';\r\n        var objId = document.getElementById(txtId);\r\n        objId.style.backgroundColor = (ddl.se" +
                    "lectedIndex == 1) ? \'#FFF\' : \'#CCC\';\r\n        objId.disabled = (ddl.selectedIndex != 1);\r\n    }" +
                    "\r\n</script>\t\r\n<div style=\"vertical-align:top;margin-bottom:10px\">");
            // Controls[0] is lit11, so together with the colon written next the heading reads
            // "Add/Edit Tag:".
            parameterContainer.Controls[0].RenderControl(__w);
            __w.Write(":</div>\r\n");
            parameterContainer.Controls[1].RenderControl(__w);
            __w.Write("\r\n<table class=\"boxBorder\">\r\n    <tr>\r\n        <td >\r\n            ");
            // Controls[2] and [3] are the required tag-name label and textbox.
            parameterContainer.Controls[2].RenderControl(__w);
            __w.Write("\r\n        </td>\r\n        <td>\r\n            ");
            parameterContainer.Controls[3].RenderControl(__w);
            __w.Write("\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td  style=\"vertical-align:top\">\r\n   " +
                    "         ");
            parameterContainer.Controls[4].RenderControl(__w);
            __w.Write("\r\n        </td>\r\n        <td>\r\n            ");
            // Controls[5] is the dropdown and Controls[6] the group textbox. They share one cell
            // with a line break between them, so the textbox the script toggles sits under its
            // dropdown.
            parameterContainer.Controls[5].RenderControl(__w);
            __w.Write("\r\n            <br />\r\n            ");
            parameterContainer.Controls[6].RenderControl(__w);
            __w.Write("\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td  style=\"vertical-align:top\">\r\n   " +
                    "         ");
            // Controls[7] and [8] are the description label and textarea, with the label cell
            // aligned to the top.
            parameterContainer.Controls[7].RenderControl(__w);
            __w.Write("\r\n        </td>\r\n        <td>\r\n            ");
            parameterContainer.Controls[8].RenderControl(__w);
            __w.Write("\r\n        </td>\r\n    </tr>\r\n</table>\r\n<table>\r\n    <tr>\r\n        <td>\r\n            ");
            // Controls[9], [10] and [11] are Save, Delete and Reset, each in its own cell of one
            // row.
            parameterContainer.Controls[9].RenderControl(__w);
            __w.Write("\r\n        </td>\r\n        <td>\r\n            ");
            parameterContainer.Controls[10].RenderControl(__w);
            __w.Write("\r\n        </td>\r\n        <td>\r\n            ");
            parameterContainer.Controls[11].RenderControl(__w);
            __w.Write("\r\n        </td>\r\n    </tr>\r\n</table>\r\n");
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The tree is built after the base initialization and before the Init phase, so the
            // inherited control fields are set before any base-class lifecycle code reads them.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
namespace __ASP {
    
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class FastObjectFactory_app_web_addedittag_ascx_8ef7bc27 {
        
        /// <summary>
        /// The private constructor means the class is never instantiated; only its static member
        /// matters.
        /// </summary>
        private FastObjectFactory_app_web_addedittag_ascx_8ef7bc27() {
        }
        
        /// <summary>
        /// Creates the user control through its public constructor and returns it as object, so
        /// callers must cast to the control type.
        /// </summary>
        private static object Create_ASP_general_tag_addedittag_ascx() {
            ASP.general_tag_addedittag_ascx @__obj;
            @__obj = new ASP.general_tag_addedittag_ascx();
            return @__obj;
        }
    }
}
