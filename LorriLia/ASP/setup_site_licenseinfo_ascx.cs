/*
 * Builds the control tree of a panel that shows license and system details: product name and
 * edition, code and database versions, a patch block, the expiry and upgrade dates, active users
 * against the user limit, a five-column list of application names, the operating system, the
 * serial number and a footnote. FrameworkInitialize calls __BuildControlTree. That method adds
 * fixed HTML fragments and calls one builder method per server control, in the order the output
 * should render. Each builder creates its control, stores it in the matching instance field, sets
 * its ID and any fixed caption, and returns it to be added as a child. The application list builds
 * one Label per bound item through its item template. A DataBinding handler fills that Label from
 * the item's data. A small static factory class at the end constructs new instances.
 */
using System;
using System.Globalization;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Security.Principal;
using System.Web;
using System.Web.Caching;
using System.Web.Compilation;
using System.Web.Hosting;
using System.Web.Management;
using System.Web.Profile;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using LorriLia.Setup;
using LorriLia.Setup.Site;

namespace ASP {
    using __System = global::System;
    using __ASP = global::ASP;
    using __WebParts = global::System.Web.UI.WebControls.WebParts;
    using __WebControls = global::System.Web.UI.WebControls;

    
    #line 9 "Root/setup/site/LicenseInfo.ascx"
    
    /// <summary>
    /// Extends LicenseInfo with the concrete controls and fixed HTML of the panel. Every control
    /// field assigned below is written here exactly once, while the tree is built.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class setup_site_licenseinfo_ascx : LorriLia.Setup.Site.LicenseInfo {
        /// <summary>
        /// Static, so one flag is shared by every instance in the application domain. It starts
        /// false, the first constructor call sets it to true, and it stays true after that. The
        /// constructor does nothing else in that branch.
        /// </summary>
        private static bool __initialized;

        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public setup_site_licenseinfo_ascx() {
            // Records where this control lives inside the application. The framework resolves
            // relative URLs for this control against that location, so it must match the control's
            // real place in the site.
            AppRelativeVirtualPath = "~/setup/site/LicenseInfo.ascx";
            // Only the first construction sees false here. Later instances skip the branch. The
            // branch does nothing else, so behaviour is the same either way.
            if ((__ASP.setup_site_licenseinfo_ascx.__initialized == false)) {
                __ASP.setup_site_licenseinfo_ascx.__initialized = true;
            }
        }
        
        /// <summary>
        /// Returns the request's profile cast to DefaultProfile. The cast throws
        /// InvalidCastException if the configured profile object is not a DefaultProfile. Reading
        /// the property outside a request with a Context would fail as well.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false turns off automatic wiring of handlers by method name. Any handler this
        /// control needs must be attached explicitly, as the DataBinding handler below is.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Exposes the running application object under its concrete global_asax type. The cast
        /// throws if the application instance is of a different type.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        // Generated Accessor
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal __BuildControllitProductName() {
            // Creates the product-name Literal and stores it in the field before setting its ID.
            // The field and the tree child are the same object. No Text is set here, so it renders
            // empty unless something else assigns Text before rendering.
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            this.litProductName = @__ctrl;
            @__ctrl.ID = "litProductName";
            return @__ctrl;
        }
        
