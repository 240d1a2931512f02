/*
 * Builds the server-control tree for the item-editing admin page and registers the files that page
 * depends on. Each builder method creates one control, sets its fixed properties, stores it in the
 * inherited field of the same name where there is one, and adds its children in render order, with
 * literal HTML placed between them. __BuildControlTree starts from the page and calls down through
 * body, form and tab control to the individual fields. FrameworkInitialize runs that build on
 * every request. It then attaches the file dependency list, which the constructor computes once
 * per process and keeps in two static fields, and finally enables request input validation.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.Security.AntiXss;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls.WebParts;
    using Telerik.Web.UI;
    using LorriLia.Component.Web.UI;
    using LorriLia.CustomControl.UI.TabCtrl;
    using LorriLia.General;
    
    
    /// <summary>
    /// Implementing IRequiresSessionState gives this handler read and write access to session
    /// state. The base class EditItem supplies the control fields, such as tbItemName, cbActive and
    /// ddlPublicSecure, that the builders below assign.
    /// </summary>
    public class extranet_admin_edititem_aspx : LorriLia.Extranet.Admin.EditItem, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Static and shared by every instance. It stays false until the first constructor has
        /// stored the dependency list, and later instances then skip that work.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Holds the wrapped dependency list computed once in the constructor. FrameworkInitialize
        /// hands the same object to AddWrappedFileDependencies on every request.
        /// </summary>
        private static object __fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public extranet_admin_edititem_aspx() {
            string[] dependencies;
            // This is set on every instance, outside the one-time block, because each page object
            // needs its own path.
            this.AppRelativeVirtualPath = "~/Extranet/Admin/EditItem.aspx";
            if ((ASP.extranet_admin_edititem_aspx.__initialized == false)) {
                // The array size must match the number of entries. If a user control reference is
                // added or removed, both the size and the indexes have to change together.
                dependencies = new string[5];
                dependencies[0] = "~/Extranet/Admin/EditItem.aspx";
                dependencies[1] = "~/Extranet/Admin/Menus.ascx";
                dependencies[2] = "~/UserControl/Framework/Buttonbar.ascx";
                dependencies[3] = "~/UserControl/notfound.ascx";
                dependencies[4] = "~/Extranet/Admin/ItemNote.ascx";
                // The list is the page file plus the four user control files it references.
                // Changing any of them marks this compiled page out of date.
                ASP.extranet_admin_edititem_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                ASP.extranet_admin_edititem_aspx.__initialized = true;
            }
        }

        protected System.Web.Profile.DefaultProfile Profile {
            get {
                // The cast throws InvalidCastException if the configured profile is not a
                // DefaultProfile.
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }

        protected override bool SupportAutoEvents {
            get {
                // Returning false turns off name-based wiring of handlers such as Page_Load, so
                // page events fire only for handlers attached explicitly.
                return false;
            }
        }

        protected global_asax ApplicationInstance {
            get {
                // This narrows the context's application instance to the site's global_asax type.
                // It throws InvalidCastException if another type is in use.
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTitle __BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlHead __BuildControlhead() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            this.head = @__ctrl;
            @__ctrl.ID = "head";
            System.Web.UI.HtmlControls.HtmlTitle __ctrl1;
            __ctrl1 = this.__BuildControl__control2();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCScriptManager __BuildControlScriptManager1() {
            LorriLia.Component.Web.UI.OCScriptManager @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private extranet_admin_menus_ascx __BuildControlmenuup() {
            extranet_admin_menus_ascx @__ctrl;
            @__ctrl = new extranet_admin_menus_ascx();
            this.menuup = @__ctrl;
            ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            @__ctrl.ID = "menuup";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OcSmallButton __BuildControlSaveEdits() {
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcSmallButton();
            this.SaveEdits = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);
            @__ctrl.ID = "SaveEdits";
            // With view state off, the icon and text are not carried across postbacks. They are
            // simply reassigned by this builder on every request.
            @__ctrl.EnableViewState = false;
            @__ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/save.gif";
            @__ctrl.Text = "Save";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OcSmallButton __BuildControlhypCancel() {
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcSmallButton();
            this.hypCancel = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);
            @__ctrl.ID = "hypCancel";
            @__ctrl.EnableViewState = false;
            @__ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/cancel.gif";
            // AutoPostBack is false, so pressing Cancel never submits the form and any unsaved
            // edits are discarded.
            @__ctrl.AutoPostBack = false;
            @__ctrl.OnClientClicking = "transferWindow";
            @__ctrl.Text = "Cancel";
            @__ctrl.NavigateUrl = "~/Extranet/Admin/AdminStart.aspx";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControlloc21() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc21 = @__ctrl;
            @__ctrl.ID = "loc21";
            // Each Localize here carries fixed literal text with no resource expression, so its
            // label stays the same for every culture.
            @__ctrl.Text = "Item Name:";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltbItemName() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.tbItemName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbItemName";
            // Columns only sets the display width of about 50 characters. MaxLength is not set, so
            // longer names are still accepted.
            @__ctrl.Columns = 50;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControlLocalize1() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.Localize1 = @__ctrl;
            @__ctrl.ID = "Localize1";
            @__ctrl.Text = "Application:";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblAppName() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblAppName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblAppName";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControlloc28() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc28 = @__ctrl;
            @__ctrl.ID = "loc28";
            @__ctrl.Text = "Feature:";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblFeature() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblFeature = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblFeature";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControlloc23() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc23 = @__ctrl;
            @__ctrl.ID = "loc23";
            @__ctrl.Text = "Active";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox __BuildControlcbActive() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.cbActive = @__ctrl;
            // The checkbox has no Text or AutoPostBack, so it posts its state only when the form
            // is submitted, for example by Save.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "cbActive";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControlloc24() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc24 = @__ctrl;
            @__ctrl.ID = "loc24";
            @__ctrl.Text = "Show";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox __BuildControlcbShow() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.cbShow = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "cbShow";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControlloc25() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc25 = @__ctrl;
            @__ctrl.ID = "loc25";
            @__ctrl.Text = "Item Url:";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllbItemLink() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbItemLink = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbItemLink";
            // Although it shows a URL, this is a Label, which renders a span, not an anchor. The
            // underline makes it look like a link, but it cannot be clicked.
            @__ctrl.Font.Underline = true;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControlloc26() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc26 = @__ctrl;
            @__ctrl.ID = "loc26";
            // The text contains &amp;nodecor=1 as an HTML entity, so the browser shows the literal
            // query fragment that users should look for in the link above.
            @__ctrl.Text = "(This item can be accessed using the above URL. If &amp;nodecor=1 is removed, the header and footer will show.)";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private extranet_admin_itemnote_ascx __BuildControl__control4() {
            extranet_admin_itemnote_ascx @__ctrl;
            @__ctrl = new extranet_admin_itemnote_ascx();
            ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.CustomControl.UI.TabCtrl.ocTabPanel __BuildControl__control3() {
            LorriLia.CustomControl.UI.TabCtrl.ocTabPanel @__ctrl;
            @__ctrl = new LorriLia.CustomControl.UI.TabCtrl.ocTabPanel();
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);
            @__ctrl.Name = "Name/Type";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "Height:300px");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Literals and controls are added strictly one after another. Because this sequence is
            // the rendered markup, moving an add breaks the table tags around it.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n           <table style=\"width:98%\">\r\n            <tr class=\"clear-m1\">\r\n             <td>"));
            System.Web.UI.WebControls.Localize __ctrl1;
            __ctrl1 = this.__BuildControlloc21();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n             <td style=\"width:90%\">\r\n              "));
            System.Web.UI.WebControls.TextBox __ctrl2;
            __ctrl2 = this.__BuildControltbItemName();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n             </td>\r\n            </tr>\r\n            <tr class=\"light1-m1\">\r\n             <td>"));
            System.Web.UI.WebControls.Localize __ctrl3;
            __ctrl3 = this.__BuildControlLocalize1();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n             <td>\r\n              "));
            System.Web.UI.WebControls.Label __ctrl4;
            __ctrl4 = this.__BuildControllblAppName();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n            </tr>\r\n            <tr class=\"clear-m1\">\r\n             <td>"));
            System.Web.UI.WebControls.Localize __ctrl5;
            __ctrl5 = this.__BuildControlloc28();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n             <td>\r\n              "));
            System.Web.UI.WebControls.Label __ctrl6;
            __ctrl6 = this.__BuildControllblFeature();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n             </td>\r\n            </tr>\r\n            <tr class=\"light1-m1\">\r\n             <td vAlign=\"middle\" nowrap=\"nowrap\">\r\n             "));
            System.Web.UI.WebControls.Localize __ctrl7;
            __ctrl7 = this.__BuildControlloc23();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n             <span style=\"vertical-align: super;\">1</span>:</td>\r\n             <td>\r\n              "));
            System.Web.UI.WebControls.CheckBox __ctrl8;
            __ctrl8 = this.__BuildControlcbActive();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n            </tr>\r\n            <tr class=\"clear-m1\">\r\n             <td vAlign=\"middle\" nowrap=\"nowrap\">\r\n             "));
            System.Web.UI.WebControls.Localize __ctrl9;
            __ctrl9 = this.__BuildControlloc24();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n             <span style=\"vertical-align: super;\">2</span>:</td>\r\n             <td>\r\n              "));
            System.Web.UI.WebControls.CheckBox __ctrl10;
            __ctrl10 = this.__BuildControlcbShow();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl10);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n             </td>\r\n            </tr>\r\n            <tr>\r\n            <td colspan=\"2\">\r\n            <table>\r\n\t\t\t\t\t\t <tr><td colspan=\"2\">&nbsp;</td></tr>\r\n\t\t\t\t\t\t <tr>\r\n\t\t\t\t\t\t\t<td valign=top><b>"));
            System.Web.UI.WebControls.Localize __ctrl11;
            __ctrl11 = this.__BuildControlloc25();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl11);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</b></td>\r\n\t\t\t\t\t\t\t<td>"));
            System.Web.UI.WebControls.Label __ctrl12;
            __ctrl12 = this.__BuildControllbItemLink();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl12);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n\t\t\t\t\t\t </tr>\r\n\t\t\t\t\t\t <tr>\r\n\t\t\t\t\t\t\t<td valign=top>&nbsp;</td>\r\n\t\t\t\t\t\t\t<td>"));
            System.Web.UI.WebControls.Localize __ctrl13;
            __ctrl13 = this.__BuildControlloc26();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl13);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n\t\t\t\t\t\t </tr>\r\n\t\t\t\t\t\t </table>\r\n\t\t\t\t\t\t </td>\r\n\t\t\t\t\t\t </tr>\r\n           </table>\r\n           <br /><br />\r\n\t\t\t\t\t"));
            extranet_admin_itemnote_ascx __ctrl14;
            __ctrl14 = this.__BuildControl__control4();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl14);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("          \r\n          "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel __BuildControlphDetails() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.phDetails = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "phDetails";
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.CustomControl.UI.TabCtrl.ocTabPanel __BuildControl__control5() {
            LorriLia.CustomControl.UI.TabCtrl.ocTabPanel @__ctrl;
            @__ctrl = new LorriLia.CustomControl.UI.TabCtrl.ocTabPanel();
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);
            @__ctrl.Name = "Details";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "Height:1000px");
            @__ctrl.Scroll = true;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n           "));
            System.Web.UI.WebControls.Panel __ctrl1;
            __ctrl1 = this.__BuildControlphDetails();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n          "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControlloc27() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc27 = @__ctrl;
            @__ctrl.ID = "loc27";
            @__ctrl.Text = "Allowed Access:";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlPublicSecure() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlPublicSecure = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlPublicSecure";
            // No items are declared for this list, so it is empty unless it is filled at runtime.
            // Its onchange calls evalUsers and passes the list itself, as ddlAllSelected does.
            @__ctrl.Attributes["onchange"] = "evalUsers(this)";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control8() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            // Item values are the strings "0" and "1", so SelectedValue comparisons must use
            // strings, not numbers.
            @__ctrl.Value = "0";
            @__ctrl.Text = "All Secured Users";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control9() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "1";
            @__ctrl.Text = "Selected Extranet Users";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control7(System.Web.UI.WebControls.ListItemCollection __ctrl) {
            System.Web.UI.WebControls.ListItem __ctrl1;
            __ctrl1 = this.__BuildControl__control8();
            __ctrl.Add(__ctrl1);
            System.Web.UI.WebControls.ListItem __ctrl2;
            __ctrl2 = this.__BuildControl__control9();
            __ctrl.Add(__ctrl2);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlAllSelected() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlAllSelected = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlAllSelected";
            @__ctrl.Attributes["onchange"] = "evalUsers(this)";
            // The items are rebuilt into the collection on every request, so the two fixed options
            // appear even when view state is not restored.
            this.__BuildControl__control7(@__ctrl.Items);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.PlaceHolder __BuildControlphUsers() {
            System.Web.UI.WebControls.PlaceHolder @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.PlaceHolder();
            this.phUsers = @__ctrl;
            @__ctrl.ID = "phUsers";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control11() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            // ColSpan 2 lets the user placeholder span the full table width instead of sitting in
            // a single column.
            @__ctrl.ColSpan = 2;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n              "));
            System.Web.UI.WebControls.PlaceHolder __ctrl1;
            __ctrl1 = this.__BuildControlphUsers();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n             "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control10(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control11();
            __ctrl.Add(__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrSelectedUsers() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.trSelectedUsers = @__ctrl;
            @__ctrl.Attributes["class"] = "light1-m1";
            @__ctrl.ID = "trSelectedUsers";
            this.__BuildControl__control10(@__ctrl.Cells);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.CustomControl.UI.TabCtrl.ocTabPanel __BuildControl__control6() {
            LorriLia.CustomControl.UI.TabCtrl.ocTabPanel @__ctrl;
            @__ctrl = new LorriLia.CustomControl.UI.TabCtrl.ocTabPanel();
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);
            @__ctrl.Name = "Permissions";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "Height:500px");
            @__ctrl.Scroll = true;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n           <table class=\"clear-m1\" cellSpacing=\"0\" style=\"width:98%\">\r\n            <tr>\r\n             <td nowrap=\"nowrap\" style=\"width:111px\">"));
            System.Web.UI.WebControls.Localize __ctrl1;
            __ctrl1 = this.__BuildControlloc27();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n             <td>\r\n              "));
            System.Web.UI.WebControls.DropDownList __ctrl2;
            __ctrl2 = this.__BuildControlddlPublicSecure();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n              "));
            System.Web.UI.WebControls.DropDownList __ctrl3;
            __ctrl3 = this.__BuildControlddlAllSelected();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n             </td>\r\n            </tr>\r\n           </table>\r\n           <table style=\"width:98%\">\r\n            "));
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl4;
            __ctrl4 = this.__BuildControltrSelectedUsers();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n           </table>\r\n          "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.CustomControl.UI.TabCtrl.ocTabCtrl __BuildControlOcTabCtrl1() {
            LorriLia.CustomControl.UI.TabCtrl.ocTabCtrl @__ctrl;
            @__ctrl = new LorriLia.CustomControl.UI.TabCtrl.ocTabCtrl();
            this.OcTabCtrl1 = @__ctrl;
            @__ctrl.ID = "OcTabCtrl1";
            @__ctrl.CssClassNotSelected = "clear-t1";
            @__ctrl.CssClass = "light1-m1";
            @__ctrl.TabSpace = System.Web.UI.WebControls.Unit.Pixel(5);
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(800);
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n          "));
            LorriLia.CustomControl.UI.TabCtrl.ocTabPanel __ctrl1;
            __ctrl1 = this.__BuildControl__control3();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n          "));
            LorriLia.CustomControl.UI.TabCtrl.ocTabPanel __ctrl2;
            __ctrl2 = this.__BuildControl__control5();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n          "));
            LorriLia.CustomControl.UI.TabCtrl.ocTabPanel __ctrl3;
            __ctrl3 = this.__BuildControl__control6();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlForm __BuildControlocform() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.ocform = @__ctrl;
            @__ctrl.ID = "ocform";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            LorriLia.Component.Web.UI.OCScriptManager __ctrl1;
            __ctrl1 = this.__BuildControlScriptManager1();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl1);
            // The script path is relative to the page URL. For ~/Extranet/Admin/EditItem.aspx,
            // "../util.js" resolves to the application's /Extranet/util.js.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n    <script language=\"JavaScript\" src=\"../util.js\"></script>\r\n\r\n    "));
            extranet_admin_menus_ascx __ctrl2;
            __ctrl2 = this.__BuildControlmenuup();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <table cellspacing=\"2\" cellpadding=\"2\" style=\"width: 90%\" border=\"0\" class=\"topgap\">\r\n        <tr>\r\n            <td>\r\n                "));
            LorriLia.Component.Web.UI.OcSmallButton __ctrl4;
            __ctrl4 = this.__BuildControlSaveEdits();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            LorriLia.Component.Web.UI.OcSmallButton __ctrl5;
            __ctrl5 = this.__BuildControlhypCancel();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n                <!-- Start of Tab Control Content -->\r\n                "));
            LorriLia.CustomControl.UI.TabCtrl.ocTabCtrl __ctrl6;
            __ctrl6 = this.__BuildControlOcTabCtrl1();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td class=\"clear-m2\">\r\n                &nbsp;\r\n            </td>\r\n        </tr>\r\n    </table>\r\n    "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlBody() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("body");
            this.@Body = @__ctrl;
            @__ctrl.ID = "Body";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.HtmlControls.HtmlForm __ctrl1;
            __ctrl1 = this.__BuildControlocform();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(extranet_admin_edititem_aspx __ctrl) {
            // InitializeCulture runs before any control is built, so the culture is already set
            // while the controls are created.
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // The page is emitted as XHTML 1.1. The doctype and the opening html tag are plain
            // literal text, not server controls.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.1//EN\" \"http://www.w3.org/TR/xhtml11/DTD/xhtml11.dtd\">\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            System.Web.UI.HtmlControls.HtmlHead __ctrl1;
            __ctrl1 = this.__BuildControlhead();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl2;
            __ctrl2 = this.__BuildControlBody();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</html>\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            // The order matters here. The base setup runs first, then the tree is built, then the
            // dependencies are attached.
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(ASP.extranet_admin_edititem_aspx.__fileDependencies);
            // ValidateInput does not check anything immediately. It flags the form, query string
            // and cookie collections, so that reading a value with markup-like content throws
            // HttpRequestValidationException.
            this.Request.ValidateInput();
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            // The framework uses this fixed value when it validates view state for this page type.
            // View state created under a different value is rejected.
            return 341512063;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            // This handler entry point adds nothing of its own and passes the whole page lifecycle
            // to the base Page.
            base.ProcessRequest(context);
        }
    }
}
