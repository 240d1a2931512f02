/*
 * Supplies a page theme: it tells ASP.NET which style sheets to link into each themed page and
 * what property values to give each kind of server control. The static constructor builds one
 * lookup key per pair of control type and SkinID. The instance constructor then fills a dictionary
 * that maps each key to a ControlSkin wrapping a builder method. When the framework skins a
 * control, it forms the key from the control's type and SkinID, finds the entry and calls its
 * builder. The builder casts the control, assigns properties and, for grids, calendars, wizards
 * and zones, passes nested style objects to small helper methods.
 */
namespace ASP {
    
    #line 1 "C:\\Program Files (x86)\\Common Files\\Microsoft Shared\\DevServer\\10.0\\Temporary ASP.NET Files\\root\\f9c67f3c\\4cc4732a\\App_Themes_Default.skin.cs"
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;

    using LorriLia.CustomControl.Framework.UI;

    
    #line 1 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
    using ASP;
    
    #line default
    #line hidden
    
    /// <summary>
    /// The framework reads the three overridden properties below: the folder for relative paths,
    /// the skin table and the list of linked style sheets. Everything the theme does reaches pages
    /// through those three members.
    /// </summary>
    public class Default : System.Web.UI.PageTheme {
        
        /// <summary>
        /// The skin table, filled once in the constructor and only read afterwards through
        /// ControlSkins. Entries are added through the indexer, so a second registration with an
        /// equal key replaces the first without an error. That is exactly what happens to the zone
        /// skins when WebPartType falls back to one shared type.
        /// </summary>
        private System.Collections.Specialized.HybridDictionary __controlSkins;
        
        /// <summary>
        /// App-relative paths of the theme's style sheets, handed out unchanged by
        /// LinkedStyleSheets. Each path starts with ~, which is resolved against the application
        /// root when the link elements are written.
        /// </summary>
        private string[] __linkedStyleSheets;
        
        private static bool __initialized;
        
        /// <summary>
        /// The base folder the framework uses to resolve relative paths inside the theme. Every URL
        /// this class assigns already starts with ~/, so those URLs resolve against the application
        /// root and would not move if this folder changed.
        /// </summary>
        protected override string AppRelativeTemplateSourceDirectory {
            get {
                // Ends in a slash, so a relative file name appended to it lands inside the Default
                // theme folder and not next to it.
                return "~/App_Themes/Default/";
            }
        }
        
        /// <summary>
        /// Gives the framework this instance's table. A control's type and SkinID form a key; if
        /// the key is present, the stored delegate is called with the control. If the key is
        /// absent, the control keeps its own values.
        /// </summary>
        protected override System.Collections.IDictionary ControlSkins {
            get {
                // Returns the field itself. Any entry added to it later would become visible to
                // the framework's next lookup on this theme instance.
                return __controlSkins;
            }
        }
        
