/*
 * Builds the markup for a user control that shows two message blocks and two optional buttons
 * inside one styled wrapper div. When ASP.NET initializes the control, FrameworkInitialize calls
 * __BuildControlTree, which calls each builder method in turn and adds its result between literal
 * markup fragments. Each builder stores its new control in an inherited field before returning it,
 * so base-class code can set message text or show a button later. Button contents are not child
 * controls: a render delegate writes an icon and the current button text straight to the output.
 */
namespace ASP
{
    using LorriLia.Component.Web.UI;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;
    using System.Web;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using Telerik.Web.UI;

    [CompilerGlobalScope()]
    public class usercontrol_notfound_ascx : LorriLia.UserControl.Notfound
    {
        private static bool __initialized;

        [DebuggerNonUserCode()]
        public usercontrol_notfound_ascx()
        {
            // This gives the control its app-relative path, which ASP.NET uses to resolve relative
            // URLs inside it.
            this.AppRelativeVirtualPath = "~/UserControl/notfound.ascx";
            if ((__initialized == false))
            {
                __initialized = true;
            }
        }

        protected DefaultProfile Profile
        {
            get
            {
                // The cast throws InvalidCastException if the current profile is not a
                // DefaultProfile.
                return ((DefaultProfile)(this.Context.Profile));
            }
        }

        protected override bool SupportAutoEvents
        {
            get
            {
                // Returning false means methods like Page_Load are not wired up by name, so any
                // event handling must be hooked up explicitly.
                return false;
            }
        }

        protected global_asax ApplicationInstance
        {
            get
            {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }

        [DebuggerNonUserCode()]
        private HtmlGenericControl __BuildControllblNotFoundMsg()
        {
            HtmlGenericControl @__ctrl;
            @__ctrl = new HtmlGenericControl("div");
            // The inherited field must be set here, or base-class code that fills in the message
            // text would find it null.
            this.lblNotFoundMsg = @__ctrl;
            @__ctrl.ID = "lblNotFoundMsg";
            ((IAttributeAccessor)(@__ctrl)).SetAttribute("class", "bold m-b-24");
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private HtmlGenericControl __BuildControllblNotFoundDescription()
        {
            HtmlGenericControl @__ctrl;
            @__ctrl = new HtmlGenericControl("div");
            this.lblNotFoundDescription = @__ctrl;
            @__ctrl.ID = "lblNotFoundDescription";
            ((IAttributeAccessor)(@__ctrl)).SetAttribute("class", "m-b-24");
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private void __BuildControl__control2(Control @__ctrl)
        {
            // The render delegate replaces child-control rendering, so the template's contents
            // come only from __Render__control2.
            @__ctrl.SetRenderMethodDelegate(new RenderMethod(this.__Render__control2));
        }

        private void __Render__control2(HtmlTextWriter @__w, Control parameterContainer)
        {
            @__w.Write("\r\n            <i class=\"icon-oc-add buttonIcon\"></i>\r\n            ");
            // ButtonText is read when the page renders, not when the tree is built, so a value set
            // at any point before rendering will show.
            @__w.Write(this.ButtonText);
            @__w.Write(" &nbsp;\r\n        ");
        }

        [DebuggerNonUserCode()]
        private OcButton __BuildControlbtn1()
        {
            OcButton @__ctrl;
            @__ctrl = new OcButton();
            this.btn1 = @__ctrl;
            // The skin is applied before the explicit settings below, so those settings override
            // any skin values.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ContentTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(this.__BuildControl__control2));
            @__ctrl.ID = "btn1";
            // The button starts hidden and renders only if other code sets Visible to true.
            @__ctrl.Visible = false;
            @__ctrl.Primary = true;

            @__ctrl.ButtonType = RadButtonType.StandardButton;
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private void __BuildControl__control3(Control @__ctrl)
        {
            @__ctrl.SetRenderMethodDelegate(new RenderMethod(this.__Render__control3));
        }

        private void __Render__control3(HtmlTextWriter @__w, Control parameterContainer)
        {
            @__w.Write("\r\n            <i class=\"icon-oc-add buttonIcon\"></i>\r\n            ");
            // OtherButtonText is read at render time, the same way ButtonText is for btn1.
            @__w.Write(this.OtherButtonText);
            @__w.Write(" &nbsp;\r\n        ");
        }

        [DebuggerNonUserCode()]
        private OcButton __BuildControlbtn2()
        {
            OcButton @__ctrl;
            @__ctrl = new OcButton();
            this.btn2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ContentTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(this.__BuildControl__control3));
            @__ctrl.ID = "btn2";
            @__ctrl.Visible = false;
            @__ctrl.Primary = true;

            @__ctrl.ButtonType = RadButtonType.StandardButton;
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private void __BuildControlTree(usercontrol_notfound_ascx @__ctrl)
        {
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            // Output order follows the order of these calls, and the literal fragments open and
            // close the wrapper div around the four controls.
            @__parser.AddParsedSubObject(new LiteralControl("\r\n\r\n<div style=\"font-size: 125%\" class=\"m-t-32 m-l-32 w-50\">\r\n    "));
            HtmlGenericControl lblNotFoundMsg1;
            lblNotFoundMsg1 = this.__BuildControllblNotFoundMsg();
            @__parser.AddParsedSubObject(lblNotFoundMsg1);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n    "));
            HtmlGenericControl lblNotFoundDescription1;
            lblNotFoundDescription1 = this.__BuildControllblNotFoundDescription();
            @__parser.AddParsedSubObject(lblNotFoundDescription1);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n    "));
            OcButton btn11;
            btn11 = this.__BuildControlbtn1();
            @__parser.AddParsedSubObject(btn11);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n    "));
            OcButton btn21;
            btn21 = this.__BuildControlbtn2();
            @__parser.AddParsedSubObject(btn21);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n</div>\r\n"));
        }

        [DebuggerNonUserCode()]
        protected override void FrameworkInitialize()
        {
            // The base initialization runs first, and the child tree is built after it.
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
