/*
 * Builds and draws a user control for choosing how duplicate columns are handled.
 * FrameworkInitialize first points the control at its string resource, then builds ten child
 * controls in a fixed order and installs a render delegate. The delegate writes a client script,
 * literal markup and resource slices, and draws each child by its position in that order. Two
 * radio buttons pick between the skip and merge labels, four comboboxes list columns by name and
 * id, and two more radio buttons choose the override mode. Reordering the child builds shifts
 * every index the render method uses.
 */
namespace ASP {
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
    /// Extends the DuplicateColumns base class, whose fields (RadioButton1, lbSkp, ddlFirst and the
    /// rest) are filled in by the build methods below, so base-class logic can reach the live
    /// controls after construction.
    /// </summary>
    public class general_metabase_duplicatecolumns_ascx : LorriLia.General.Metabase.DuplicateColumns {
        
        /// <summary>
        /// Static, so it is shared by every instance in the AppDomain and flips to true on the
        /// first construction only.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Handed to SetStringResourcePointer in FrameworkInitialize; the render method later
        /// writes byte ranges out of it by offset and length.
        /// </summary>
        private static object @__stringResource;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public general_metabase_duplicatecolumns_ascx() {
            // Records the control's app-relative path so relative URLs and theme lookups resolve
            // against the .ascx location.
            this.AppRelativeVirtualPath = "~/General/Metabase/DuplicateColumns.ascx";
            if ((global::ASP.general_metabase_duplicatecolumns_ascx.@__initialized == false)) {
                global::ASP.general_metabase_duplicatecolumns_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// A direct cast, so it throws InvalidCastException if the request's profile is not a
        /// DefaultProfile.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false turns off name-based event wiring, so handlers such as Page_Load run
        /// only if they are attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Casts the running HttpApplication to global_asax; a different application type would
        /// throw on access.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RadioButton @__BuildControlRadioButton1() {
            System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RadioButton();
            // The field is assigned before any further setup, so the base class holds the same
            // instance that is later added to the tree.
            this.RadioButton1 = @__ctrl;
            // The stylesheet theme is applied first, so the properties set after it win over skin
            // values.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // Sharing rbGroup with RadioButton2 makes the two options mutually exclusive in the
            // browser.
            @__ctrl.GroupName = "rbGroup";
            @__ctrl.ID = "RadioButton1";
            // Passes 1 as the index to chgChk, the script function written at the top of the
            // render output; RadioButton2 passes 2.
            @__ctrl.Attributes["onclick"] = "chgChk(this,1);";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllbSkp() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.@lbSkp = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbSkp";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RadioButton @__BuildControlRadioButton2() {
            System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RadioButton();
            this.RadioButton2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.GroupName = "rbGroup";
            @__ctrl.ID = "RadioButton2";
            @__ctrl.Attributes["onclick"] = "chgChk(this,2);";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllbMerge() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.@lbMerge = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbMerge";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCCombobox @__BuildControlddlFirst() {
            LorriLia.Component.Web.UI.OCCombobox @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCCombobox();
            this.@ddlFirst = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlFirst";
            // Any data source bound to this combobox must expose "name" for display text and "id"
            // for the value; the other three comboboxes use the same pair.
            @__ctrl.DataTextField = "name";
            @__ctrl.DataValueField = "id";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCCombobox @__BuildControlddlSecond() {
            LorriLia.Component.Web.UI.OCCombobox @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCCombobox();
            this.@ddlSecond = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlSecond";
            @__ctrl.DataTextField = "name";
            @__ctrl.DataValueField = "id";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCCombobox @__BuildControlddlThird() {
            LorriLia.Component.Web.UI.OCCombobox @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCCombobox();
            this.@ddlThird = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlThird";
            @__ctrl.DataTextField = "name";
            @__ctrl.DataValueField = "id";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCCombobox @__BuildControlddlFourth() {
            LorriLia.Component.Web.UI.OCCombobox @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCCombobox();
            this.@ddlFourth = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlFourth";
            @__ctrl.DataTextField = "name";
            @__ctrl.DataValueField = "id";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RadioButton @__BuildControlradOverride1() {
            System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RadioButton();
            this.@radOverride1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.GroupName = "rbOverride";
            @__ctrl.ID = "radOverride1";
            // Makes the first override option the default in the rbOverride group, so one mode is
            // always selected on first display.
            @__ctrl.Checked = true;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RadioButton @__BuildControlradOverride2() {
            System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RadioButton();
            this.@radOverride2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.GroupName = "rbOverride";
            @__ctrl.ID = "radOverride2";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(global::ASP.general_metabase_duplicatecolumns_ascx @__ctrl) {
            System.Web.UI.WebControls.RadioButton @__ctrl1;
            @__ctrl1 = this.@__BuildControlRadioButton1();
            // Each child is added through IParserAccessor in a fixed order, which fixes its
            // Controls index: 0 RadioButton1, 1 lbSkp, 2 RadioButton2, 3 lbMerge, 4 to 7 the
            // comboboxes, 8 and 9 the override buttons.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControllbSkp();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.WebControls.RadioButton @__ctrl3;
            @__ctrl3 = this.@__BuildControlRadioButton2();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.Label @__ctrl4;
            @__ctrl4 = this.@__BuildControllbMerge();
            @__parser.AddParsedSubObject(@__ctrl4);
            LorriLia.Component.Web.UI.OCCombobox @__ctrl5;
            @__ctrl5 = this.@__BuildControlddlFirst();
            @__parser.AddParsedSubObject(@__ctrl5);
            LorriLia.Component.Web.UI.OCCombobox @__ctrl6;
            @__ctrl6 = this.@__BuildControlddlSecond();
            @__parser.AddParsedSubObject(@__ctrl6);
            LorriLia.Component.Web.UI.OCCombobox @__ctrl7;
            @__ctrl7 = this.@__BuildControlddlThird();
            @__parser.AddParsedSubObject(@__ctrl7);
            LorriLia.Component.Web.UI.OCCombobox @__ctrl8;
            @__ctrl8 = this.@__BuildControlddlFourth();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.WebControls.RadioButton @__ctrl9;
            @__ctrl9 = this.@__BuildControlradOverride1();
            @__parser.AddParsedSubObject(@__ctrl9);
            System.Web.UI.WebControls.RadioButton @__ctrl10;
            @__ctrl10 = this.@__BuildControlradOverride2();
            @__parser.AddParsedSubObject(@__ctrl10);
            // From here on, rendering goes through __Render__control1 instead of the default child
            // rendering, so that literal markup can sit between the children.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control1));
        }
        
        private void @__Render__control1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            // Starts the inline script; the four col variables become JavaScript string literals
            // holding the comboboxes' rendered IDs.
            @__w.Write("\r\n\r\n<script type=\"text/javascript\" language=\"javascript\">\r\n    function chgChk(rd, ind) {\r\n        var col1 = \'");
            // ClientID is written rather than ID, so the script matches the element names after
            // naming-container prefixes are added.
            @__w.Write(this.@ddlFirst.ClientID);
            @__w.Write("\';\r\n        var col2 = \'");
            @__w.Write(this.@ddlSecond.ClientID);
            @__w.Write("\';\r\n        var col3 = \'");
            @__w.Write(this.@ddlThird.ClientID);
            @__w.Write("\';\r\n        var col4 = \'");
            @__w.Write(this.@ddlFourth.ClientID);
            // Writes 708 bytes starting at offset 0 of the string resource; the next call
            // continues at 708 for 288 bytes, so the two ranges are contiguous.
            this.WriteUTF8ResourceString(@__w, 0, 708, true);
            // Index 0 is RadioButton1 and index 1 is lbSkp, matching the add order in
            // __BuildControlTree.
            parameterContainer.Controls[0].RenderControl(@__w);
            @__w.Write("\r\n                ");
            parameterContainer.Controls[1].RenderControl(@__w);
            @__w.Write("\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td>\r\n            ");
            parameterContainer.Controls[2].RenderControl(@__w);
            @__w.Write("\r\n                ");
            parameterContainer.Controls[3].RenderControl(@__w);
            this.WriteUTF8ResourceString(@__w, 708, 288, true);
            // Indexes 4 to 7 are ddlFirst through ddlFourth, separated by the literal AND and OR
            // text.
            parameterContainer.Controls[4].RenderControl(@__w);
            @__w.Write("\r\n                        AND\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n                    <td class=\"gray11\">\r\n                        ");
            parameterContainer.Controls[5].RenderControl(@__w);
            @__w.Write("\r\n                        OR\r\n                    </td>\r\n                    <td class=\"gray11\">\r\n                        ");
            parameterContainer.Controls[6].RenderControl(@__w);
            @__w.Write("\r\n                        OR\r\n                    </td>\r\n                    <td class=\"gray11\">\r\n                        ");
            parameterContainer.Controls[7].RenderControl(@__w);
            @__w.Write("\r\n                    </td>\r\n                </tr>\r\n            </table>\r\n            <span style=\"margin:0 0 5px 35px\">\r\n            ");
            // Index 8 is radOverride1 and index 9 is radOverride2, each followed by its caption
            // text.
            parameterContainer.Controls[8].RenderControl(@__w);
            @__w.Write("\r\n            Override fields only when existing ones are empty\r\n            </span>\r\n            <br />\r\n            <span style=\"margin:0 0 5px 35px\">\r\n            ");
            parameterContainer.Controls[9].RenderControl(@__w);
            @__w.Write(" \r\n            Override all existing fields with imported ones\r\n            </span>\r\n        </td>\r\n    </tr>\r\n</table>\r\n");
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // The resource pointer must be set before the tree is built, because the render
            // delegate installed there reads from this resource.
            this.SetStringResourcePointer(global::ASP.general_metabase_duplicatecolumns_ascx.@__stringResource, 0);
            this.@__BuildControlTree(this);
        }
    }
}

namespace __ASP {
    /// <summary>
    /// Has only a private constructor, so it cannot be instantiated; its one use is the static
    /// factory method.
    /// </summary>
    internal class @FastObjectFactory_app_web_duplicatecolumns_ascx_7b26d7d1 {
        
        private @FastObjectFactory_app_web_duplicatecolumns_ascx_7b26d7d1() {
        }
        
        /// <summary>
        /// Returns a new control through the parameterless constructor, which sets the virtual path
        /// before FrameworkInitialize builds the children.
        /// </summary>
        private static object Create_ASP_general_metabase_duplicatecolumns_ascx() {
            return new global::ASP.general_metabase_duplicatecolumns_ascx();
        }
    }
}