        // Generated Accessor
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal __BuildControllitEdition() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            // Edition Literal, shown after the product name with a spaced dash between them. Its
            // Text is not set here.
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            this.litEdition = @__ctrl;
            @__ctrl.ID = "litEdition";
            return @__ctrl;
        }
        
        // Generated Accessor
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize __BuildControlLocalize1() {
            // Localize works like a Literal but is meant for localizable captions. The Text set
            // here is the default caption shown before any translation is applied.
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.Localize1 = @__ctrl;
            @__ctrl.ID = "Localize1";
            @__ctrl.Text = "Code Version:";
            return @__ctrl;
        }
        
        // Generated Accessor
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal __BuildControllblProductVersion() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            // Holds the code version value. It is left without Text here, so its content depends
            // on whatever assigns it later.
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            this.lblProductVersion = @__ctrl;
            @__ctrl.ID = "lblProductVersion";
            return @__ctrl;
        }
        
        // Generated Accessor
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize __BuildControlLocalize2() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            // Caption shown to the left of the database version value.
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.Localize2 = @__ctrl;
            @__ctrl.ID = "Localize2";
            @__ctrl.Text = "Database Version:";
            return @__ctrl;
        }
        
        // Generated Accessor
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal __BuildControllblDatabaseVersion() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            // Value Literal for the database version. It has no Text of its own.
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            this.lblDatabaseVersion = @__ctrl;
            @__ctrl.ID = "lblDatabaseVersion";
            return @__ctrl;
        }
        
        // Generated Accessor
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize __BuildControllclPatchHead() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            // Heading caption placed inside patchDiv rather than directly in the panel. It is
            // shown or hidden together with that div.
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.lclPatchHead = @__ctrl;
            @__ctrl.ID = "lclPatchHead";
            @__ctrl.Text = "Patch:";
            return @__ctrl;
        }
        
        // Generated Accessor
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal __BuildControllclPatch() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            // Value Literal for the patch. It is also a child of patchDiv, not of the panel
            // itself.
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            this.lclPatch = @__ctrl;
            @__ctrl.ID = "lclPatch";
            return @__ctrl;
        }
        
        // Generated Accessor
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlpatchDiv() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            // Builds a server-side div that wraps the patch caption and value. Because the whole
            // block is one server control, setting patchDiv.Visible to false removes the heading
            // and the value together. The children are added in caption-then-value order, with
            // whitespace fragments around them.
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.patchDiv = @__ctrl;
            @__ctrl.ID = "patchDiv";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

            // The whitespace fragments reproduce the markup's layout in the rendered HTML. They do
            // not affect what the user sees.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            "));
            
            #line 81 "Root/setup/site/LicenseInfo.ascx"
            // Calling the child builder here also assigns lclPatchHead. Building patchDiv
            // therefore sets three fields: patchDiv, lclPatchHead and lclPatch.
            global::System.Web.UI.WebControls.Localize @__ctrl1 = this.__BuildControllclPatchHead();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            "));
            
            #line 82 "Root/setup/site/LicenseInfo.ascx"
            global::System.Web.UI.WebControls.Literal @__ctrl2 = this.__BuildControllclPatch();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
            // Returns the div with its five children: whitespace, caption, whitespace, value,
            // whitespace. The caller adds it to the panel.
            return @__ctrl;
        }
        
        // Generated Accessor
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize __BuildControllclLicense() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            // Section heading for the license block. It is rendered after the first horizontal
            // rule.
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.lclLicense = @__ctrl;
            @__ctrl.ID = "lclLicense";
            @__ctrl.Text = "LICENSE";
            return @__ctrl;
        }
        
        // Generated Accessor
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize __BuildControlloc24() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            // Caption for the expiry date value in lblTimeLimit.
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.loc24 = @__ctrl;
            @__ctrl.ID = "loc24";
            @__ctrl.Text = "Expires:";
            return @__ctrl;
        }
        
        // Generated Accessor
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal __BuildControllblTimeLimit() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            // Expiry date value. It is empty here.
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            this.lblTimeLimit = @__ctrl;
            @__ctrl.ID = "lblTimeLimit";
            return @__ctrl;
        }
        
        // Generated Accessor
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize __BuildControlloc25() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.loc25 = @__ctrl;
            @__ctrl.ID = "loc25";
            // The leading asterisk ties this caption to the footnote built in __BuildControlloc28.
            @__ctrl.Text = "*Upgrade Until:";
            return @__ctrl;
        }
        
        // Generated Accessor
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal __BuildControllblUpgradeTimeLimit() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            // Upgrade limit date value. It is empty here.
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            this.lblUpgradeTimeLimit = @__ctrl;
            @__ctrl.ID = "lblUpgradeTimeLimit";
            return @__ctrl;
        }
        
        // Generated Accessor
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal __BuildControllit112() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            // Unlike the other captions, this one is a plain Literal with fixed Text, not a
            // Localize. It reads the same in every culture unless its Text is changed.
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            this.lit112 = @__ctrl;
            @__ctrl.ID = "lit112";
            @__ctrl.Text = "Active users:";
            return @__ctrl;
        }
        
        // Generated Accessor
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal __BuildControllitCurrentUsers() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            // Count of active users. It forms the first number in the "N of M" line.
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            this.litCurrentUsers = @__ctrl;
            @__ctrl.ID = "litCurrentUsers";
            return @__ctrl;
        }
        
        // Generated Accessor
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize __BuildControlloc23() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.loc23 = @__ctrl;
            @__ctrl.ID = "loc23";
            // The word between the two numbers. For example, with litCurrentUsers at 7 and
            // lblUserLimit at 25, the line reads "Active users: 7 of 25".
            @__ctrl.Text = "of";
            return @__ctrl;
        }
        
        // Generated Accessor
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal __BuildControllblUserLimit() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            // User limit value, the M in "N of M". It is empty here.
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            this.lblUserLimit = @__ctrl;
            @__ctrl.ID = "lblUserLimit";
            return @__ctrl;
        }
        
        // Generated Accessor
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize __BuildControlLocalize5() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.Localize5 = @__ctrl;
            // Section heading above the application list.
            @__ctrl.ID = "Localize5";
            @__ctrl.Text = "APPLICATIONS";
            return @__ctrl;
        }
        
        // Generated Accessor
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control3() {
            // Builds the Label for one DataList item. It gets no ID and no field, because each
            // item gets its own Label and a single field could not hold them all. TemplateControl
            // is set to this, so the Label resolves its context against this control. The skin
            // from the page theme is applied before CssClass is set.
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "m-r-16";
            // Attaching the handler here means the Label's Text is filled only when the DataList
            // is data-bound. If nothing calls DataBind, the list renders with no items.
            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control3);
            return @__ctrl;
        }
        
        /// <summary>
        /// Runs once per item when the DataList binds. The sender is the item's Label, and its
        /// BindingContainer is the surrounding DataListItem. The cast throws if the Label is placed
        /// in any other container. The item's object is turned into text with ToString, so a null
        /// DataItem throws NullReferenceException. For example, binding a source of {"Alpha",
        /// "Beta"} gives the first item's Label the Text "Alpha" and the second "Beta".
        /// </summary>
        public void __DataBinding__control3(object sender, EventArgs e) {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.Label)(sender));
            global::System.Web.UI.WebControls.DataListItem Container;
            Container = ((global::System.Web.UI.WebControls.DataListItem)(@__ctrl.BindingContainer));
            
            #line 100 "Root/setup/site/LicenseInfo.ascx"
            // ToString has already produced a string, so the Convert.ToString call with the
            // current culture hands that same string back unchanged.
            @__ctrl.Text = System.Convert.ToString(Container.DataItem.ToString(), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
        }

        // Generated Accessor
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control2(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                "));
            
            #line 99 "Root/setup/site/LicenseInfo.ascx"
            // Building the Label through __BuildControl__control3 also attaches its DataBinding
            // handler. A Label added another way would stay empty.
            global::System.Web.UI.WebControls.Label @__ctrl1 = this.__BuildControl__control3();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            "));
        }

        // Generated Accessor
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DataList __BuildControlapplicationNames() {
            // Creates the application list and stores it in applicationNames. The theme skin is
            // applied first, then the item template and layout settings.
            global::System.Web.UI.WebControls.DataList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DataList();
            this.applicationNames = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // Wraps __BuildControl__control2 so the DataList can call it for each item it creates.
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control2));
            @__ctrl.ID = "applicationNames";
            // The DataList lays items out in 5 columns. For example, 12 names fill 3 rows (12
            // divided by 5, rounded up), and the last row holds the remaining 2.
            @__ctrl.RepeatColumns = 5;
            return @__ctrl;
        }
        
        // Generated Accessor
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal __BuildControllblApplications() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            // Literal placed right after the application list inside the same div. It has no Text
            // here.
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            this.lblApplications = @__ctrl;
            @__ctrl.ID = "lblApplications";
            return @__ctrl;
        }
        
        // Generated Accessor
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize __BuildControlLocalize4() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            // Heading for the last section, which holds the operating system and the serial
            // number.
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.Localize4 = @__ctrl;
            @__ctrl.ID = "Localize4";
            @__ctrl.Text = "SYSTEM INFO";
            return @__ctrl;
        }
        
        // Generated Accessor
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize __BuildControlloc22() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            // Caption for the operating-system value.
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.loc22 = @__ctrl;
            @__ctrl.ID = "loc22";
            @__ctrl.Text = "Operating System:";
            return @__ctrl;
        }
        
        // Generated Accessor
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal __BuildControllblOs() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            // Operating-system value. It is empty here.
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            this.lblOs = @__ctrl;
            @__ctrl.ID = "lblOs";
            return @__ctrl;
        }
        
        // Generated Accessor
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize __BuildControlLocalize3() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            // Caption for the serial number. Two non-breaking spaces follow it in the panel
            // markup.
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.Localize3 = @__ctrl;
            @__ctrl.ID = "Localize3";
            @__ctrl.Text = "Serial No:";
            return @__ctrl;
        }
        
        // Generated Accessor
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal __BuildControllblSerialNo() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            // Serial number value. It is empty here.
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            this.lblSerialNo = @__ctrl;
            @__ctrl.ID = "lblSerialNo";
            return @__ctrl;
        }
        
        // Generated Accessor
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlloc28() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            // An HTML label element with fixed text only. It explains the asterisk on the upgrade
            // caption. It is a server control (field loc28), so it can be hidden or changed like
            // the others.
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("label");
            this.loc28 = @__ctrl;
            @__ctrl.ID = "loc28";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("* Time limit up to which you can apply the upgrades for free."));
            return @__ctrl;
        }

        // Generated Accessor
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(__ASP.setup_site_licenseinfo_ascx @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

            // Opens the outer "topgap" div and the subheader div that holds the product name and
            // edition.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n<div class=\"topgap\">\r\n    <div class=\"oc-subheader p-b-12\">\r\n            "));
            
            #line 62 "Root/setup/site/LicenseInfo.ascx"
            global::System.Web.UI.WebControls.Literal @__ctrl1 = this.__BuildControllitProductName();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            // Places the spaced dash between the product name and the edition. For example, a name
            // "X" and an edition "Pro" render as "X - Pro".
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("&nbsp;-&nbsp;\r\n        "));
            
            #line 65 "Root/setup/site/LicenseInfo.ascx"
            global::System.Web.UI.WebControls.Literal @__ctrl2 = this.__BuildControllitEdition();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            // Closes the subheader and opens the versions block. The code version row comes first.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    </div>\r\n    <div>\r\n        <div class=\"p-b-12\">\r\n            "));
            
            #line 69 "Root/setup/site/LicenseInfo.ascx"
            global::System.Web.UI.WebControls.Localize @__ctrl3 = this.__BuildControlLocalize1();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl3);
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
            
            #line 71 "Root/setup/site/LicenseInfo.ascx"
            global::System.Web.UI.WebControls.Literal @__ctrl4 = this.__BuildControllblProductVersion();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl4);
            
            #line default
            #line hidden
            // Closes the code version row and opens the database version row. The two share the
            // same padding class.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        </div>\r\n        <div class=\"p-b-12\">"));
            
            #line 73 "Root/setup/site/LicenseInfo.ascx"
            global::System.Web.UI.WebControls.Localize @__ctrl5 = this.__BuildControlLocalize2();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl5);
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
            
            #line 75 "Root/setup/site/LicenseInfo.ascx"
            global::System.Web.UI.WebControls.Literal @__ctrl6 = this.__BuildControllblDatabaseVersion();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl6);
            
            #line default
            #line hidden
            // Closes the database version row. The patch div follows directly inside the versions
            // block.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</div>\r\n        "));
            
            #line 76 "Root/setup/site/LicenseInfo.ascx"
            // patchDiv is added as one child. Its caption and value were already nested inside it
            // by its builder.
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl7 = this.__BuildControlpatchDiv();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl7);
            
            #line default
            #line hidden
            // Closes the versions block and adds a horizontal rule. Then it opens the subheader
            // that holds the license heading.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        \r\n    </div>\r\n    <hr />\r\n    <div class=\"oc-subheader p-t-16 p-b-12\">\r\n        "));
            
            #line 85 "Root/setup/site/LicenseInfo.ascx"
            global::System.Web.UI.WebControls.Localize @__ctrl8 = this.__BuildControllclLicense();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl8);
            
            #line default
            #line hidden
            // Closes the license heading and opens the license details block with the expiry row.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    </div>\r\n    <div>\r\n        <div class=\"p-b-12\">"));
            
            #line 87 "Root/setup/site/LicenseInfo.ascx"
            global::System.Web.UI.WebControls.Localize @__ctrl9 = this.__BuildControlloc24();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl9);
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
            
            #line 89 "Root/setup/site/LicenseInfo.ascx"
            global::System.Web.UI.WebControls.Literal @__ctrl10 = this.__BuildControllblTimeLimit();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl10);
            
            #line default
            #line hidden
            // Ends the expiry row and starts the upgrade limit row.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</div>\r\n        <div class=\"p-b-12\">"));
            
            #line 91 "Root/setup/site/LicenseInfo.ascx"
            global::System.Web.UI.WebControls.Localize @__ctrl11 = this.__BuildControlloc25();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl11);
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
            
            #line 93 "Root/setup/site/LicenseInfo.ascx"
            global::System.Web.UI.WebControls.Literal @__ctrl12 = this.__BuildControllblUpgradeTimeLimit();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl12);
            
            #line default
            #line hidden
            // Ends the upgrade row and opens the row that holds the "Active users: N of M" line.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</div>\r\n        \r\n         <div class=\"p-b-12\">\r\n        "));
            
            #line 96 "Root/setup/site/LicenseInfo.ascx"
            global::System.Web.UI.WebControls.Literal @__ctrl13 = this.__BuildControllit112();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl13);
            
            #line default
            #line hidden
            // The non-breaking space keeps the caption and the count from being split across
            // lines.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("&nbsp;\r\n        "));
            
            #line 98 "Root/setup/site/LicenseInfo.ascx"
            global::System.Web.UI.WebControls.Literal @__ctrl14 = this.__BuildControllitCurrentUsers();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl14);
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
            
            #line 100 "Root/setup/site/LicenseInfo.ascx"
            global::System.Web.UI.WebControls.Localize @__ctrl15 = this.__BuildControlloc23();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl15);
            
            #line default
            #line hidden
            // The non-breaking space after "of" keeps the word joined to the user limit value.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("&nbsp;\r\n        "));
            
            #line 102 "Root/setup/site/LicenseInfo.ascx"
            global::System.Web.UI.WebControls.Literal @__ctrl16 = this.__BuildControllblUserLimit();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl16);
            
            #line default
            #line hidden
            // Closes the users row and the license block. Then it adds a rule and the subheader
            // for the applications section.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    </div>\r\n    </div>\r\n    <hr />\r\n    <div class=\"oc-subheader p-t-16 p-b-12\">\r\n        "));
            
            #line 109 "Root/setup/site/LicenseInfo.ascx"
            global::System.Web.UI.WebControls.Localize @__ctrl17 = this.__BuildControlLocalize5();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl17);
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    </div>\r\n    <div>\r\n        "));
            
            #line 111 "Root/setup/site/LicenseInfo.ascx"
            // The list and lblApplications share one div, so both render inside the applications
            // section.
            global::System.Web.UI.WebControls.DataList @__ctrl18 = this.__BuildControlapplicationNames();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl18);
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
            
            #line 116 "Root/setup/site/LicenseInfo.ascx"
            global::System.Web.UI.WebControls.Literal @__ctrl19 = this.__BuildControllblApplications();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl19);
            
            #line default
            #line hidden
            // Closes the applications section, adds a rule and opens the system-info subheader.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    </div>\r\n    <hr />\r\n    <div class=\"oc-subheader p-t-16 p-b-12\">\r\n        "));
            
            #line 119 "Root/setup/site/LicenseInfo.ascx"
            global::System.Web.UI.WebControls.Localize @__ctrl20 = this.__BuildControlLocalize4();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl20);
            
            #line default
            #line hidden
            // Closes the heading and opens the operating system row.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    </div>\r\n    <div class=\"p-b-12\">\r\n        "));
            
            #line 121 "Root/setup/site/LicenseInfo.ascx"
            global::System.Web.UI.WebControls.Localize @__ctrl21 = this.__BuildControlloc22();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl21);
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
            
            #line 123 "Root/setup/site/LicenseInfo.ascx"
            global::System.Web.UI.WebControls.Literal @__ctrl22 = this.__BuildControllblOs();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl22);
            
            #line default
            #line hidden
            // Ends the operating system row and opens the serial number row.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    </div>\r\n    <div>\r\n        "));
            
            #line 125 "Root/setup/site/LicenseInfo.ascx"
            global::System.Web.UI.WebControls.Localize @__ctrl23 = this.__BuildControlLocalize3();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl23);
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("&nbsp;&nbsp;\r\n        "));
            
            #line 127 "Root/setup/site/LicenseInfo.ascx"
            global::System.Web.UI.WebControls.Literal @__ctrl24 = this.__BuildControllblSerialNo();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl24);
            
            #line default
            #line hidden
            // Closes the serial number row and opens the padded div that holds the footnote.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    </div>\r\n    <div class=\"p-t-16\">\r\n        "));
            
            #line 130 "Root/setup/site/LicenseInfo.ascx"
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl25 = this.__BuildControlloc28();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl25);
            
            #line default
            #line hidden
            // Closes the footnote div and the outer "topgap" div opened by the first fragment.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    </div>\r\n</div>\r\n"));
        }
        
        /// <summary>
        /// The framework calls this when it sets up the control. base.FrameworkInitialize runs
        /// first, then the tree is built. All control fields are therefore assigned before later
        /// stages of the control's life read them.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}

#pragma warning restore 1591
namespace __ASP {
    #line 9 "Root/setup/site/LicenseInfo.ascx"
    
    
    /// <summary>
    ///FastObjectFactory_app_web_licenseinfo_ascx_c26ec853 class.
    ///</summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    internal class FastObjectFactory_app_web_licenseinfo_ascx_c26ec853 {
        
        /// <summary>
        /// The constructor is private, so the class is never instantiated. It only carries the
        /// static creation method below.
        /// </summary>
        private FastObjectFactory_app_web_licenseinfo_ascx_c26ec853() {
        }
        
        /// <summary>
        ///Create instance of ASP.setup_site_licenseinfo_ascx class.
        ///</summary>
        private static object Create_ASP_setup_site_licenseinfo_ascx() {
            // Each call returns a new, separate instance typed as object. That instance builds its
            // own control tree when it is initialized.
            return new global::ASP.setup_site_licenseinfo_ascx();
        }
    }
}
