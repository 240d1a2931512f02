/*
 * Builds a fixed piece of markup for a publishing control: a full-width table named tabPublish
 * whose single row holds three header cells, labelled "Fields (Type)", "Display" and "Validate",
 * followed by a line break. The work starts in FrameworkInitialize, which calls the base first and
 * then __BuildControlTree. That method nests down through the table, row collection, row, cell
 * collection, cells and labels. Each builder creates one control, fills in its children and hands
 * it back to its caller. A small factory class below creates new instances of the control.
 */
namespace ASP {
    using LorriLia.Extranet.Admin.Control;
    using System;
    using System.Diagnostics;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class customerportal_admin_control_expublishbasectrl_ascx : ExPublishBaseCtrl {
        
        /// <summary>
        /// Shared by all instances; the constructor sets it to true on its first run and then
        /// leaves it as it is.
        /// </summary>
        private static bool @__initialized;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public customerportal_admin_control_expublishbasectrl_ascx() {
            // Gives the control the app-relative path of its markup file, so paths resolved
            // through the control use that folder.
            this.AppRelativeVirtualPath = "~/CustomerPortal/Admin/Control/ExPublishBaseCtrl.ascx";
            if ((customerportal_admin_control_expublishbasectrl_ascx.@__initialized == false)) {
                customerportal_admin_control_expublishbasectrl_ascx.@__initialized = true;
            }
        }
        
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                // An explicit cast, so it throws InvalidCastException if the current profile
                // object is not a DefaultProfile, and returns null when Context.Profile is null.
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        protected override bool SupportAutoEvents {
            get {
                // Returning false turns off the automatic hookup of handlers found by method name,
                // such as Page_Load. Handlers must therefore be attached in code.
                return false;
            }
        }
        
        protected global::global_asax ApplicationInstance {
            get {
                // Like Profile, this cast throws if the running application object is not of the
                // global_asax type.
                return ((global::global_asax)(this.Context.ApplicationInstance));
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlloc1() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            // Keeps a reference in the loc1 member before returning, so other code in the control
            // can reach the label after the tree is built.
            this.loc1 = @__ctrl;
            @__ctrl.ID = "loc1";
            @__ctrl.Text = "Fields (Type)";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TableCell @__BuildControl__control5() {
            global::System.Web.UI.WebControls.TableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TableCell();
            // Applies the page's stylesheet theme skin before any properties are set. Values set
            // after this call, such as Width in the other cells, take precedence over the skin.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            global::System.Web.UI.WebControls.Localize @__ctrl1 = this.@__BuildControlloc1();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // Adding the label through IParserAccessor places it as the cell's child, the same way
            // a nested tag in markup would be.
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlloc2() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.loc2 = @__ctrl;
            @__ctrl.ID = "loc2";
            @__ctrl.Text = "Display";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TableCell @__BuildControl__control6() {
            global::System.Web.UI.WebControls.TableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TableCell();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // Fixed at 60 pixels, while the first column has no width and takes up whatever space
            // the other two leave.
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(60, global::System.Web.UI.WebControls.UnitType.Pixel);
            global::System.Web.UI.WebControls.Localize @__ctrl1 = this.@__BuildControlloc2();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlloc3() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.loc3 = @__ctrl;
            @__ctrl.ID = "loc3";
            @__ctrl.Text = "Validate";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TableCell @__BuildControl__control7() {
            global::System.Web.UI.WebControls.TableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TableCell();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(60, global::System.Web.UI.WebControls.UnitType.Pixel);
            global::System.Web.UI.WebControls.Localize @__ctrl1 = this.@__BuildControlloc3();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control4(global::System.Web.UI.WebControls.TableCellCollection @__ctrl) {
            global::System.Web.UI.WebControls.TableCell @__ctrl1 = this.@__BuildControl__control5();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.WebControls.TableCell @__ctrl2 = this.@__BuildControl__control6();
            @__ctrl.Add(@__ctrl2);
            global::System.Web.UI.WebControls.TableCell @__ctrl3 = this.@__BuildControl__control7();
            @__ctrl.Add(@__ctrl3);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TableRow @__BuildControl__control3() {
            global::System.Web.UI.WebControls.TableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TableRow();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // The row's own Cells collection is passed in, so the three cells are attached
            // directly to this row.
            this.@__BuildControl__control4(@__ctrl.Cells);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(global::System.Web.UI.WebControls.TableRowCollection @__ctrl) {
            global::System.Web.UI.WebControls.TableRow @__ctrl1 = this.@__BuildControl__control3();
            @__ctrl.Add(@__ctrl1);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Table @__BuildControltabPublish() {
            global::System.Web.UI.WebControls.Table @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Table();
            // The tabPublish member is assigned before the rows are built, so it points at the
            // same table object that ends up in the tree.
            this.tabPublish = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tabPublish";
            @__ctrl.CellPadding = 0;
            @__ctrl.CellSpacing = 0;
            // 100 percent width with zero padding and spacing stretches the table across its
            // container with no gaps between cells.
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(100, global::System.Web.UI.WebControls.UnitType.Percentage);
            this.@__BuildControl__control2(@__ctrl.Rows);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.customerportal_admin_control_expublishbasectrl_ascx @__ctrl) {
            global::System.Web.UI.WebControls.Table @__ctrl1 = this.@__BuildControltabPublish();
            // The control itself is the parent here. The table is added first and the newline
            // literal second, which is the order in which they render.
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base runs first, and only then is the child tree built, so the table exists by
            // the time later page lifecycle stages run.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}

namespace __ASP {
    using LorriLia.Extranet.Admin.Control;
    using System;
    using System.Diagnostics;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    /// <summary>
    /// The private constructor blocks instances of the factory itself; it is only a holder for the
    /// static creation method.
    /// </summary>
    internal class FastObjectFactory_app_web_expublishbasectrl_ascx_43cdcc76 {
        
        private FastObjectFactory_app_web_expublishbasectrl_ascx_43cdcc76() {
        }

        /// <summary>
        /// Returns a new instance of the control class through its parameterless constructor, which
        /// sets the virtual path on every call.
        /// </summary>
        private static object Create_ASP_customerportal_admin_control_expublishbasectrl_ascx() {
            return new global::ASP.customerportal_admin_control_expublishbasectrl_ascx();
        }
    }
}
