/*
 * Builds this user control's child tree when the framework initializes it: a literal read from a
 * string resource, a full-width borderless table named tabPublish with one header row, and closing
 * markup. FrameworkInitialize registers the string resource and then calls the tree builder, which
 * descends through the row and cell builders. Each cell builder wraps a Localize caption in h6
 * literals, and the third cell also adds a tooltip control. Builders that create named controls
 * store them in fields declared in PublishBaseCtrl before setting their IDs, so base-class code
 * can reach them. A separate factory class creates the control through a static method.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using LorriLia.General.Publish;
    

    #line 1 "..\..\..\..\general\publish\PublishBaseCtrl.ascx"
    /// <summary>
    /// Subclasses PublishBaseCtrl and adds only the control tree plus typed Profile and
    /// ApplicationInstance accessors; tabPublish, loc1 to loc3 and toolTipValidate are not declared
    /// here, so they come from the base.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class general_publish_publishbasectrl_ascx : LorriLia.General.Publish.PublishBaseCtrl {
        /// <summary>
        /// Static, so one flag is shared by every instance in the app domain; the first constructor
        /// call sets it to true and it stays true afterward.
        /// </summary>
        private static bool @__initialized;

        /// <summary>
        /// Passed to SetStringResourcePointer in FrameworkInitialize; the first literal of the tree
        /// takes its text from the resource registered there.
        /// </summary>
        private static object @__stringResource;

        [System.Diagnostics.DebuggerNonUserCode()]
        public general_publish_publishbasectrl_ascx() {
            // The app-relative path ties this instance to its markup location, which the framework
            // uses when resolving relative URLs inside the control.
            this.AppRelativeVirtualPath = "~/general/publish/PublishBaseCtrl.ascx";
            if ((@__initialized == false)) {
                @__initialized = true;
            }
        }

        /// <summary>
        /// Explicit cast: a non-null profile of any type other than DefaultProfile throws
        /// InvalidCastException here instead of yielding null.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false turns off name-based event wiring, so handlers such as Page_Load run
        /// only when they are attached to their events explicitly.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Same explicit-cast rule as Profile: this throws if the running HttpApplication is not a
        /// global_asax.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc1() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            
            #line 17 "..\..\..\..\general\publish\PublishBaseCtrl.ascx"
            // The field is filled before the ID is set, and again on every tree build, so
            // base-class code sees the caption control of the current request.
            this.loc1 = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ID = "loc1";
            
            #line 17 "..\..\..\..\general\publish\PublishBaseCtrl.ascx"
            // Localize renders its Text with no wrapping tag, so this caption appears directly
            // between the h6 tags of the first cell.
            @__ctrl.Text = "Fields (Type)";
            
            #line default
            #line hidden
            
            #line 17 "..\..\..\..\general\publish\PublishBaseCtrl.ascx"
            
            #line default
            #line hidden
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TableCell @__BuildControl__control5() {
            System.Web.UI.WebControls.TableCell @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TableCell();
            // The stylesheet theme is applied before the attribute below, so that explicit Style
            // value takes precedence over skin values.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "vertical-align: bottom; border-bottom:1px solid #CCC");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 14 "..\..\..\..\general\publish\PublishBaseCtrl.ascx"
            // Children render in the order they are added: the opening h6, then the caption, then
            // the closing h6.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <h6 style=\"padding:0 !important; border-bottom: 0" +
                        " !important;\">\r\n                            "));
            
            #line default
            #line hidden
            
            #line 16 "..\..\..\..\general\publish\PublishBaseCtrl.ascx"
            System.Web.UI.WebControls.Localize @__ctrl1 = this.@__BuildControlloc1();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line 17 "..\..\..\..\general\publish\PublishBaseCtrl.ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </h6>\r\n                    "));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc2() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            
            #line 22 "..\..\..\..\general\publish\PublishBaseCtrl.ascx"
            this.loc2 = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ID = "loc2";
            
            #line 22 "..\..\..\..\general\publish\PublishBaseCtrl.ascx"
            @__ctrl.Text = "Display";
            
            #line default
            #line hidden
            
            #line 22 "..\..\..\..\general\publish\PublishBaseCtrl.ascx"
            
            #line default
            #line hidden
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TableCell @__BuildControl__control6() {
            System.Web.UI.WebControls.TableCell @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TableCell();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "vertical-align: bottom; border-bottom:1px solid #CCC");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 19 "..\..\..\..\general\publish\PublishBaseCtrl.ascx"
            // The checkbox is plain HTML with no name attribute, so the browser posts no value for
            // it; clicking it only calls the client-side CheckBoxClick function.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                         <h6 style=\"padding:0 !important; border-bottom: 0" +
                        " !important;\">\r\n                            <input type=\"checkbox\" onclick=" +
                        "\"CheckBoxClick(this)\" />\r\n                            "));
            
            #line default
            #line hidden
            
            #line 21 "..\..\..\..\general\publish\PublishBaseCtrl.ascx"
            System.Web.UI.WebControls.Localize @__ctrl2 = this.@__BuildControlloc2();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line 22 "..\..\..\..\general\publish\PublishBaseCtrl.ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </h6>\r\n                    "));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc3() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            
            #line 28 "..\..\..\..\general\publish\PublishBaseCtrl.ascx"
            this.loc3 = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ID = "loc3";
            
            #line 28 "..\..\..\..\general\publish\PublishBaseCtrl.ascx"
            @__ctrl.Text = "Validate";
            
            #line default
            #line hidden
            
            #line 28 "..\..\..\..\general\publish\PublishBaseCtrl.ascx"
            
            #line default
            #line hidden
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private usercontrol_tooltip_ascx @__BuildControltoolTipValidate() {
            usercontrol_tooltip_ascx @__ctrl;
            @__ctrl = new usercontrol_tooltip_ascx();
            
            #line 30 "..\..\..\..\general\publish\PublishBaseCtrl.ascx"
            // Stored before initialization so the base class can reach the tooltip through its
            // field.
            this.toolTipValidate = @__ctrl;
            
            #line default
            #line hidden
            // Attaches the nested user control to this page and initializes it before its ID is
            // set and before it is added to the cell.
            @__ctrl.InitializeAsUserControl(Page);
            @__ctrl.ID = "toolTipValidate";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("hideevent", "ManualClose");
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TableCell @__BuildControl__control7() {
            System.Web.UI.WebControls.TableCell @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TableCell();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "vertical-align: bottom; border-bottom:1px solid #CCC");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 25 "..\..\..\..\general\publish\PublishBaseCtrl.ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                         <h6 style=\"padding:0 !important; border-bottom: 0" +
                        " !important;\">\r\n                        "));
            
            #line default
            #line hidden
            
            #line 27 "..\..\..\..\general\publish\PublishBaseCtrl.ascx"
            System.Web.UI.WebControls.Localize @__ctrl3 = this.@__BuildControlloc3();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl3);
            
            #line 28 "..\..\..\..\general\publish\PublishBaseCtrl.ascx"
            // The non-breaking space keeps a visible gap between the Validate caption and the
            // tooltip.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("&nbsp;\r\n                        "));
            
            #line default
            #line hidden
            
            #line 30 "..\..\..\..\general\publish\PublishBaseCtrl.ascx"
            usercontrol_tooltip_ascx @__ctrl4 = this.@__BuildControltoolTipValidate();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl4);
            
            #line 32 "..\..\..\..\general\publish\PublishBaseCtrl.ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </h6> "));
            
            #line default
            #line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Cells are added in a fixed order: Fields (Type), then Display with the checkbox, then
        /// Validate with the tooltip. Moving an Add call reorders the columns.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control4(System.Web.UI.WebControls.TableCellCollection @__ctrl) {
            System.Web.UI.WebControls.TableCell @__ctrl5 = this.@__BuildControl__control5();
            
            #line 13 "..\..\..\..\general\publish\PublishBaseCtrl.ascx"
            @__ctrl.Add(@__ctrl5);
            
            #line default
            #line hidden
            System.Web.UI.WebControls.TableCell @__ctrl6 = this.@__BuildControl__control6();
            
            #line 18 "..\..\..\..\general\publish\PublishBaseCtrl.ascx"
            @__ctrl.Add(@__ctrl6);
            
            #line default
            #line hidden
            System.Web.UI.WebControls.TableCell @__ctrl7 = this.@__BuildControl__control7();
            
            #line 24 "..\..\..\..\general\publish\PublishBaseCtrl.ascx"
            @__ctrl.Add(@__ctrl7);
            
            #line default
            #line hidden
        }

        /// <summary>
        /// Creates the header row, applies the skin, then hands its Cells collection to the cell
        /// builder.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TableRow @__BuildControl__control3() {
            System.Web.UI.WebControls.TableRow @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TableRow();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            this.@__BuildControl__control4(@__ctrl.Cells);
            return @__ctrl;
        }

        /// <summary>
        /// Adds exactly one row, so tabPublish leaves the build with Rows.Count equal to 1 and any
        /// further rows must be added later.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control2(System.Web.UI.WebControls.TableRowCollection @__ctrl) {
            System.Web.UI.WebControls.TableRow @__ctrl8 = this.@__BuildControl__control3();
            
            #line 10 "..\..\..\..\general\publish\PublishBaseCtrl.ascx"
            @__ctrl.Add(@__ctrl8);
            
            #line default
            #line hidden
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Table @__BuildControltabPublish() {
            System.Web.UI.WebControls.Table @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Table();
            
            #line 6 "..\..\..\..\general\publish\PublishBaseCtrl.ascx"
            this.tabPublish = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tabPublish";
            // Unit(0, Pixel) gives a zero-pixel border. CellPadding and CellSpacing of 5 become
            // 5-pixel table attributes, and the 100% width goes through the Style attribute.
            @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(0, System.Web.UI.WebControls.UnitType.Pixel);
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "width: 100%");
            @__ctrl.CellPadding = 5;
            @__ctrl.CellSpacing = 5;
            // The rows are built after the table's own properties are set and the table is stored
            // in tabPublish, so the whole table exists before it is returned.
            this.@__BuildControl__control2(@__ctrl.Rows);
            return @__ctrl;
        }

        /// <summary>
        /// Adds three top-level children in render order: the resource-based literal, the
        /// tabPublish table, then a literal that closes a td, a tr and a table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(general_publish_publishbasectrl_ascx @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 1 "..\..\..\..\general\publish\PublishBaseCtrl.ascx"
            // Takes a slice of the resource registered in FrameworkInitialize, starting at offset
            // 0 with a size of 531; the true flag marks the text as ASCII-only.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 531, true));
            
            #line default
            #line hidden
            
            #line 5 "..\..\..\..\general\publish\PublishBaseCtrl.ascx"
            System.Web.UI.WebControls.Table @__ctrl9 = this.@__BuildControltabPublish();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl9);
            
            #line 36 "..\..\..\..\general\publish\PublishBaseCtrl.ascx"
            // Only the resource literal is rendered before the table, so the opening td, tr and
            // table tags that this literal closes must come from it for the HTML to balance.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n</table>\r\n"));
            
            #line default
            #line hidden
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            // The order matters: the base runs first, then the resource pointer is set, then the
            // tree is built, because the tree's first literal reads from that resource. Swapping
            // the last two calls would build the tree before any resource is registered.
            base.FrameworkInitialize();
            this.SetStringResourcePointer(@__stringResource, 0);
            this.@__BuildControlTree(this);
        }
    }
}

namespace __ASP {
    using System;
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
/// Holds a static creation method for the control; its private constructor keeps the class itself
/// from being instantiated from outside.
/// </summary>
[System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    
    internal class @FastObjectFactory_app_web_publishbasectrl_ascx_78b6f38a {
        
        private @FastObjectFactory_app_web_publishbasectrl_ascx_78b6f38a() {
        }
        
        /// <summary>
        /// Returns a new control on each call. The constructor only sets the virtual path; the
        /// child tree is built later, when FrameworkInitialize runs.
        /// </summary>
        private static object Create_ASP_general_publish_publishbasectrl_ascx() {
            return new ASP.general_publish_publishbasectrl_ascx();
        }
    }
}