        /// <summary>
        /// The framework emits one link element per entry, in array order.
        /// </summary>
        protected override string[] LinkedStyleSheets {
            get {
                // Returns the array itself, not a copy. A caller that wrote into it would change
                // the links this theme instance produces.
                return __linkedStyleSheets;
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public Default() {
            // The capacity of 67 equals the number of skins registered below. An initial size this
            // large makes HybridDictionary start out as a hash table instead of a small list, so
            // it never needs to switch over while the entries are added.
            this.__controlSkins = new System.Collections.Specialized.HybridDictionary(67);
            // Order matters. Under the CSS cascade, a later sheet beats an earlier one when two
            // rules have equal specificity. The list is alphabetical, so theme.css, last here,
            // overrides style.css, which overrides the rest. The framework writes these links into
            // the page head only when that head element runs as a server control.
            this.__linkedStyleSheets = new string[] {
                    "~/App_Themes/Default/buttons.css",
                    "~/App_Themes/Default/jsCalendar.css",
                    "~/App_Themes/Default/login.css",
                    "~/App_Themes/Default/Menu.css",
                    "~/App_Themes/Default/metaStyle.css",
                    "~/App_Themes/Default/ocgantt.css",
                    "~/App_Themes/Default/OcTopMenu.css",
                    "~/App_Themes/Default/portlets.css",
                    "~/App_Themes/Default/style.css",
                    "~/App_Themes/Default/theme.css"};
            // Each registration pairs a key from the static constructor with a ControlSkin that
            // carries the control type and a delegate to the builder. The type here, the type
            // inside the key and the type the builder casts to must agree. The framework hands a
            // builder only controls whose key matched, and the cast in the builder relies on that.
            this.__controlSkins[__BuildControl__control2_skinKey] = new System.Web.UI.ControlSkin(typeof(System.Web.UI.WebControls.Image), new System.Web.UI.ControlSkinDelegate(__BuildControl__control2));
            this.__controlSkins[__BuildControl__control3_skinKey] = new System.Web.UI.ControlSkin(typeof(System.Web.UI.WebControls.Image), new System.Web.UI.ControlSkinDelegate(__BuildControl__control3));
            this.__controlSkins[__BuildControl__control4_skinKey] = new System.Web.UI.ControlSkin(typeof(System.Web.UI.WebControls.Image), new System.Web.UI.ControlSkinDelegate(__BuildControl__control4));
            // The GridView default skin is the first entry whose builder also styles nested
            // objects: pager, header, row and alternating row. It does this through helper methods
            // that are not registered in the table themselves.
            this.__controlSkins[__BuildControl__control5_skinKey] = new System.Web.UI.ControlSkin(typeof(System.Web.UI.WebControls.GridView), new System.Web.UI.ControlSkinDelegate(__BuildControl__control5));
            // Label has three skins: this default one and the named ones nowrap and Error. A
            // lookup uses exactly one key, so a Label with SkinID Error gets only that skin and
            // not this default one as well.
            this.__controlSkins[__BuildControl__control11_skinKey] = new System.Web.UI.ControlSkin(typeof(System.Web.UI.WebControls.Label), new System.Web.UI.ControlSkinDelegate(__BuildControl__control11));
            this.__controlSkins[__BuildControl__control12_skinKey] = new System.Web.UI.ControlSkin(typeof(System.Web.UI.WebControls.Label), new System.Web.UI.ControlSkinDelegate(__BuildControl__control12));
            this.__controlSkins[__BuildControl__control13_skinKey] = new System.Web.UI.ControlSkin(typeof(System.Web.UI.WebControls.HyperLink), new System.Web.UI.ControlSkinDelegate(__BuildControl__control13));
            this.__controlSkins[__BuildControl__control14_skinKey] = new System.Web.UI.ControlSkin(typeof(System.Web.UI.WebControls.HyperLink), new System.Web.UI.ControlSkinDelegate(__BuildControl__control14));
            this.__controlSkins[__BuildControl__control15_skinKey] = new System.Web.UI.ControlSkin(typeof(System.Web.UI.WebControls.Label), new System.Web.UI.ControlSkinDelegate(__BuildControl__control15));
            // DropDownList, TextBox, CheckBox, RadioButton and ListBox all get a default skin with
            // the same clear-m1 class. DropDownList and TextBox also get a named small variant
            // further down.
            this.__controlSkins[__BuildControl__control16_skinKey] = new System.Web.UI.ControlSkin(typeof(System.Web.UI.WebControls.DropDownList), new System.Web.UI.ControlSkinDelegate(__BuildControl__control16));
            this.__controlSkins[__BuildControl__control17_skinKey] = new System.Web.UI.ControlSkin(typeof(System.Web.UI.WebControls.TextBox), new System.Web.UI.ControlSkinDelegate(__BuildControl__control17));
            this.__controlSkins[__BuildControl__control18_skinKey] = new System.Web.UI.ControlSkin(typeof(System.Web.UI.WebControls.CheckBox), new System.Web.UI.ControlSkinDelegate(__BuildControl__control18));
            this.__controlSkins[__BuildControl__control19_skinKey] = new System.Web.UI.ControlSkin(typeof(System.Web.UI.WebControls.RadioButton), new System.Web.UI.ControlSkinDelegate(__BuildControl__control19));
            this.__controlSkins[__BuildControl__control20_skinKey] = new System.Web.UI.ControlSkin(typeof(System.Web.UI.WebControls.ListBox), new System.Web.UI.ControlSkinDelegate(__BuildControl__control20));
            // Button has only the named small skin. A Button that sets no SkinID finds no entry
            // and keeps whatever the page gives it.
            this.__controlSkins[__BuildControl__control21_skinKey] = new System.Web.UI.ControlSkin(typeof(System.Web.UI.WebControls.Button), new System.Web.UI.ControlSkinDelegate(__BuildControl__control21));
            this.__controlSkins[__BuildControl__control22_skinKey] = new System.Web.UI.ControlSkin(typeof(System.Web.UI.WebControls.TextBox), new System.Web.UI.ControlSkinDelegate(__BuildControl__control22));
            this.__controlSkins[__BuildControl__control23_skinKey] = new System.Web.UI.ControlSkin(typeof(System.Web.UI.WebControls.DropDownList), new System.Web.UI.ControlSkinDelegate(__BuildControl__control23));
            this.__controlSkins[__BuildControl__control24_skinKey] = new System.Web.UI.ControlSkin(typeof(System.Web.UI.WebControls.Calendar), new System.Web.UI.ControlSkinDelegate(__BuildControl__control24));
            // The three zone types come from WebPartType. If it falls back to one shared interface
            // for all three, these three keys are equal, and each assignment overwrites the
            // previous one. Only the CatalogZone builder then remains under that key, and no
            // control's runtime type is an interface, so the entry is never looked up.
            this.__controlSkins[__BuildControl__control25_skinKey] = new System.Web.UI.ControlSkin(WebPartType("WebPartZone"), new System.Web.UI.ControlSkinDelegate(__BuildControl__control25));
            this.__controlSkins[__BuildControl__control27_skinKey] = new System.Web.UI.ControlSkin(WebPartType("EditorZone"), new System.Web.UI.ControlSkinDelegate(__BuildControl__control27));
            this.__controlSkins[__BuildControl__control28_skinKey] = new System.Web.UI.ControlSkin(WebPartType("CatalogZone"), new System.Web.UI.ControlSkinDelegate(__BuildControl__control28));
            // The Chart type lives in the charting assembly of System.Web.DataVisualization.
            // Running this constructor needs that type, so the assembly must load for the theme to
            // be created at all.
            this.__controlSkins[__BuildControl__control29_skinKey] = new System.Web.UI.ControlSkin(typeof(System.Web.UI.DataVisualization.Charting.Chart), new System.Web.UI.ControlSkinDelegate(__BuildControl__control29));
            this.__controlSkins[__BuildControl__control30_skinKey] = new System.Web.UI.ControlSkin(typeof(System.Web.UI.WebControls.Menu), new System.Web.UI.ControlSkinDelegate(__BuildControl__control30));
            this.__controlSkins[__BuildControl__control31_skinKey] = new System.Web.UI.ControlSkin(typeof(System.Web.UI.WebControls.Wizard), new System.Web.UI.ControlSkinDelegate(__BuildControl__control31));
            // Four OcButton skins and three OcHyperLinkButton skins follow. Neither type has a
            // default skin here, so each skin is reached only by a control that names its SkinID.
            this.__controlSkins[__BuildControl__control34_skinKey] = new System.Web.UI.ControlSkin(typeof(LorriLia.CustomControl.Framework.UI.OcButton), new System.Web.UI.ControlSkinDelegate(__BuildControl__control34));
            this.__controlSkins[__BuildControl__control35_skinKey] = new System.Web.UI.ControlSkin(typeof(LorriLia.CustomControl.Framework.UI.OcButton), new System.Web.UI.ControlSkinDelegate(__BuildControl__control35));
            this.__controlSkins[__BuildControl__control36_skinKey] = new System.Web.UI.ControlSkin(typeof(LorriLia.CustomControl.Framework.UI.OcButton), new System.Web.UI.ControlSkinDelegate(__BuildControl__control36));
            this.__controlSkins[__BuildControl__control37_skinKey] = new System.Web.UI.ControlSkin(typeof(LorriLia.CustomControl.Framework.UI.OcButton), new System.Web.UI.ControlSkinDelegate(__BuildControl__control37));
            this.__controlSkins[__BuildControl__control38_skinKey] = new System.Web.UI.ControlSkin(typeof(LorriLia.CustomControl.Framework.UI.OcHyperLinkButton), new System.Web.UI.ControlSkinDelegate(__BuildControl__control38));
            this.__controlSkins[__BuildControl__control39_skinKey] = new System.Web.UI.ControlSkin(typeof(LorriLia.CustomControl.Framework.UI.OcHyperLinkButton), new System.Web.UI.ControlSkinDelegate(__BuildControl__control39));
            this.__controlSkins[__BuildControl__control40_skinKey] = new System.Web.UI.ControlSkin(typeof(LorriLia.CustomControl.Framework.UI.OcHyperLinkButton), new System.Web.UI.ControlSkinDelegate(__BuildControl__control40));
            // The button types from the Component namespace each have only a default skin. Every
            // such button on a themed page therefore gets its width and margin without naming a
            // SkinID.
            this.__controlSkins[__BuildControl__control41_skinKey] = new System.Web.UI.ControlSkin(typeof(LorriLia.Component.Web.UI.OcSmallButton), new System.Web.UI.ControlSkinDelegate(__BuildControl__control41));
            this.__controlSkins[__BuildControl__control42_skinKey] = new System.Web.UI.ControlSkin(typeof(LorriLia.Component.Web.UI.OcEmbeddedImageButton), new System.Web.UI.ControlSkinDelegate(__BuildControl__control42));
            this.__controlSkins[__BuildControl__control43_skinKey] = new System.Web.UI.ControlSkin(typeof(LorriLia.Component.Web.UI.OcMediumButton), new System.Web.UI.ControlSkinDelegate(__BuildControl__control43));
            this.__controlSkins[__BuildControl__control44_skinKey] = new System.Web.UI.ControlSkin(typeof(LorriLia.Component.Web.UI.OcShortMediumButton), new System.Web.UI.ControlSkinDelegate(__BuildControl__control44));
            this.__controlSkins[__BuildControl__control45_skinKey] = new System.Web.UI.ControlSkin(typeof(LorriLia.Component.Web.UI.OcLargeButton), new System.Web.UI.ControlSkinDelegate(__BuildControl__control45));
            this.__controlSkins[__BuildControl__control46_skinKey] = new System.Web.UI.ControlSkin(typeof(LorriLia.Component.Web.UI.OCXLargeButton), new System.Web.UI.ControlSkinDelegate(__BuildControl__control46));
            this.__controlSkins[__BuildControl__control47_skinKey] = new System.Web.UI.ControlSkin(typeof(LorriLia.Component.Web.UI.OcTinyButton), new System.Web.UI.ControlSkinDelegate(__BuildControl__control47));
            // OcToolbarItem is registered four times under different SkinIDs. The fourth,
            // submenubaritem, comes after the leftbar user control entry.
            this.__controlSkins[__BuildControl__control48_skinKey] = new System.Web.UI.ControlSkin(typeof(LorriLia.CustomControl.Framework.UI.OcToolbarItem), new System.Web.UI.ControlSkinDelegate(__BuildControl__control48));
            this.__controlSkins[__BuildControl__control49_skinKey] = new System.Web.UI.ControlSkin(typeof(LorriLia.CustomControl.Framework.UI.OcToolbarItem), new System.Web.UI.ControlSkinDelegate(__BuildControl__control49));
            this.__controlSkins[__BuildControl__control50_skinKey] = new System.Web.UI.ControlSkin(typeof(LorriLia.CustomControl.Framework.UI.OcToolbarItem), new System.Web.UI.ControlSkinDelegate(__BuildControl__control50));
            // The leftbar user control is skinned like any server control. Its key uses the class
            // for the leftbar .ascx, which is in scope through the ASP namespace import.
            this.__controlSkins[__BuildControl__control51_skinKey] = new System.Web.UI.ControlSkin(typeof(usercontrol_framework_leftbar_ascx), new System.Web.UI.ControlSkinDelegate(__BuildControl__control51));
            this.__controlSkins[__BuildControl__control52_skinKey] = new System.Web.UI.ControlSkin(typeof(LorriLia.CustomControl.Framework.UI.OcToolbarItem), new System.Web.UI.ControlSkinDelegate(__BuildControl__control52));
            this.__controlSkins[__BuildControl__control53_skinKey] = new System.Web.UI.ControlSkin(typeof(LorriLia.CustomControl.Framework.UI.OcButtonbarItem), new System.Web.UI.ControlSkinDelegate(__BuildControl__control53));
            this.__controlSkins[__BuildControl__control54_skinKey] = new System.Web.UI.ControlSkin(typeof(LorriLia.CustomControl.Framework.UI.OcHyperLinkButton), new System.Web.UI.ControlSkinDelegate(__BuildControl__control54));
            this.__controlSkins[__BuildControl__control55_skinKey] = new System.Web.UI.ControlSkin(typeof(LorriLia.CustomControl.Framework.UI.OcButtonbarItem), new System.Web.UI.ControlSkinDelegate(__BuildControl__control55));
            this.__controlSkins[__BuildControl__control56_skinKey] = new System.Web.UI.ControlSkin(typeof(LorriLia.CustomControl.Framework.UI.OcButtonbarItem), new System.Web.UI.ControlSkinDelegate(__BuildControl__control56));
            // Five OCPanelItem skins differ only in the toolbar icon they assign. Each is chosen
            // by its own SkinID.
            this.__controlSkins[__BuildControl__control57_skinKey] = new System.Web.UI.ControlSkin(typeof(LorriLia.Component.Web.UI.OCPanelItem), new System.Web.UI.ControlSkinDelegate(__BuildControl__control57));
            this.__controlSkins[__BuildControl__control58_skinKey] = new System.Web.UI.ControlSkin(typeof(LorriLia.Component.Web.UI.OCPanelItem), new System.Web.UI.ControlSkinDelegate(__BuildControl__control58));
            this.__controlSkins[__BuildControl__control59_skinKey] = new System.Web.UI.ControlSkin(typeof(LorriLia.Component.Web.UI.OCPanelItem), new System.Web.UI.ControlSkinDelegate(__BuildControl__control59));
            this.__controlSkins[__BuildControl__control60_skinKey] = new System.Web.UI.ControlSkin(typeof(LorriLia.Component.Web.UI.OCPanelItem), new System.Web.UI.ControlSkinDelegate(__BuildControl__control60));
            this.__controlSkins[__BuildControl__control61_skinKey] = new System.Web.UI.ControlSkin(typeof(LorriLia.Component.Web.UI.OCPanelItem), new System.Web.UI.ControlSkinDelegate(__BuildControl__control61));
            this.__controlSkins[__BuildControl__control62_skinKey] = new System.Web.UI.ControlSkin(typeof(LorriLia.Component.Web.UI.OCPanelBar), new System.Web.UI.ControlSkinDelegate(__BuildControl__control62));
            this.__controlSkins[__BuildControl__control63_skinKey] = new System.Web.UI.ControlSkin(typeof(LorriLia.Component.Web.UI.OCMenuItem), new System.Web.UI.ControlSkinDelegate(__BuildControl__control63));
            this.__controlSkins[__BuildControl__control64_skinKey] = new System.Web.UI.ControlSkin(typeof(LorriLia.Component.Web.UI.OCMenu), new System.Web.UI.ControlSkinDelegate(__BuildControl__control64));
            // The OCGrid skin's builder reaches down three levels: grid, then master table view,
            // then that view's item, alternating item and pager styles.
            this.__controlSkins[__BuildControl__control65_skinKey] = new System.Web.UI.ControlSkin(typeof(LorriLia.Component.Web.UI.OCGrid), new System.Web.UI.ControlSkinDelegate(__BuildControl__control65));
            this.__controlSkins[__BuildControl__control72_skinKey] = new System.Web.UI.ControlSkin(typeof(LorriLia.Component.Web.UI.OCNumericTextBox), new System.Web.UI.ControlSkinDelegate(__BuildControl__control72));
            this.__controlSkins[__BuildControl__control73_skinKey] = new System.Web.UI.ControlSkin(typeof(LorriLia.Component.Web.UI.OCSpell), new System.Web.UI.ControlSkinDelegate(__BuildControl__control73));
            this.__controlSkins[__BuildControl__control74_skinKey] = new System.Web.UI.ControlSkin(typeof(LorriLia.Component.Web.UI.OCEditor), new System.Web.UI.ControlSkinDelegate(__BuildControl__control74));
            this.__controlSkins[__BuildControl__control75_skinKey] = new System.Web.UI.ControlSkin(typeof(LorriLia.Component.Web.UI.OCTabStrip), new System.Web.UI.ControlSkinDelegate(__BuildControl__control75));
            this.__controlSkins[__BuildControl__control76_skinKey] = new System.Web.UI.ControlSkin(typeof(LorriLia.Component.Web.UI.OCColorPicker), new System.Web.UI.ControlSkinDelegate(__BuildControl__control76));
            this.__controlSkins[__BuildControl__control77_skinKey] = new System.Web.UI.ControlSkin(typeof(LorriLia.Component.Web.UI.OCDatePicker), new System.Web.UI.ControlSkinDelegate(__BuildControl__control77));
            this.__controlSkins[__BuildControl__control78_skinKey] = new System.Web.UI.ControlSkin(typeof(LorriLia.Component.Web.UI.OCToolTip), new System.Web.UI.ControlSkinDelegate(__BuildControl__control78));
            // Three more Image skins for the login graphics. Their SkinIDs differ from the three
            // Image skins at the top, so no entry replaces another.
            this.__controlSkins[__BuildControl__control79_skinKey] = new System.Web.UI.ControlSkin(typeof(System.Web.UI.WebControls.Image), new System.Web.UI.ControlSkinDelegate(__BuildControl__control79));
            this.__controlSkins[__BuildControl__control80_skinKey] = new System.Web.UI.ControlSkin(typeof(System.Web.UI.WebControls.Image), new System.Web.UI.ControlSkinDelegate(__BuildControl__control80));
            this.__controlSkins[__BuildControl__control81_skinKey] = new System.Web.UI.ControlSkin(typeof(System.Web.UI.WebControls.Image), new System.Web.UI.ControlSkinDelegate(__BuildControl__control81));
            this.__controlSkins[__BuildControl__control82_skinKey] = new System.Web.UI.ControlSkin(typeof(LorriLia.Component.Web.UI.OCToolBar), new System.Web.UI.ControlSkinDelegate(__BuildControl__control82));
            if ((Default.__initialized == false)) {
                Default.__initialized = true;
            }
        }
        
        /// <summary>
        /// Called with a control whose key matched this entry, so the cast below matches too. The
        /// builder sets the property on the passed control and returns that same control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control __BuildControl__control2(System.Web.UI.Control ctrl) {
            // The cast throws InvalidCastException only if this delegate were given some other
            // type, which the key match rules out.
            System.Web.UI.WebControls.Image __ctrl = ((System.Web.UI.WebControls.Image)(ctrl));
            #line 439 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            // Whether this URL or one written on the page wins depends on how the page applies the
            // theme. As Theme, the skin value overrides page markup; as StyleSheetTheme, the
            // page's own value is kept.
            __ctrl.ImageUrl = "~/App_Themes/Default/images/logo.gif";
            #line default
            #line hidden
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control __BuildControl__control3(System.Web.UI.Control ctrl) {
            System.Web.UI.WebControls.Image __ctrl = ((System.Web.UI.WebControls.Image)(ctrl));
            #line 440 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            // Reached for Images with SkinID tbLine. The image sits in the backgrounds subfolder,
            // unlike the logo above.
            __ctrl.ImageUrl = "~/App_Themes/Default/images/backgrounds/tbline.gif";
            #line default
            #line hidden
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control __BuildControl__control4(System.Web.UI.Control ctrl) {
            System.Web.UI.WebControls.Image __ctrl = ((System.Web.UI.WebControls.Image)(ctrl));
            #line 450 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            // Reached for SkinID t_bullet. It takes its image from the tiny icon set.
            __ctrl.ImageUrl = "~/App_Themes/Default/images/icons/tiny/bullet.gif";
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Helper for the GridView skin. It receives the grid's existing PagerStyle object and
        /// changes it in place, so it returns nothing.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control6(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            #line 454 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            // gridPager is also the class of the OCGrid pager, so both kinds of grid share one
            // pager style rule.
            __ctrl.CssClass = "gridPager";
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Changes the grid's PagerSettings object in place. It is called after PageSize has been
        /// set on the grid.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control7(System.Web.UI.WebControls.PagerSettings __ctrl) {
            #line 455 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            // Shows up to 25 numbered page links at a time. With 25 rows per page, 1000 rows make
            // 40 pages: links 1 to 25 show first, and pages 26 to 40 are reached through the
            // pager's continuation link.
            __ctrl.PageButtonCount = 25;
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Styles the header row of the GridView skin. It sets two properties on the same style
        /// object.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control8(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            #line 458 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            // Header cells do not wrap. A long column title widens its column instead of breaking
            // over several lines.
            __ctrl.Wrap = false;
            #line 456 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            // gray2 is the same class the Calendar skin gives today's date.
            __ctrl.CssClass = "gray2";
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Styles ordinary data rows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control9(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            #line 466 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            // Data rows use clear-m1, the same class the grid itself and most default input skins
            // carry.
            __ctrl.CssClass = "clear-m1";
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control10(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            #line 468 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            // Every second data row uses light-m1 instead, which gives the grid alternating row
            // shading.
            __ctrl.CssClass = "light-m1";
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control __BuildControl__control5(System.Web.UI.Control ctrl) {
            // Only GridViews with no SkinID reach this builder, because this is the one GridView
            // key.
            System.Web.UI.WebControls.GridView __ctrl = ((System.Web.UI.WebControls.GridView)(ctrl));
            #line 449 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            // With automatic columns off, a skinned GridView shows only the columns its page
            // declares. A grid that declares none renders no data columns.
            __ctrl.AutoGenerateColumns = false;
            #line 443 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            __ctrl.CssClass = "clear-m1";
            #line 444 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            // Paging is on with the size set below. With 25 rows per page, page 1 holds rows 1 to
            // 25, page 2 rows 26 to 50, and so on.
            __ctrl.AllowPaging = true;
            #line 445 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            // The border color is given as RGB components through FromArgb. Alpha is left at fully
            // opaque.
            __ctrl.BorderColor = System.Drawing.Color.FromArgb(((int)(238)), ((int)(238)), ((int)(238)));
            #line 446 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            __ctrl.PageSize = 25;
            #line 447 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            // A relative width: 95% of the containing element, so the grid follows the container's
            // size.
            __ctrl.Width = System.Web.UI.WebControls.Unit.Percentage(95);
            #line 453 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            // Top-level properties come first, then each nested style object goes to its helper.
            // Each helper touches only the object passed in, so the helpers' order among
            // themselves does not change the result.
            this.__BuildControl__control6(__ctrl.PagerStyle);
            #line 454 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            this.__BuildControl__control7(__ctrl.PagerSettings);
            #line 457 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            this.__BuildControl__control8(__ctrl.HeaderStyle);
            #line 465 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            this.__BuildControl__control9(__ctrl.RowStyle);
            #line 467 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            this.__BuildControl__control10(__ctrl.AlternatingRowStyle);
            #line default
            #line hidden
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control __BuildControl__control11(System.Web.UI.Control ctrl) {
            // The default Label skin assigns no property. A Label without SkinID passes through
            // unchanged, though its lookup still finds this entry.
            System.Web.UI.WebControls.Label __ctrl = ((System.Web.UI.WebControls.Label)(ctrl));
            #line 469 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            #line default
            #line hidden
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control __BuildControl__control12(System.Web.UI.Control ctrl) {
            System.Web.UI.WebControls.Label __ctrl = ((System.Web.UI.WebControls.Label)(ctrl));
            #line 472 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            // Set through the Attributes collection, so it reaches the browser as an inline style
            // attribute. An inline style beats any class rule that lacks !important.
            __ctrl.Attributes["style"] = "white-space:nowrap";
            #line default
            #line hidden
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control __BuildControl__control13(System.Web.UI.Control ctrl) {
            System.Web.UI.WebControls.HyperLink __ctrl = ((System.Web.UI.WebControls.HyperLink)(ctrl));
            #line 479 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            // Labels or links with this SkinID lose the underline. It is written as an inline
            // style through the attribute collection.
            __ctrl.Attributes["Style"] = "text-decoration:none";
            #line default
            #line hidden
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control __BuildControl__control14(System.Web.UI.Control ctrl) {
            System.Web.UI.WebControls.HyperLink __ctrl = ((System.Web.UI.WebControls.HyperLink)(ctrl));
            #line 483 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            // SkinID small fixes the link text at 9px through an inline style. Any font size from
            // a class rule loses to it.
            __ctrl.Attributes["Style"] = "font-size:9px";
            #line default
            #line hidden
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control __BuildControl__control15(System.Web.UI.Control ctrl) {
            System.Web.UI.WebControls.Label __ctrl = ((System.Web.UI.WebControls.Label)(ctrl));
            #line 488 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            // ForeColor renders as an inline color, so it overrides any color the clear-m1 class
            // sets. The result is red text in that class's other styling.
            __ctrl.ForeColor = System.Drawing.Color.Red;
            #line 486 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            __ctrl.CssClass = "clear-m1";
            #line default
            #line hidden
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control __BuildControl__control16(System.Web.UI.Control ctrl) {
            System.Web.UI.WebControls.DropDownList __ctrl = ((System.Web.UI.WebControls.DropDownList)(ctrl));
            #line 498 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            // Default skin: every DropDownList without a SkinID gets clear-m1, like the default
            // TextBox, CheckBox, RadioButton and ListBox skins below.
            __ctrl.CssClass = "clear-m1";
            #line default
            #line hidden
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control __BuildControl__control17(System.Web.UI.Control ctrl) {
            System.Web.UI.WebControls.TextBox __ctrl = ((System.Web.UI.WebControls.TextBox)(ctrl));
            #line 501 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            // Default TextBox class. The small TextBox skin uses clear-s1 instead.
            __ctrl.CssClass = "clear-m1";
            #line default
            #line hidden
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control __BuildControl__control18(System.Web.UI.Control ctrl) {
            System.Web.UI.WebControls.CheckBox __ctrl = ((System.Web.UI.WebControls.CheckBox)(ctrl));
            #line 504 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            // For CheckBox, the CssClass lands on the element the control wraps around its input
            // and label.
            __ctrl.CssClass = "clear-m1";
            #line default
            #line hidden
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control __BuildControl__control19(System.Web.UI.Control ctrl) {
            System.Web.UI.WebControls.RadioButton __ctrl = ((System.Web.UI.WebControls.RadioButton)(ctrl));
            #line 507 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            // Same class for RadioButton, so checkboxes and radio buttons look alike.
            __ctrl.CssClass = "clear-m1";
            #line default
            #line hidden
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control __BuildControl__control20(System.Web.UI.Control ctrl) {
            System.Web.UI.WebControls.ListBox __ctrl = ((System.Web.UI.WebControls.ListBox)(ctrl));
            #line 510 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            // ListBox default skin, matching the other default inputs.
            __ctrl.CssClass = "clear-m1";
            #line default
            #line hidden
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control __BuildControl__control21(System.Web.UI.Control ctrl) {
            System.Web.UI.WebControls.Button __ctrl = ((System.Web.UI.WebControls.Button)(ctrl));
            #line 515 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            // The small Button, TextBox and DropDownList skins all use clear-s1. Only the Button
            // lacks a default skin.
            __ctrl.CssClass = "clear-s1";
            #line default
            #line hidden
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control __BuildControl__control22(System.Web.UI.Control ctrl) {
            System.Web.UI.WebControls.TextBox __ctrl = ((System.Web.UI.WebControls.TextBox)(ctrl));
            #line 518 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            // The small TextBox is picked by SkinID small; unnamed text boxes get clear-m1.
            __ctrl.CssClass = "clear-s1";
            #line default
            #line hidden
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control __BuildControl__control23(System.Web.UI.Control ctrl) {
            System.Web.UI.WebControls.DropDownList __ctrl = ((System.Web.UI.WebControls.DropDownList)(ctrl));
            #line 521 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            // The small DropDownList likewise pairs with the small TextBox and Button.
            __ctrl.CssClass = "clear-s1";
            #line default
            #line hidden
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control __BuildControl__control24(System.Web.UI.Control ctrl) {
            // A default skin, so every Calendar without a SkinID receives all of the settings
            // below.
            System.Web.UI.WebControls.Calendar __ctrl = ((System.Web.UI.WebControls.Calendar)(ctrl));
            #line 524 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            __ctrl.CssClass = "clear-m1";
            #line 525 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            // The padding of 2 is inside each day cell and the spacing of 2 is between cells.
            // Together they put 4 pixels plus borders between one day's text and the next cell's
            // edge.
            __ctrl.CellPadding = 2;
            #line 526 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            __ctrl.CellSpacing = 2;
            #line 527 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            __ctrl.DayNameFormat = System.Web.UI.WebControls.DayNameFormat.Short;
            #line 528 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            // Default takes the first weekday from the request's culture, so weeks start on Sunday
            // or Monday depending on that culture.
            __ctrl.FirstDayOfWeek = System.Web.UI.WebControls.FirstDayOfWeek.Default;
            #line 529 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            // ShortMonth labels the previous and next links with abbreviated month names instead
            // of symbols.
            __ctrl.NextPrevFormat = System.Web.UI.WebControls.NextPrevFormat.ShortMonth;
            #line 530 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            __ctrl.ShowDayHeader = true;
            #line 531 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            __ctrl.ShowGridLines = false;
            #line 532 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            __ctrl.ShowNextPrevMonth = true;
            #line 533 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            // With the title hidden, the TitleFormat set next has no visible effect unless a page
            // turns ShowTitle back on.
            __ctrl.ShowTitle = false;
            #line 534 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            __ctrl.TitleFormat = System.Web.UI.WebControls.TitleFormat.MonthYear;
            #line 535 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            // Today's cell is both bold and given gray2. Font.Bold renders inline, so the bold
            // holds whatever the class says about weight.
            __ctrl.TodayDayStyle.Font.Bold = true;
            #line 536 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            __ctrl.TodayDayStyle.CssClass = "gray2";
            #line 542 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            // Day-name headers are bold as well. They show short names because of DayNameFormat
            // above.
            __ctrl.DayHeaderStyle.Font.Bold = true;
            #line 543 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            __ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.Solid;
            // Days from the previous or next month that fill out the first and last week rows get
            // light-m2, which sets them apart from the current month.
            __ctrl.OtherMonthDayStyle.CssClass = "light-m2";
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Helper for the WebPartZone skin. It receives the zone's PartChromeStyle and removes its
        /// border.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control26(System.Web.UI.WebControls.Style __ctrl) {
            #line 572 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            // A border style of None and a width of 0 are both set. The two agree, so neither
            // leaves a border behind.
            __ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
            #line 572 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            __ctrl.BorderWidth = System.Web.UI.WebControls.Unit.Pixel(0);
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control __BuildControl__control25(System.Web.UI.Control ctrl) {
            // On a runtime without WebParts zones this entry is never reached, because its key
            // uses the fallback interface type.
            System.Web.UI.WebControls.WebParts.WebPartZone __ctrl = ((System.Web.UI.WebControls.WebParts.WebPartZone)(ctrl));
            #line 551 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            // Verbs such as close, minimize and edit render in each part's title bar. The buttons
            // are images, so the ImageUrl values set next are what users see.
            __ctrl.WebPartVerbRenderMode = System.Web.UI.WebControls.WebParts.WebPartVerbRenderMode.TitleBar;
            #line 553 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            __ctrl.TitleBarVerbButtonType = System.Web.UI.WebControls.ButtonType.Image;
            #line 554 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            // All verb images come from the Portlets icon folder, which the editor and catalog
            // zone skins also use for their close verbs.
            __ctrl.CloseVerb.ImageUrl = "~/App_Themes/Default/images/icons/Portlets/close.gif";
            #line 556 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            __ctrl.MinimizeVerb.ImageUrl = "~/App_Themes/Default/images/icons/Portlets/minimize.gif";
            #line 558 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            // RestoreVerb shows the maximize image. It appears on a minimized part, and restoring
            // brings the part back to full size.
            __ctrl.RestoreVerb.ImageUrl = "~/App_Themes/Default/images/icons/Portlets/maximize.gif";
            #line 561 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            __ctrl.EditVerb.ImageUrl = "~/App_Themes/Default/images/icons/Portlets/edit.gif";
            #line 563 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            __ctrl.HelpVerb.ImageUrl = "~/App_Themes/Default/images/icons/Portlets/help.gif";
            #line 567 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            // Part titles, zone header, zone body, each part and the selected part's chrome each
            // get their own class. The portlets.css sheet in the linked list is where such rules
            // can live.
            __ctrl.PartTitleStyle.CssClass = "PartTitleStyle";
            #line 565 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            __ctrl.HeaderStyle.CssClass = "PartZoneHeader";
            #line 573 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            __ctrl.CssClass = "PartZone";
            #line 571 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            __ctrl.PartStyle.CssClass = "PartStyle";
            #line 569 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            __ctrl.SelectedPartChromeStyle.CssClass = "SelectedPartChromeStyle";
            #line 577 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            // The zone takes 99% of its container's width.
            __ctrl.Width = System.Web.UI.WebControls.Unit.Percentage(99);
            #line 558 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            // A padding of 7 applies to the table cells that hold the zone's parts.
            __ctrl.Padding = 7;
            #line 572 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            // The zone itself has no border, matching the part chrome that the helper strips next.
            __ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
            #line 572 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            __ctrl.BorderWidth = System.Web.UI.WebControls.Unit.Pixel(0);
            #line 576 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            // PartChromeStyle is styled last, after the zone's own properties.
            this.__BuildControl__control26(__ctrl.PartChromeStyle);
            #line default
            #line hidden
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control __BuildControl__control27(System.Web.UI.Control ctrl) {
            // The editor and catalog zones share the header class theme1-m1, the portlet close
            // image and a 1px solid black border.
            System.Web.UI.WebControls.WebParts.EditorZone __ctrl = ((System.Web.UI.WebControls.WebParts.EditorZone)(ctrl));
            #line 579 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            __ctrl.HeaderStyle.CssClass = "theme1-m1";
            #line 580 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            __ctrl.HeaderCloseVerb.ImageUrl = "~/App_Themes/Default/images/icons/Portlets/close.gif";
            #line 581 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            __ctrl.BorderColor = System.Drawing.Color.Black;
            #line 582 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            __ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.Solid;
            #line 583 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            __ctrl.BorderWidth = System.Web.UI.WebControls.Unit.Pixel(1);
            #line default
            #line hidden
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control __BuildControl__control28(System.Web.UI.Control ctrl) {
            // The same frame as the editor zone, plus a clear-m1 class on the catalog verbs.
            System.Web.UI.WebControls.WebParts.CatalogZone __ctrl = ((System.Web.UI.WebControls.WebParts.CatalogZone)(ctrl));
            #line 585 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            __ctrl.VerbStyle.CssClass = "clear-m1";
            #line 586 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            __ctrl.HeaderStyle.CssClass = "theme1-m1";
            #line 587 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            __ctrl.HeaderCloseVerb.ImageUrl = "~/App_Themes/Default/images/icons/Portlets/close.gif";
            #line 588 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            __ctrl.BorderColor = System.Drawing.Color.Black;
            #line 589 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            __ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.Solid;
            #line 590 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            __ctrl.BorderWidth = System.Web.UI.WebControls.Unit.Pixel(1);
            #line default
            #line hidden
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control __BuildControl__control29(System.Web.UI.Control ctrl) {
            System.Web.UI.DataVisualization.Charting.Chart __ctrl = ((System.Web.UI.DataVisualization.Charting.Chart)(ctrl));
            #line 597 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            // A white background with the gradient style None gives a flat fill. A 2px border in
            // an RGB color frames the chart.
            __ctrl.BackColor = System.Drawing.Color.White;
            #line 598 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            // Palette None turns off the built-in color set, so series colors have to be given
            // some other way.
            __ctrl.Palette = System.Web.UI.DataVisualization.Charting.ChartColorPalette.None;
            #line 599 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            __ctrl.Attributes["BorderDashStyle"] = "Solid";
            #line 600 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            __ctrl.BackGradientStyle = System.Web.UI.DataVisualization.Charting.GradientStyle.None;
            #line 601 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            __ctrl.BorderWidth = System.Web.UI.WebControls.Unit.Pixel(2);
            #line 602 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            __ctrl.BorderColor = System.Drawing.Color.FromArgb(((int)(26)), ((int)(59)), ((int)(105)));
            #line default
            #line hidden
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control __BuildControl__control30(System.Web.UI.Control ctrl) {
            // The value OcTopMenu matches the name of one of the linked sheets, OcTopMenu.css. It
            // is placed in the Attributes collection as a name and value pair.
            System.Web.UI.WebControls.Menu __ctrl = ((System.Web.UI.WebControls.Menu)(ctrl));
            #line 603 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            __ctrl.Attributes["CssSelectorClass"] = "OcTopMenu";
            #line 604 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            // Horizontal orientation lays the top-level menu items out in a row.
            __ctrl.Orientation = System.Web.UI.WebControls.Orientation.Horizontal;
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Helper for the ReportWizard skin. It gives the step content area the wizardStep class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control32(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            #line 606 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            __ctrl.CssClass = "wizardStep";
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Helper that sets up the wizard's sidebar cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control33(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            #line 612 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            __ctrl.VerticalAlign = System.Web.UI.WebControls.VerticalAlign.Top;
            #line 612 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            // The sidebar is fixed at 160px wide and 400px tall. Its contents are aligned to the
            // top, so a short step list starts at the top of the cell and not in the middle.
            __ctrl.Height = System.Web.UI.WebControls.Unit.Pixel(400);
            #line 615 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            __ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(160);
            #line 616 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            __ctrl.CssClass = "wizardSideBarStyle";
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control __BuildControl__control31(System.Web.UI.Control ctrl) {
            // Only Wizards with SkinID ReportWizard reach this builder. There is no default Wizard
            // skin, so other wizards get nothing from the theme.
            System.Web.UI.WebControls.Wizard __ctrl = ((System.Web.UI.WebControls.Wizard)(ctrl));
            #line 605 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            __ctrl.CssClass = "wizard";
            #line 609 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            // The step style is set before the sidebar style. The two helpers style separate
            // objects, so their order does not matter.
            this.__BuildControl__control32(__ctrl.StepStyle);
            #line 614 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            this.__BuildControl__control33(__ctrl.SideBarStyle);
            #line default
            #line hidden
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control __BuildControl__control34(System.Web.UI.Control ctrl) {
            // Each OcButton size pairs a background image with a CSS class of the same size name:
            // tiny, small, medium and large.
            LorriLia.CustomControl.Framework.UI.OcButton __ctrl = ((LorriLia.CustomControl.Framework.UI.OcButton)(ctrl));
            #line 655 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            __ctrl.ImageUrl = "~/App_Themes/Default/images/buttons/tinybutton.gif";
            #line 654 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            __ctrl.CssClass = "TinyButton";
            #line default
            #line hidden
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control __BuildControl__control35(System.Web.UI.Control ctrl) {
            // SkinID smallbutton: smallbutton.gif with the SmallButton class.
            LorriLia.CustomControl.Framework.UI.OcButton __ctrl = ((LorriLia.CustomControl.Framework.UI.OcButton)(ctrl));
            #line 657 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            __ctrl.ImageUrl = "~/App_Themes/Default/images/buttons/smallbutton.gif";
            #line 656 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            __ctrl.CssClass = "SmallButton";
            #line default
            #line hidden
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control __BuildControl__control36(System.Web.UI.Control ctrl) {
            // SkinID mediumbutton follows the same image-plus-class pattern.
            LorriLia.CustomControl.Framework.UI.OcButton __ctrl = ((LorriLia.CustomControl.Framework.UI.OcButton)(ctrl));
            #line 659 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            __ctrl.ImageUrl = "~/App_Themes/Default/images/buttons/mediumbutton.gif";
            #line 658 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            __ctrl.CssClass = "MediumButton";
            #line default
            #line hidden
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control __BuildControl__control37(System.Web.UI.Control ctrl) {
            // SkinID largebutton: the largest of the four OcButton skins.
            LorriLia.CustomControl.Framework.UI.OcButton __ctrl = ((LorriLia.CustomControl.Framework.UI.OcButton)(ctrl));
            #line 661 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            __ctrl.ImageUrl = "~/App_Themes/Default/images/buttons/largebutton.gif";
            #line 660 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            __ctrl.CssClass = "LargeButton";
            #line default
            #line hidden
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control __BuildControl__control38(System.Web.UI.Control ctrl) {
            // The hyperlink-button skins reuse the OcButton images and classes. A smallHyperLink
            // button therefore looks like a smallbutton OcButton.
            LorriLia.CustomControl.Framework.UI.OcHyperLinkButton __ctrl = ((LorriLia.CustomControl.Framework.UI.OcHyperLinkButton)(ctrl));
            #line 663 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            __ctrl.ImageUrl = "~/App_Themes/Default/images/buttons/smallbutton.gif";
            #line 662 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            __ctrl.CssClass = "SmallButton";
            #line default
            #line hidden
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control __BuildControl__control39(System.Web.UI.Control ctrl) {
            // SkinID tinyHyperLink maps to the tiny image and TinyButton class.
            LorriLia.CustomControl.Framework.UI.OcHyperLinkButton __ctrl = ((LorriLia.CustomControl.Framework.UI.OcHyperLinkButton)(ctrl));
            #line 665 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            __ctrl.ImageUrl = "~/App_Themes/Default/images/buttons/tinybutton.gif";
            #line 664 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            __ctrl.CssClass = "TinyButton";
            #line default
            #line hidden
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control __BuildControl__control40(System.Web.UI.Control ctrl) {
            // SkinID MediumHyperLink maps to the medium image and class.
            LorriLia.CustomControl.Framework.UI.OcHyperLinkButton __ctrl = ((LorriLia.CustomControl.Framework.UI.OcHyperLinkButton)(ctrl));
            #line 667 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            __ctrl.ImageUrl = "~/App_Themes/Default/images/buttons/mediumbutton.gif";
            #line 666 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            __ctrl.CssClass = "MediumButton";
            #line default
            #line hidden
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control __BuildControl__control41(System.Web.UI.Control ctrl) {
            // Small component buttons are 90px wide. The 4px margin on each side adds 8px across,
            // so each takes 98px of row space plus any border or padding.
            LorriLia.Component.Web.UI.OcSmallButton __ctrl = ((LorriLia.Component.Web.UI.OcSmallButton)(ctrl));
            #line 669 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            __ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(90);
            #line 670 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            // The margin goes in as an inline style through Attributes, so it cannot be undone by
            // a class rule without !important.
            __ctrl.Attributes["style"] = "margin:4px;";
            #line default
            #line hidden
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control __BuildControl__control42(System.Web.UI.Control ctrl) {
            // Places the button's primary icon 5px from the top and 12px from the left.
            LorriLia.Component.Web.UI.OcEmbeddedImageButton __ctrl = ((LorriLia.Component.Web.UI.OcEmbeddedImageButton)(ctrl));
            #line 672 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            __ctrl.Icon.PrimaryIconTop = System.Web.UI.WebControls.Unit.Pixel(5);
            #line 673 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            __ctrl.Icon.PrimaryIconLeft = System.Web.UI.WebControls.Unit.Pixel(12);
            #line default
            #line hidden
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control __BuildControl__control43(System.Web.UI.Control ctrl) {
            LorriLia.Component.Web.UI.OcMediumButton __ctrl = ((LorriLia.Component.Web.UI.OcMediumButton)(ctrl));
            #line 676 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            // Medium: 120px, or 128px across with both 4px margins.
            __ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(120);
            #line 677 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            __ctrl.Attributes["style"] = "margin:4px;";
            #line default
            #line hidden
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control __BuildControl__control44(System.Web.UI.Control ctrl) {
            LorriLia.Component.Web.UI.OcShortMediumButton __ctrl = ((LorriLia.Component.Web.UI.OcShortMediumButton)(ctrl));
            #line 679 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            // Short-medium sits between small and medium: 105px, or 113px with margins.
            __ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(105);
            #line 680 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            __ctrl.Attributes["style"] = "margin:4px;";
            #line default
            #line hidden
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control __BuildControl__control45(System.Web.UI.Control ctrl) {
            LorriLia.Component.Web.UI.OcLargeButton __ctrl = ((LorriLia.Component.Web.UI.OcLargeButton)(ctrl));
            #line 682 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            // Large: 150px, or 158px with margins.
            __ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(150);
            #line 683 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            __ctrl.Attributes["style"] = "margin:4px;";
            #line default
            #line hidden
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control __BuildControl__control46(System.Web.UI.Control ctrl) {
            LorriLia.Component.Web.UI.OCXLargeButton __ctrl = ((LorriLia.Component.Web.UI.OCXLargeButton)(ctrl));
            #line 685 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            // Extra-large: 186px, or 194px with margins.
            __ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(186);
            #line 686 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            __ctrl.Attributes["style"] = "margin:4px;";
            #line default
            #line hidden
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control __BuildControl__control47(System.Web.UI.Control ctrl) {
            LorriLia.Component.Web.UI.OcTinyButton __ctrl = ((LorriLia.Component.Web.UI.OcTinyButton)(ctrl));
            #line 688 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            // Tiny: 30px, or 38px with margins. It is the narrowest of the six sizes.
            __ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(30);
            #line 689 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            __ctrl.Attributes["style"] = "margin:4px;";
            #line default
            #line hidden
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control __BuildControl__control48(System.Web.UI.Control ctrl) {
            // Toolbar items get three separate classes: one at rest, one for hover and one for the
            // selected state. SkinID menubarbuttonitem uses the Menubar set.
            LorriLia.CustomControl.Framework.UI.OcToolbarItem __ctrl = ((LorriLia.CustomControl.Framework.UI.OcToolbarItem)(ctrl));
            #line 696 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            __ctrl.CssClass = "MenubarButtonItem";
            #line 697 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            __ctrl.HoverCssClass = "MenubarButtonItemHover";
            #line 698 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            __ctrl.SelectedCssClass = "MenubarButtonItemSelected";
            #line default
            #line hidden
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control __BuildControl__control49(System.Web.UI.Control ctrl) {
            // SkinID buttonbaritem uses the same three-class pattern with the Buttonbar set.
            LorriLia.CustomControl.Framework.UI.OcToolbarItem __ctrl = ((LorriLia.CustomControl.Framework.UI.OcToolbarItem)(ctrl));
            #line 706 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            __ctrl.CssClass = "ButtonbarItem";
            #line 707 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            __ctrl.HoverCssClass = "ButtonbarItemHover";
            #line 708 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            __ctrl.SelectedCssClass = "ButtonbarItemSelected";
            #line default
            #line hidden
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control __BuildControl__control50(System.Web.UI.Control ctrl) {
            // SkinID leftbaritem: the Leftbar set for all three states.
            LorriLia.CustomControl.Framework.UI.OcToolbarItem __ctrl = ((LorriLia.CustomControl.Framework.UI.OcToolbarItem)(ctrl));
            #line 713 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            __ctrl.CssClass = "LeftbarItem";
            #line 714 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            __ctrl.HoverCssClass = "LeftbarItemHover";
            #line 715 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            __ctrl.SelectedCssClass = "LeftbarItemSelected";
            #line default
            #line hidden
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control __BuildControl__control51(System.Web.UI.Control ctrl) {
            // The cast targets the class for the leftbar user control, the same type the
            // registration used.
            ASP.usercontrol_framework_leftbar_ascx __ctrl = ((ASP.usercontrol_framework_leftbar_ascx)(ctrl));
            #line 719 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            // Both values are plain strings, one for the expanded state and one for the compressed
            // state.
            __ctrl.ExpandStyle = "leftmenu";
            #line 720 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            __ctrl.CompressStyle = "leftmenushort";
            #line default
            #line hidden
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control __BuildControl__control52(System.Web.UI.Control ctrl) {
            // SkinID submenubaritem differs from leftbaritem only in its selected class,
            // SubmenuItemSelected.
            LorriLia.CustomControl.Framework.UI.OcToolbarItem __ctrl = ((LorriLia.CustomControl.Framework.UI.OcToolbarItem)(ctrl));
            #line 723 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            __ctrl.CssClass = "LeftbarItem";
            #line 724 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            __ctrl.HoverCssClass = "LeftbarItemHover";
            #line 725 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            __ctrl.SelectedCssClass = "SubmenuItemSelected";
            #line default
            #line hidden
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control __BuildControl__control53(System.Web.UI.Control ctrl) {
            // The popup close item gets a small close icon and separate classes for rest and
            // hover.
            LorriLia.CustomControl.Framework.UI.OcButtonbarItem __ctrl = ((LorriLia.CustomControl.Framework.UI.OcButtonbarItem)(ctrl));
            #line 729 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            __ctrl.ImageUrl = "~/App_Themes/Default/images/icons/Small/close.gif";
            #line 730 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            __ctrl.CssClass = "popupCloseButton";
            #line 731 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            __ctrl.HoverCssClass = "popupCloseButtonHover";
            #line default
            #line hidden
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control __BuildControl__control54(System.Web.UI.Control ctrl) {
            LorriLia.CustomControl.Framework.UI.OcHyperLinkButton __ctrl = ((LorriLia.CustomControl.Framework.UI.OcHyperLinkButton)(ctrl));
            #line 734 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            __ctrl.ImageUrl = "~/App_Themes/Default/images/buttons/arrowlf.gif";
            #line 735 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            __ctrl.CssClass = "popupBackButton";
            #line 737 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            // The hover class is placed in Attributes here. The OcButtonbarItem skins set
            // HoverCssClass as a property instead.
            __ctrl.Attributes["HoverCssClass"] = "popupBackButtonHover";
            #line default
            #line hidden
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control __BuildControl__control55(System.Web.UI.Control ctrl) {
            // SkinID collapsebaritem. It shares its classes with the expand item and differs only
            // in the arrow image: left.gif here, right.gif there.
            LorriLia.CustomControl.Framework.UI.OcButtonbarItem __ctrl = ((LorriLia.CustomControl.Framework.UI.OcButtonbarItem)(ctrl));
            #line 741 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            __ctrl.ImageUrl = "~/App_Themes/Default/images/left.gif";
            #line 742 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            __ctrl.CssClass = "CollapsebuttonItem";
            #line 743 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            __ctrl.HoverCssClass = "CollapsebuttonItemHover";
            #line default
            #line hidden
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control __BuildControl__control56(System.Web.UI.Control ctrl) {
            // SkinID expandbaritem, the counterpart of the collapse item.
            LorriLia.CustomControl.Framework.UI.OcButtonbarItem __ctrl = ((LorriLia.CustomControl.Framework.UI.OcButtonbarItem)(ctrl));
            #line 746 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            __ctrl.ImageUrl = "~/App_Themes/Default/images/right.gif";
            #line 747 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            __ctrl.CssClass = "CollapsebuttonItem";
            #line 748 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            __ctrl.HoverCssClass = "CollapsebuttonItemHover";
            #line default
            #line hidden
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control __BuildControl__control57(System.Web.UI.Control ctrl) {
            // SkinIDs map to PNGs under images/toolbar: portal to home, desktop to desktop, crm to
            // contact, time to timesheet, tracker to issue.
            LorriLia.Component.Web.UI.OCPanelItem __ctrl = ((LorriLia.Component.Web.UI.OCPanelItem)(ctrl));
            #line 753 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            __ctrl.ImageUrl = "~/App_Themes/Default/images/toolbar/home.png";
            #line default
            #line hidden
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control __BuildControl__control58(System.Web.UI.Control ctrl) {
            LorriLia.Component.Web.UI.OCPanelItem __ctrl = ((LorriLia.Component.Web.UI.OCPanelItem)(ctrl));
            #line 758 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            __ctrl.ImageUrl = "~/App_Themes/Default/images/toolbar/desktop.png";
            #line default
            #line hidden
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control __BuildControl__control59(System.Web.UI.Control ctrl) {
            LorriLia.Component.Web.UI.OCPanelItem __ctrl = ((LorriLia.Component.Web.UI.OCPanelItem)(ctrl));
            #line 763 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            __ctrl.ImageUrl = "~/App_Themes/Default/images/toolbar/contact.png";
            #line default
            #line hidden
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control __BuildControl__control60(System.Web.UI.Control ctrl) {
            LorriLia.Component.Web.UI.OCPanelItem __ctrl = ((LorriLia.Component.Web.UI.OCPanelItem)(ctrl));
            #line 768 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            __ctrl.ImageUrl = "~/App_Themes/Default/images/toolbar/timesheet.png";
            #line default
            #line hidden
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control __BuildControl__control61(System.Web.UI.Control ctrl) {
            LorriLia.Component.Web.UI.OCPanelItem __ctrl = ((LorriLia.Component.Web.UI.OCPanelItem)(ctrl));
            #line 773 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            __ctrl.ImageUrl = "~/App_Themes/Default/images/toolbar/issue.png";
            #line default
            #line hidden
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control __BuildControl__control62(System.Web.UI.Control ctrl) {
            // A default skin, so every OCPanelBar is fixed at 150px wide.
            LorriLia.Component.Web.UI.OCPanelBar __ctrl = ((LorriLia.Component.Web.UI.OCPanelBar)(ctrl));
            #line 777 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            __ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(150);
            #line default
            #line hidden
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control __BuildControl__control63(System.Web.UI.Control ctrl) {
            // Only the OCMenuItem with SkinID setup gets this icon. Other menu items get no skin.
            LorriLia.Component.Web.UI.OCMenuItem __ctrl = ((LorriLia.Component.Web.UI.OCMenuItem)(ctrl));
            #line 781 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            __ctrl.ImageUrl = "~/App_Themes/Default/images/toolbar/icon6.png";
            #line default
            #line hidden
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control __BuildControl__control64(System.Web.UI.Control ctrl) {
            // A default skin: every OCMenu gets the named visual skin Outlook through its string
            // Skin property.
            LorriLia.Component.Web.UI.OCMenu __ctrl = ((LorriLia.Component.Web.UI.OCMenu)(ctrl));
            #line 785 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            __ctrl.Skin = "Outlook";
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Helper for the OCGrid header. It takes a Telerik GridTableItemStyle, the type of the
        /// grid's HeaderStyle.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control66(Telerik.Web.UI.GridTableItemStyle __ctrl) {
            #line 789 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            // Header cells do not wrap and their text is left-aligned.
            __ctrl.Wrap = false;
            #line 790 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            // FontUnit.Parse turns the text 12px into a pixel font size of 12.
            __ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Parse("12px");
            #line 791 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Styles the grid's selected row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control67(Telerik.Web.UI.GridTableItemStyle __ctrl) {
            #line 795 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            __ctrl.CssClass = "GridSelectedRow";
            #line default
            #line hidden
        }
        
        /// <summary>
        /// These two helpers style the master table view's ordinary and alternating rows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control69(Telerik.Web.UI.GridTableItemStyle __ctrl) {
            #line 797 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            __ctrl.CssClass = "GridRow";
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control70(Telerik.Web.UI.GridTableItemStyle __ctrl) {
            #line 799 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            __ctrl.CssClass = "GridAlternatingRow";
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Pager helper for the master table view.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control71(Telerik.Web.UI.GridPagerStyle __ctrl) {
            #line 801 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            // With AlwaysVisible off, the pager is hidden when all rows fit on one page. At 25
            // rows per page, 25 rows or fewer show no pager.
            __ctrl.AlwaysVisible = false;
            #line 819 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            // Up to 10 page numbers at a time, fewer than the GridView skin's 25.
            __ctrl.PageButtonCount = 10;
            #line 802 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            __ctrl.CssClass = "gridPager";
            #line 818 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            __ctrl.Wrap = false;
            #line 809 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            // Numeric mode shows numbered page links. The PagerTextFormat below describes the
            // surrounding text.
            __ctrl.Mode = Telerik.Web.UI.GridPagerMode.NumericPages;
            #line 822 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            // For Telerik's pager text, {0} is the current page, {1} the page count, {2} and {3}
            // the first and last row shown, {4} the pager controls and {5} the total rows. Page 2
            // of 90 rows at 25 per page reads Page 2 of 4, rows 26 to 50 of 90.
            __ctrl.PagerTextFormat = "{4}    Page {0} of {1}, rows {2} to {3} of {5}";
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Configures the grid's MasterTableView. This helper in turn calls the item, alternating
        /// and pager helpers on that view's own style objects.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control68(Telerik.Web.UI.GridTableView __ctrl) {
            #line 793 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            // Automatic columns are turned off on both the grid and its master table view, so only
            // declared columns appear.
            __ctrl.AutoGenerateColumns = false;
            #line 796 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            this.__BuildControl__control69(__ctrl.ItemStyle);
            #line 798 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            this.__BuildControl__control70(__ctrl.AlternatingItemStyle);
            #line 800 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            this.__BuildControl__control71(__ctrl.PagerStyle);
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control __BuildControl__control65(System.Web.UI.Control ctrl) {
            // A default skin: every OCGrid without a SkinID receives the settings below.
            LorriLia.Component.Web.UI.OCGrid __ctrl = ((LorriLia.Component.Web.UI.OCGrid)(ctrl));
            #line 787 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            __ctrl.AutoGenerateColumns = false;
            #line 831 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            __ctrl.CssClass = "clear-m1";
            #line 794 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            // Paging at 25 rows per page together with sorting: a header click sorts the rows and
            // the pager then splits the sorted list.
            __ctrl.AllowPaging = true;
            #line 832 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            // Also renders the Telerik skin's styles when the grid first appears through a partial
            // AJAX update.
            __ctrl.EnableAjaxSkinRendering = true;
            #line 792 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            __ctrl.AllowSorting = true;
            #line 788 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            // Default is a skin name passed as a string. It is separate from the clear-m1 CSS
            // class set above.
            __ctrl.Skin = "Default";
            #line 786 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            __ctrl.PageSize = 25;
            #line 834 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            __ctrl.BorderColor = System.Drawing.Color.FromArgb(((int)(117)), ((int)(115)), ((int)(110)));
            #line 835 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            // The header and selected-item styles are set at grid level. Row and pager styles go
            // to the master table view through its helper.
            this.__BuildControl__control66(__ctrl.HeaderStyle);
            #line 834 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            this.__BuildControl__control67(__ctrl.SelectedItemStyle);
            #line 832 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            this.__BuildControl__control68(__ctrl.MasterTableView);
            #line default
            #line hidden
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control __BuildControl__control72(System.Web.UI.Control ctrl) {
            // The default OCNumericTextBox skin changes no property. The control passes through
            // unchanged.
            LorriLia.Component.Web.UI.OCNumericTextBox __ctrl = ((LorriLia.Component.Web.UI.OCNumericTextBox)(ctrl));
            #line 837 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            #line default
            #line hidden
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control __BuildControl__control73(System.Web.UI.Control ctrl) {
            // Likewise an empty default skin for OCSpell.
            LorriLia.Component.Web.UI.OCSpell __ctrl = ((LorriLia.Component.Web.UI.OCSpell)(ctrl));
            #line 839 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            #line default
            #line hidden
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control __BuildControl__control74(System.Web.UI.Control ctrl) {
            LorriLia.Component.Web.UI.OCEditor __ctrl = ((LorriLia.Component.Web.UI.OCEditor)(ctrl));
            #line 849 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            // The editor cannot be resized by the user.
            __ctrl.EnableResize = false;
            #line 841 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            // The tool layout is read from an XML file under App_Data, a folder ASP.NET does not
            // serve to browsers.
            __ctrl.ToolsFile = "~/App_Data/ToolsFile.xml";
            #line default
            #line hidden
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control __BuildControl__control75(System.Web.UI.Control ctrl) {
            // An empty default skin for OCTabStrip.
            LorriLia.Component.Web.UI.OCTabStrip __ctrl = ((LorriLia.Component.Web.UI.OCTabStrip)(ctrl));
            #line 852 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            #line default
            #line hidden
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control __BuildControl__control76(System.Web.UI.Control ctrl) {
            // An empty default skin for OCColorPicker.
            LorriLia.Component.Web.UI.OCColorPicker __ctrl = ((LorriLia.Component.Web.UI.OCColorPicker)(ctrl));
            #line 854 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            #line default
            #line hidden
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control __BuildControl__control77(System.Web.UI.Control ctrl) {
            LorriLia.Component.Web.UI.OCDatePicker __ctrl = ((LorriLia.Component.Web.UI.OCDatePicker)(ctrl));
            #line 856 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            // Dates before 1 January 1900 fall outside the picker's range.
            __ctrl.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            #line default
            #line hidden
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control __BuildControl__control78(System.Web.UI.Control ctrl) {
            LorriLia.Component.Web.UI.OCToolTip __ctrl = ((LorriLia.Component.Web.UI.OCToolTip)(ctrl));
            #line 858 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            // The tooltip appears at once with no animation and no delay.
            __ctrl.Animation = Telerik.Web.UI.ToolTipAnimation.None;
            #line 859 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            // It stays open until closed by hand, not when the pointer leaves.
            __ctrl.HideEvent = Telerik.Web.UI.ToolTipHideEvent.ManualClose;
            #line 860 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            // It is placed below and to the right of its target element, with zero offset on both
            // axes.
            __ctrl.Position = Telerik.Web.UI.ToolTipPosition.BottomRight;
            #line 861 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            __ctrl.RelativeTo = Telerik.Web.UI.ToolTipRelativeDisplay.Element;
            #line 862 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            __ctrl.OffsetX = 0;
            #line 863 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            __ctrl.OffsetY = 0;
            #line 864 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            __ctrl.ShowDelay = 0;
            #line 857 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            // Fixed at 250px wide, without the callout arrow.
            __ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(250);
            #line 865 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            __ctrl.ShowCallout = false;
            #line default
            #line hidden
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control __BuildControl__control79(System.Web.UI.Control ctrl) {
            // The three login images are picked by SkinIDs lock_login, lock_extranet_login and
            // login_gradient_divider. They share the images/login folder.
            System.Web.UI.WebControls.Image __ctrl = ((System.Web.UI.WebControls.Image)(ctrl));
            #line 870 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            __ctrl.ImageUrl = "~/App_Themes/Default/images/login/lock_login.jpg";
            #line default
            #line hidden
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control __BuildControl__control80(System.Web.UI.Control ctrl) {
            System.Web.UI.WebControls.Image __ctrl = ((System.Web.UI.WebControls.Image)(ctrl));
            #line 871 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            __ctrl.ImageUrl = "~/App_Themes/Default/images/login/lock_extranet_login.jpg";
            #line default
            #line hidden
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control __BuildControl__control81(System.Web.UI.Control ctrl) {
            System.Web.UI.WebControls.Image __ctrl = ((System.Web.UI.WebControls.Image)(ctrl));
            #line 873 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            __ctrl.ImageUrl = "~/App_Themes/Default/images/login/gradient_divider.jpg";
            #line default
            #line hidden
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control __BuildControl__control82(System.Web.UI.Control ctrl) {
            // An empty default skin for OCToolBar.
            LorriLia.Component.Web.UI.OCToolBar __ctrl = ((LorriLia.Component.Web.UI.OCToolBar)(ctrl));
            #line 875 "C:\Program Files (x86)\Common Files\Microsoft Shared\DevServer\10.0\Temporary ASP.NET Files\root\f9c67f3c\4cc4732a\App_Themes_Default.skin.cs"
            #line default
            #line hidden
            return __ctrl;
        }
        /// <summary>
        /// Runs once per application domain, before the first instance is created. Every key
        /// therefore exists by the time the instance constructor uses it; a null key would make the
        /// table's indexer throw ArgumentNullException.
        /// </summary>
        static Default() {
            // A named key: only Images whose SkinID is logo match it.
            __BuildControl__control2_skinKey = System.Web.UI.PageTheme.CreateSkinKey(typeof(System.Web.UI.WebControls.Image), "logo");
            __BuildControl__control3_skinKey = System.Web.UI.PageTheme.CreateSkinKey(typeof(System.Web.UI.WebControls.Image), "tbLine");
            __BuildControl__control4_skinKey = System.Web.UI.PageTheme.CreateSkinKey(typeof(System.Web.UI.WebControls.Image), "t_bullet");
            // An empty SkinID makes a default key, matched by GridViews that set no SkinID.
            __BuildControl__control5_skinKey = System.Web.UI.PageTheme.CreateSkinKey(typeof(System.Web.UI.WebControls.GridView), "");
            __BuildControl__control11_skinKey = System.Web.UI.PageTheme.CreateSkinKey(typeof(System.Web.UI.WebControls.Label), "");
            __BuildControl__control12_skinKey = System.Web.UI.PageTheme.CreateSkinKey(typeof(System.Web.UI.WebControls.Label), "nowrap");
            __BuildControl__control13_skinKey = System.Web.UI.PageTheme.CreateSkinKey(typeof(System.Web.UI.WebControls.HyperLink), "none");
            __BuildControl__control14_skinKey = System.Web.UI.PageTheme.CreateSkinKey(typeof(System.Web.UI.WebControls.HyperLink), "small");
            __BuildControl__control15_skinKey = System.Web.UI.PageTheme.CreateSkinKey(typeof(System.Web.UI.WebControls.Label), "Error");
            __BuildControl__control16_skinKey = System.Web.UI.PageTheme.CreateSkinKey(typeof(System.Web.UI.WebControls.DropDownList), "");
            __BuildControl__control17_skinKey = System.Web.UI.PageTheme.CreateSkinKey(typeof(System.Web.UI.WebControls.TextBox), "");
            __BuildControl__control18_skinKey = System.Web.UI.PageTheme.CreateSkinKey(typeof(System.Web.UI.WebControls.CheckBox), "");
            __BuildControl__control19_skinKey = System.Web.UI.PageTheme.CreateSkinKey(typeof(System.Web.UI.WebControls.RadioButton), "");
            __BuildControl__control20_skinKey = System.Web.UI.PageTheme.CreateSkinKey(typeof(System.Web.UI.WebControls.ListBox), "");
            // Three small keys share the SkinID small across Button, TextBox and DropDownList. The
            // control type keeps them apart.
            __BuildControl__control21_skinKey = System.Web.UI.PageTheme.CreateSkinKey(typeof(System.Web.UI.WebControls.Button), "small");
            __BuildControl__control22_skinKey = System.Web.UI.PageTheme.CreateSkinKey(typeof(System.Web.UI.WebControls.TextBox), "small");
            __BuildControl__control23_skinKey = System.Web.UI.PageTheme.CreateSkinKey(typeof(System.Web.UI.WebControls.DropDownList), "small");
            __BuildControl__control24_skinKey = System.Web.UI.PageTheme.CreateSkinKey(typeof(System.Web.UI.WebControls.Calendar), "");
            // The zone keys call WebPartType just as the registrations do, so both sides get the
            // same type.
            __BuildControl__control25_skinKey = System.Web.UI.PageTheme.CreateSkinKey(WebPartType("WebPartZone"), "");
            __BuildControl__control27_skinKey = System.Web.UI.PageTheme.CreateSkinKey(WebPartType("EditorZone"), "");
            __BuildControl__control28_skinKey = System.Web.UI.PageTheme.CreateSkinKey(WebPartType("CatalogZone"), "");
            __BuildControl__control29_skinKey = System.Web.UI.PageTheme.CreateSkinKey(typeof(System.Web.UI.DataVisualization.Charting.Chart), "");
            __BuildControl__control30_skinKey = System.Web.UI.PageTheme.CreateSkinKey(typeof(System.Web.UI.WebControls.Menu), "");
            // The only Wizard key, so only wizards with SkinID ReportWizard are themed.
            __BuildControl__control31_skinKey = System.Web.UI.PageTheme.CreateSkinKey(typeof(System.Web.UI.WebControls.Wizard), "ReportWizard");
            __BuildControl__control34_skinKey = System.Web.UI.PageTheme.CreateSkinKey(typeof(LorriLia.CustomControl.Framework.UI.OcButton), "tinybutton");
            __BuildControl__control35_skinKey = System.Web.UI.PageTheme.CreateSkinKey(typeof(LorriLia.CustomControl.Framework.UI.OcButton), "smallbutton");
            __BuildControl__control36_skinKey = System.Web.UI.PageTheme.CreateSkinKey(typeof(LorriLia.CustomControl.Framework.UI.OcButton), "mediumbutton");
            __BuildControl__control37_skinKey = System.Web.UI.PageTheme.CreateSkinKey(typeof(LorriLia.CustomControl.Framework.UI.OcButton), "largebutton");
            __BuildControl__control38_skinKey = System.Web.UI.PageTheme.CreateSkinKey(typeof(LorriLia.CustomControl.Framework.UI.OcHyperLinkButton), "smallHyperLink");
            __BuildControl__control39_skinKey = System.Web.UI.PageTheme.CreateSkinKey(typeof(LorriLia.CustomControl.Framework.UI.OcHyperLinkButton), "tinyHyperLink");
            __BuildControl__control40_skinKey = System.Web.UI.PageTheme.CreateSkinKey(typeof(LorriLia.CustomControl.Framework.UI.OcHyperLinkButton), "MediumHyperLink");
            // The Component button keys all use an empty SkinID, which makes them default skins.
            __BuildControl__control41_skinKey = System.Web.UI.PageTheme.CreateSkinKey(typeof(LorriLia.Component.Web.UI.OcSmallButton), "");
            __BuildControl__control42_skinKey = System.Web.UI.PageTheme.CreateSkinKey(typeof(LorriLia.Component.Web.UI.OcEmbeddedImageButton), "");
            __BuildControl__control43_skinKey = System.Web.UI.PageTheme.CreateSkinKey(typeof(LorriLia.Component.Web.UI.OcMediumButton), "");
            __BuildControl__control44_skinKey = System.Web.UI.PageTheme.CreateSkinKey(typeof(LorriLia.Component.Web.UI.OcShortMediumButton), "");
            __BuildControl__control45_skinKey = System.Web.UI.PageTheme.CreateSkinKey(typeof(LorriLia.Component.Web.UI.OcLargeButton), "");
            __BuildControl__control46_skinKey = System.Web.UI.PageTheme.CreateSkinKey(typeof(LorriLia.Component.Web.UI.OCXLargeButton), "");
            __BuildControl__control47_skinKey = System.Web.UI.PageTheme.CreateSkinKey(typeof(LorriLia.Component.Web.UI.OcTinyButton), "");
            // OcToolbarItem keys: menubarbuttonitem, buttonbaritem, leftbaritem and, after the
            // leftbar key, submenubaritem.
            __BuildControl__control48_skinKey = System.Web.UI.PageTheme.CreateSkinKey(typeof(LorriLia.CustomControl.Framework.UI.OcToolbarItem), "menubarbuttonitem");
            __BuildControl__control49_skinKey = System.Web.UI.PageTheme.CreateSkinKey(typeof(LorriLia.CustomControl.Framework.UI.OcToolbarItem), "buttonbaritem");
            __BuildControl__control50_skinKey = System.Web.UI.PageTheme.CreateSkinKey(typeof(LorriLia.CustomControl.Framework.UI.OcToolbarItem), "leftbaritem");
            __BuildControl__control51_skinKey = System.Web.UI.PageTheme.CreateSkinKey(typeof(usercontrol_framework_leftbar_ascx), "");
            __BuildControl__control52_skinKey = System.Web.UI.PageTheme.CreateSkinKey(typeof(LorriLia.CustomControl.Framework.UI.OcToolbarItem), "submenubaritem");
            __BuildControl__control53_skinKey = System.Web.UI.PageTheme.CreateSkinKey(typeof(LorriLia.CustomControl.Framework.UI.OcButtonbarItem), "popupCloseButton");
            __BuildControl__control54_skinKey = System.Web.UI.PageTheme.CreateSkinKey(typeof(LorriLia.CustomControl.Framework.UI.OcHyperLinkButton), "popupBackButton");
            __BuildControl__control55_skinKey = System.Web.UI.PageTheme.CreateSkinKey(typeof(LorriLia.CustomControl.Framework.UI.OcButtonbarItem), "collapsebaritem");
            __BuildControl__control56_skinKey = System.Web.UI.PageTheme.CreateSkinKey(typeof(LorriLia.CustomControl.Framework.UI.OcButtonbarItem), "expandbaritem");
            // Five OCPanelItem keys, one per toolbar icon.
            __BuildControl__control57_skinKey = System.Web.UI.PageTheme.CreateSkinKey(typeof(LorriLia.Component.Web.UI.OCPanelItem), "portaltoolbaritem");
            __BuildControl__control58_skinKey = System.Web.UI.PageTheme.CreateSkinKey(typeof(LorriLia.Component.Web.UI.OCPanelItem), "desktoptoolbaritem");
            __BuildControl__control59_skinKey = System.Web.UI.PageTheme.CreateSkinKey(typeof(LorriLia.Component.Web.UI.OCPanelItem), "crmtoolbaritem");
            __BuildControl__control60_skinKey = System.Web.UI.PageTheme.CreateSkinKey(typeof(LorriLia.Component.Web.UI.OCPanelItem), "timetoolbaritem");
            __BuildControl__control61_skinKey = System.Web.UI.PageTheme.CreateSkinKey(typeof(LorriLia.Component.Web.UI.OCPanelItem), "trackertoolbaritem");
            __BuildControl__control62_skinKey = System.Web.UI.PageTheme.CreateSkinKey(typeof(LorriLia.Component.Web.UI.OCPanelBar), "");
            __BuildControl__control63_skinKey = System.Web.UI.PageTheme.CreateSkinKey(typeof(LorriLia.Component.Web.UI.OCMenuItem), "setup");
            __BuildControl__control64_skinKey = System.Web.UI.PageTheme.CreateSkinKey(typeof(LorriLia.Component.Web.UI.OCMenu), "");
            __BuildControl__control65_skinKey = System.Web.UI.PageTheme.CreateSkinKey(typeof(LorriLia.Component.Web.UI.OCGrid), "");
            __BuildControl__control72_skinKey = System.Web.UI.PageTheme.CreateSkinKey(typeof(LorriLia.Component.Web.UI.OCNumericTextBox), "");
            __BuildControl__control73_skinKey = System.Web.UI.PageTheme.CreateSkinKey(typeof(LorriLia.Component.Web.UI.OCSpell), "");
            __BuildControl__control74_skinKey = System.Web.UI.PageTheme.CreateSkinKey(typeof(LorriLia.Component.Web.UI.OCEditor), "");
            __BuildControl__control75_skinKey = System.Web.UI.PageTheme.CreateSkinKey(typeof(LorriLia.Component.Web.UI.OCTabStrip), "");
            __BuildControl__control76_skinKey = System.Web.UI.PageTheme.CreateSkinKey(typeof(LorriLia.Component.Web.UI.OCColorPicker), "");
            __BuildControl__control77_skinKey = System.Web.UI.PageTheme.CreateSkinKey(typeof(LorriLia.Component.Web.UI.OCDatePicker), "");
            __BuildControl__control78_skinKey = System.Web.UI.PageTheme.CreateSkinKey(typeof(LorriLia.Component.Web.UI.OCToolTip), "");
            // Login image keys, distinct from the logo, tbLine and t_bullet Image keys above.
            __BuildControl__control79_skinKey = System.Web.UI.PageTheme.CreateSkinKey(typeof(System.Web.UI.WebControls.Image), "lock_login");
            __BuildControl__control80_skinKey = System.Web.UI.PageTheme.CreateSkinKey(typeof(System.Web.UI.WebControls.Image), "lock_extranet_login");
            __BuildControl__control81_skinKey = System.Web.UI.PageTheme.CreateSkinKey(typeof(System.Web.UI.WebControls.Image), "login_gradient_divider");
            __BuildControl__control82_skinKey = System.Web.UI.PageTheme.CreateSkinKey(typeof(LorriLia.Component.Web.UI.OCToolBar), "");
        }

        /// <summary>
        /// Key for Images with SkinID logo. Like every key field below, it is written only in the
        /// static constructor and read by the instance constructor to index the skin table.
        /// </summary>
        private static object __BuildControl__control2_skinKey;

        private static object __BuildControl__control3_skinKey;

        private static object __BuildControl__control4_skinKey;

        /// <summary>
        /// Default GridView key. Its entry's builder styles the pager, header and row objects too.
        /// </summary>
        private static object __BuildControl__control5_skinKey;

        private static object __BuildControl__control11_skinKey;

        private static object __BuildControl__control12_skinKey;

        private static object __BuildControl__control13_skinKey;

        private static object __BuildControl__control14_skinKey;

        private static object __BuildControl__control15_skinKey;

        private static object __BuildControl__control16_skinKey;

        private static object __BuildControl__control17_skinKey;

        private static object __BuildControl__control18_skinKey;

        private static object __BuildControl__control19_skinKey;

        private static object __BuildControl__control20_skinKey;

        private static object __BuildControl__control21_skinKey;

        private static object __BuildControl__control22_skinKey;

        private static object __BuildControl__control23_skinKey;

        private static object __BuildControl__control24_skinKey;

        /// <summary>
        /// Key for the WebPartZone skin. On a runtime without zones it holds the fallback interface
        /// type.
        /// </summary>
        private static object __BuildControl__control25_skinKey;

        // Mono's System.Web has no WebParts zones: there their skins go under a type no control has.
        private static System.Type WebPartType(string name)
        {
            // Type.GetType returns null when the assembly-qualified name cannot be loaded, and ??
            // then falls back to IWebPart. For the name EditorZone, the text passed is the full
            // WebParts namespace plus EditorZone plus the System.Web assembly identity.
            return System.Type.GetType("System.Web.UI.WebControls.WebParts." + name + ", System.Web, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a") ?? typeof(System.Web.UI.WebControls.WebParts.IWebPart);
        }

        /// <summary>
        /// Key for the EditorZone skin. It equals the WebPartZone key whenever both fall back to
        /// IWebPart.
        /// </summary>
        private static object __BuildControl__control27_skinKey;

        /// <summary>
        /// Key for the CatalogZone skin, registered last of the three zones. On a fallback it is
        /// the one whose builder stays in the table.
        /// </summary>
        private static object __BuildControl__control28_skinKey;

        private static object __BuildControl__control29_skinKey;

        private static object __BuildControl__control30_skinKey;

        /// <summary>
        /// Key for the ReportWizard skin.
        /// </summary>
        private static object __BuildControl__control31_skinKey;

        private static object __BuildControl__control34_skinKey;

        private static object __BuildControl__control35_skinKey;

        private static object __BuildControl__control36_skinKey;

        private static object __BuildControl__control37_skinKey;

        private static object __BuildControl__control38_skinKey;

        private static object __BuildControl__control39_skinKey;

        private static object __BuildControl__control40_skinKey;

        private static object __BuildControl__control41_skinKey;

        private static object __BuildControl__control42_skinKey;

        private static object __BuildControl__control43_skinKey;

        private static object __BuildControl__control44_skinKey;

        private static object __BuildControl__control45_skinKey;

        private static object __BuildControl__control46_skinKey;

        private static object __BuildControl__control47_skinKey;

        private static object __BuildControl__control48_skinKey;

        private static object __BuildControl__control49_skinKey;

        private static object __BuildControl__control50_skinKey;

        /// <summary>
        /// Key for the leftbar user control's default skin.
        /// </summary>
        private static object __BuildControl__control51_skinKey;

        private static object __BuildControl__control52_skinKey;

        private static object __BuildControl__control53_skinKey;

        private static object __BuildControl__control54_skinKey;

        private static object __BuildControl__control55_skinKey;

        private static object __BuildControl__control56_skinKey;

        private static object __BuildControl__control57_skinKey;

        private static object __BuildControl__control58_skinKey;

        private static object __BuildControl__control59_skinKey;

        private static object __BuildControl__control60_skinKey;

        private static object __BuildControl__control61_skinKey;

        private static object __BuildControl__control62_skinKey;

        private static object __BuildControl__control63_skinKey;

        private static object __BuildControl__control64_skinKey;

        /// <summary>
        /// Key for the OCGrid default skin.
        /// </summary>
        private static object __BuildControl__control65_skinKey;

        private static object __BuildControl__control72_skinKey;

        private static object __BuildControl__control73_skinKey;

        private static object __BuildControl__control74_skinKey;

        private static object __BuildControl__control75_skinKey;

        private static object __BuildControl__control76_skinKey;

        private static object __BuildControl__control77_skinKey;

        private static object __BuildControl__control78_skinKey;

        private static object __BuildControl__control79_skinKey;

        private static object __BuildControl__control80_skinKey;

        private static object __BuildControl__control81_skinKey;

        /// <summary>
        /// Key for the empty OCToolBar default skin, the last registration.
        /// </summary>
        private static object __BuildControl__control82_skinKey;
    }
}
