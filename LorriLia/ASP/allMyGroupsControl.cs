/*
 * Builds a user control that shows a title in one table cell and, in the next cell, a row of three
 * command buttons separated by "|" labels. Constructing the control sets its virtual path, and
 * FrameworkInitialize then creates the five child controls in a fixed order and installs a render
 * delegate. That delegate writes the table markup and renders the children by their position, 0 to
 * 4. The second separator and the third button start hidden. The second namespace holds a factory
 * whose static method constructs the control.
 */
namespace ASP {
    
    
    public class allMyGroupsControl : LorriLia.General.allMyGroups {
        
        /// <summary>
        /// Static flag that the constructor sets on the first construction. Nothing in this class
        /// reads it apart from that check.
        /// </summary>
        private static bool __initialized;

        /// <summary>
        /// Set by __BuildControlseparator1 while the control tree is built, so it is null before
        /// FrameworkInitialize runs.
        /// </summary>
        protected System.Web.UI.WebControls.Label separator1;

        protected System.Web.UI.WebControls.Label separator2;

        [System.Diagnostics.DebuggerNonUserCode()]
        public allMyGroupsControl() {
            // Gives each instance the app-relative path of its markup, which relative URLs inside
            // the control are resolved against.
            this.AppRelativeVirtualPath = "~/general/allMyGroups.ascx";
            if ((ASP.allMyGroupsControl.__initialized == false)) {
                ASP.allMyGroupsControl.__initialized = true;
            }
        }
        
        /// <summary>
        /// Profile property.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                // A direct cast, so it throws InvalidCastException if the context's profile is not
                // a DefaultProfile.
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// SupportAutoEvents property.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                // Returning false turns off automatic wiring of page events by method name, so
                // handlers must be attached explicitly.
                return false;
            }
        }
        
        /// <summary>
        /// ApplicationInstance property.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                // A direct cast, so it throws if the running application object is not
                // global_asax.
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCRadButton __BuildControlbtnAllGroups() {
            LorriLia.Component.Web.UI.OCRadButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCRadButton();
            // The inherited field is assigned before configuration, so base-class code that uses
            // btnAllGroups sees this same instance.
            this.btnAllGroups = @__ctrl;
            // The stylesheet theme is applied before the properties below are set, so the explicit
            // values here override any skin values.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnAllGroups";
            @__ctrl.CssClass = "hLink";
            // The command name lets one command handler tell this button apart from "thisGrp" and
            // "private".
            @__ctrl.CommandName = "allGrp";
            @__ctrl.Visible = true;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlseparator1() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.separator1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "separator1";
            @__ctrl.Visible = true;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The label's only content is a literal "|" that renders between two buttons.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("|"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCRadButton __BuildControlbtnThisGroup() {
            LorriLia.Component.Web.UI.OCRadButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCRadButton();
            this.btnThisGroup = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnThisGroup";
            @__ctrl.CssClass = "hLink";
            @__ctrl.CommandName = "thisGrp";
            @__ctrl.Visible = true;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlseparator2() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.separator2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "separator2";
            // Starts hidden, unlike separator1. With btnPrivate also hidden, the default output is
            // btnAllGroups | btnThisGroup.
            @__ctrl.Visible = false;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("|"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCRadButton __BuildControlbtnPrivate() {
            LorriLia.Component.Web.UI.OCRadButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCRadButton();
            this.btnPrivate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnPrivate";
            @__ctrl.CssClass = "hLink";
            @__ctrl.CommandName = "private";
            // Hidden by default. Visible is the only thing that shows or hides it among the
            // properties set here.
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(ASP.allMyGroupsControl __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // All five controls are built first and then added in the same order. That order fixes
            // their Controls indexes, which the render method relies on.
            LorriLia.Component.Web.UI.OCRadButton @__ctrl1 = this.__BuildControlbtnAllGroups();
            System.Web.UI.WebControls.Label @__ctrl2 = this.__BuildControlseparator1();
            LorriLia.Component.Web.UI.OCRadButton @__ctrl3 = this.__BuildControlbtnThisGroup();
            System.Web.UI.WebControls.Label @__ctrl4 = this.__BuildControlseparator2();
            LorriLia.Component.Web.UI.OCRadButton @__ctrl5 = this.__BuildControlbtnPrivate();
            // If you insert, remove or reorder a child here, Controls[n] in __Render__control1
            // points at the wrong control.
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(@__ctrl5);
            // The delegate replaces default child rendering, so children appear only where
            // __Render__control1 explicitly renders them.
            __ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Render__control1));
        }
        
        private void __Render__control1(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            __w.Write("\r\n\r\n<table border=\"0\" cellpadding=\"2\" cellspacing=\"2\" width=\"100%\">\r\n    <tr>\r\n " +
                    "       <td class=\"gray11\" style=\"white-space:nowrap\">\r\n            ");
            // Writes the inherited Title into the left, non-wrapping cell, and the button cell
            // takes 95% of the width.
            __w.Write(this.Title);
            __w.Write("\r\n        </td>\r\n        <td class=\"light1-m1\" style=\"width:95%\">\r\n         " +
                    "   ");
            // Index 0 is btnAllGroups, then separator1, btnThisGroup, separator2 and btnPrivate.
            // Controls whose Visible is false write nothing.
            parameterContainer.Controls[0].RenderControl(__w);
            __w.Write("\r\n            ");
            parameterContainer.Controls[1].RenderControl(__w);
            __w.Write("\r\n            ");
            parameterContainer.Controls[2].RenderControl(__w);
            __w.Write("\r\n            ");
            parameterContainer.Controls[3].RenderControl(__w);
            __w.Write("\r\n            ");
            parameterContainer.Controls[4].RenderControl(__w);
            __w.Write("\r\n        </td>\r\n    </tr>\r\n</table>\r\n");
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Runs after the base initialization on every instance, so the child fields are set
            // before any later lifecycle stage uses them.
            this.__BuildControlTree(this);
        }
    }
}

namespace __ASP {
    
    
    /// <summary>
    /// FastObjectFactory class.
    /// </summary>
    internal class FastObjectFactory_app_web_allmygroups_ascx_2ec53b15 {
        
        /// <summary>
        /// The private constructor keeps instances from being created. The class exists only for
        /// its static factory method.
        /// </summary>
        private FastObjectFactory_app_web_allmygroups_ascx_2ec53b15() {
        }
        
        /// <summary>
        /// Creates an instance of the ASP.allMyGroupsControl class.
        /// </summary>
        private static object Create_ASP_allMyGroupsControl() {
            // Each call returns a new control through the public constructor, so the virtual path
            // is set on each one.
            return new ASP.allMyGroupsControl();
        }
    }
}
