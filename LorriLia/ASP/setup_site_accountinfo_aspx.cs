/*
 * Builds the control tree of an account information page that sits under the settings master page.
 * The page holds status text, user and disk-space figures, a tooltip with a disk-space bar,
 * package and edition labels, and combo boxes for users, days and extra disk space. It also holds
 * a discount-code row, an order summary and a pay-and-renew button. The constructor records the
 * page's file dependencies once per application domain. FrameworkInitialize then points the page
 * at its string resource, builds the tree and registers those dependencies, in that order.
 * BuildControlTree only registers BuildControlcont as the template for the detailContent
 * placeholder, and that template creates every content control in render order, storing each in a
 * field here or in the AccountInfo base so the code-behind can fill and show or hide them.
 */
namespace ASP {
    using System.Diagnostics;
    using System.Drawing;
    using System.Web.SessionState;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI;
    using System.Web.Profile;
    using LorriLia.CustomControl;
    using Telerik.Web.UI;
    
    
    /// <summary>
    /// Page class for accountInfo.aspx that inherits its behaviour from the AccountInfo code-behind
    /// and adds the markup's control tree on top. IRequiresSessionState is a marker interface that
    /// makes ASP.NET give the request read and write access to session state. IHttpHandler lets the
    /// runtime call ProcessRequest on an instance directly.
    /// </summary>
    public class setup_site_accountinfo_aspx : LorriLia.Setup.Site.AccountInfo, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Static, so shared by every instance in the application domain; it flips to true in the
        /// first constructor call, so the dependency array is built only once.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Passed to SetStringResourcePointer in FrameworkInitialize; the resource-based literal
        /// controls in BuildControlcont read their markup as offset and length slices of it.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped form of the nine dependency paths, built once in the constructor and added to
        /// each instance in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;

        // Controls of the markup that the code-behind does not declare.
        protected usercontrol_flomenu_ascx flo;
        protected System.Web.UI.WebControls.Localize loc2;
        protected System.Web.UI.WebControls.Localize loc3;
        protected System.Web.UI.WebControls.Localize loc4;
        protected System.Web.UI.WebControls.Label lblNumUsersIncluded;
        protected System.Web.UI.WebControls.Localize loc21;
        protected System.Web.UI.WebControls.Localize loc91;
        /// <summary>
        /// A Literal rather than a Label, so whatever text the code-behind assigns is written out
        /// with no surrounding span element; the same holds for lblPurchasedDiskSpace below.
        /// </summary>
        protected System.Web.UI.WebControls.Literal lblFreeDiskSpace;
        protected System.Web.UI.WebControls.Literal lblPurchasedDiskSpace;
        /// <summary>
        /// Declared here and created hidden in its build method, so it only appears if the
        /// code-behind turns it on.
        /// </summary>
        protected System.Web.UI.WebControls.Label lblDiskSpace;
        protected System.Web.UI.WebControls.Localize loc92;
        protected System.Web.UI.WebControls.Localize loc5;
        protected System.Web.UI.WebControls.Label lblNumUsersUsed;
        protected System.Web.UI.WebControls.Localize loc22;
        protected System.Web.UI.WebControls.Label lblPackage;
        protected System.Web.UI.WebControls.Localize Localize1;
        protected System.Web.UI.WebControls.Label lblEdition;
        protected System.Web.UI.WebControls.Localize loc23;
        protected System.Web.UI.WebControls.Localize loc11;
        /// <summary>
        /// Row holding the Additional Document Space heading; kept in a field so the whole row can
        /// be shown or hidden as one unit.
        /// </summary>
        protected System.Web.UI.HtmlControls.HtmlTableRow trAdditionalSpace;
        protected System.Web.UI.WebControls.Localize loc13;
        /// <summary>
        /// Row holding the Discount code heading, paired with the trDiscount row that carries the
        /// input and Apply button.
        /// </summary>
        protected System.Web.UI.HtmlControls.HtmlTableRow trDiscountHeader;
        
        /// <summary>
        /// Runs for every request, since a new page instance serves each one. The static guard
        /// below makes the dependency work happen only on the first construction in the application
        /// domain.
        /// </summary>
        [DebuggerNonUserCode()]
        public setup_site_accountinfo_aspx() {
            // Set on every instance, before FrameworkInitialize, so relative URLs such as the
            // ~/images paths below resolve against this page's location.
            AppRelativeVirtualPath = "~/Setup/Site/accountInfo.aspx";
            // The check and set are on static state, so later instances reuse the wrapped array
            // stored in __fileDependencies.
            if ((@__initialized == false)) {
                string[] dependencies;
                // Nine entries: the page itself, its master page and the seven user controls it
                // and its master pull in; the array size must match the number of assignments
                // below.
                dependencies = new string[9];
                dependencies[0] = "~/UserControl/Notify.ascx";
                dependencies[1] = "~/General/OCPackageControl.ascx";
                dependencies[2] = "~/UserControl/FloMenu.ascx";
                dependencies[3] = "~/Setup/Settings/menus.ascx";
                dependencies[4] = "~/Desktop/DocMgmt/diskSpaceBar.ascx";
                dependencies[5] = "~/setup/site/orderSummary.ascx";
                dependencies[6] = "~/Setup/Site/accountInfo.aspx";
                dependencies[7] = "~/Setup/master/Setting.master";
                dependencies[8] = "~/UserControl/Framework/Buttonbar.ascx";
                // The wrapped result is kept statically and registered on each instance later by
                // AddWrappedFileDependencies, so the list is built once but applied to every page.
                @__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // Set only after __fileDependencies holds the array, so a later instance that sees
                // true also sees a filled dependency list.
                @__initialized = true;
            }
        }
        
        /// <summary>
        /// Typed access to the request's profile. The cast throws InvalidCastException if the
        /// context profile is of some other type.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// False means handlers such as Page_Load are not hooked up by method name, so the
        /// code-behind must attach any page event handlers itself.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Typed view of the current application object; the cast throws if the application
        /// instance is not the global_asax type.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Creates the ZenreNoResource1 control with IsBasicFunctions set to true and stores it in
        /// the inherited field before any property is set, so the field is never left pointing at a
        /// half-built control.
        /// </summary>
        [DebuggerNonUserCode()]
        private LorriLia.CustomControl.ZenreNoResource @__BuildControlZenreNoResource1() {
            LorriLia.CustomControl.ZenreNoResource @__ctrl;
            @__ctrl = new LorriLia.CustomControl.ZenreNoResource();
            this.ZenreNoResource1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            // The stylesheet theme skin is applied before the explicit property assignments, so
            // values set in markup, such as ID and IsBasicFunctions, win over skin values.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ZenreNoResource1";
            @__ctrl.IsBasicFunctions = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the floating menu user control and stores it in the flo field declared above.
        /// </summary>
        [DebuggerNonUserCode()]
        private usercontrol_flomenu_ascx @__BuildControlflo() {
            usercontrol_flomenu_ascx @__ctrl;
            @__ctrl = new usercontrol_flomenu_ascx();
            this.flo = @__ctrl;
            // Initializes the user control against the page so it can build its own child controls
            // from its .ascx markup before it is added to the tree.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "flo";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the notification user control in the inherited notifyMsg field.
        /// </summary>
        [DebuggerNonUserCode()]
        private usercontrol_notify_ascx @__BuildControlnotifyMsg() {
            usercontrol_notify_ascx @__ctrl;
            @__ctrl = new usercontrol_notify_ascx();
            this.notifyMsg = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "notifyMsg";
            // Starts hidden; it renders nothing until the code-behind sets Visible to true.
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Pattern shared by the Localize builders: create, store in the field, set TemplateControl
        /// so the control resolves relative paths against this page, then set ID and the default
        /// text.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc2() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "loc2";
            @__ctrl.Text = "Status:";
            return @__ctrl;
        }
        
        /// <summary>
        /// Unlike its neighbours, loc3 gets no Text, so it renders empty unless text is assigned
        /// later.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc3() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc3 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "loc3";
            return @__ctrl;
        }
        
        /// <summary>
        /// Bold label in the inherited lblValidUptoDate field. It sits in the status line between
        /// loc3 and the "for" text of loc4, followed by the included-user count and "user(s).".
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblValidUptoDate() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblValidUptoDate = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblValidUptoDate";
            @__ctrl.Font.Bold = true;
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc4() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc4 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "loc4";
            @__ctrl.Text = "for";
            return @__ctrl;
        }
        
        /// <summary>
        /// Bold count of included users, placed between the "for" and "user(s)." texts in the
        /// status line.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblNumUsersIncluded() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblNumUsersIncluded = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblNumUsersIncluded";
            @__ctrl.Font.Bold = true;
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc21() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc21 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "loc21";
            @__ctrl.Text = "user(s).";
            return @__ctrl;
        }
        
        /// <summary>
        /// Heading text for the disk-space line; the trailing space in "Disk space: " keeps it
        /// apart from the free-space figure written right after it.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc91() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc91 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "loc91";
            @__ctrl.Text = "Disk space: ";
            return @__ctrl;
        }
        
        /// <summary>
        /// Text-only output for the free disk space figure, filled in by the code-behind; its
        /// markup position directly after loc91 sets where it appears.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Literal @__BuildControllblFreeDiskSpace() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.lblFreeDiskSpace = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "lblFreeDiskSpace";
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Literal @__BuildControllblPurchasedDiskSpace() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.lblPurchasedDiskSpace = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "lblPurchasedDiskSpace";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the "See used space" link in the inherited hypSeeDetails field; its ID must stay
        /// "hypSeeDetails" because the tooltip built next finds it by that ID.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HyperLink @__BuildControlhypSeeDetails() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            this.hypSeeDetails = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hypSeeDetails";
            @__ctrl.Text = "See used space";
            @__ctrl.CssClass = "rfdLoginControl";
            // The href runs an empty script, so clicking does not navigate away; the link only
            // serves as the anchor that the tooltip attaches to.
            @__ctrl.Attributes.Add("href", "javascript:void();");
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the disk-space bar user control; it is not placed directly in the page but
        /// nested inside the rttDiskSpace tooltip.
        /// </summary>
        [DebuggerNonUserCode()]
        private desktop_docmgmt_diskspacebar_ascx @__BuildControldsBar() {
            desktop_docmgmt_diskspacebar_ascx @__ctrl;
            @__ctrl = new desktop_docmgmt_diskspacebar_ascx();
            this.dsBar = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "dsBar";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Telerik tooltip and its content: whitespace, the disk-space bar from
        /// BuildControldsBar, and whitespace again, added as parsed children in that order.
        /// </summary>
        [DebuggerNonUserCode()]
        private Telerik.Web.UI.RadToolTip @__BuildControlrttDiskSpace() {
            Telerik.Web.UI.RadToolTip @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadToolTip();
            this.rttDiskSpace = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rttDiskSpace";
            // Bound by ID string, so renaming hypSeeDetails without changing this value leaves the
            // tooltip with no target.
            @__ctrl.TargetControlID = "hypSeeDetails";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            // Building dsBar here, inside the tooltip builder, makes the bar a child of the
            // tooltip, so it shows only in the popup and not in the status text.
            desktop_docmgmt_diskspacebar_ascx @__ctrl1 = this.__BuildControldsBar();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Bold disk-space label that starts hidden, together with the "MB" text from loc92; both
        /// have to be made visible for the figure and its unit to show.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblDiskSpace() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblDiskSpace = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblDiskSpace";
            @__ctrl.Font.Bold = true;
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Unit text for lblDiskSpace, hidden by default like the label it follows.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc92() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc92 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "loc92";
            @__ctrl.Visible = false;
            @__ctrl.Text = "MB";
            return @__ctrl;
        }
        
        /// <summary>
        /// Text shown before the count of active users held in lblNumUsersUsed.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc5() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc5 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "loc5";
            @__ctrl.Text = "Total number of active users:";
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblNumUsersUsed() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblNumUsersUsed = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblNumUsersUsed";
            @__ctrl.Font.Bold = true;
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc22() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc22 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "loc22";
            @__ctrl.Text = "Package:";
            return @__ctrl;
        }
        
        /// <summary>
        /// Bold package label filled by the code-behind, rendered after the "Package:" text from
        /// loc22.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblPackage() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblPackage = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblPackage";
            @__ctrl.Font.Bold = true;
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControlLocalize1() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.Localize1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "Localize1";
            @__ctrl.Text = "Edition:";
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblEdition() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblEdition = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblEdition";
            @__ctrl.Font.Bold = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the note shown under the status block.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc23() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc23 = @__ctrl;
            @__ctrl.TemplateControl = this;
            // Localize renders its Text without HTML encoding in its default mode, so the bold
            // tags here show as formatting; the embedded line breaks and tabs are only whitespace
            // in the output.
            @__ctrl.ID = "loc23";
            @__ctrl.Text = "\r\n\t\t\t\t\t\t<b>Note:</b> Please contact LorriLia if you want to setup a " +
                "recurring account.\r\n                            ";
            return @__ctrl;
        }
        
        /// <summary>
        /// Link to the account's users and groups; no NavigateUrl is set here, so the link target
        /// has to come from the code-behind.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HyperLink @__BuildControlhypAccountUsersList() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            this.hypAccountUsersList = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hypAccountUsersList";
            @__ctrl.Text = "Show Account Users And Groups";
            @__ctrl.CssClass = "rfdLoginControl";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the package selection user control in the inherited ocPackageCtrl field; it
        /// renders in a table cell opened by the resource-based markup added just before it.
        /// </summary>
        [DebuggerNonUserCode()]
        private general_ocpackagecontrol_ascx @__BuildControlocPackageCtrl() {
            general_ocpackagecontrol_ascx @__ctrl;
            @__ctrl = new general_ocpackagecontrol_ascx();
            this.ocPackageCtrl = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "ocPackageCtrl";
            return @__ctrl;
        }
        
        /// <summary>
        /// Combo box for the number of users.
        /// </summary>
        [DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCCombobox @__BuildControlcmbNumUsers() {
            LorriLia.Component.Web.UI.OCCombobox @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCCombobox();
            this.cmbNumUsers = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "cmbNumUsers";
            // AutoPostBack makes each change of selection post the form back at once, so the
            // server can react before the user presses a button; cmbNumDays and cmbDiskSpace
            // behave the same.
            @__ctrl.AutoPostBack = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// No TemplateControl is set on loc8 or on the other Localize controls built inside table
        /// cells; they get their parent when the cell collects them.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc8() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc8 = @__ctrl;
            @__ctrl.ID = "loc8";
            @__ctrl.Text = "Users for";
            return @__ctrl;
        }
        
        /// <summary>
        /// First cell of the users-and-days row: NoWrap keeps the combo box and its "Users for"
        /// text on one line, and ColSpan 2 makes it half of the four-column row.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.NoWrap = true;
            @__ctrl.ColSpan = 2;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Children are added in render order: whitespace, the users combo box, whitespace,
            // then the "Users for" text.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            LorriLia.Component.Web.UI.OCCombobox @__ctrl1 = this.__BuildControlcmbNumUsers();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            System.Web.UI.WebControls.Localize @__ctrl2 = this.__BuildControlloc8();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Combo box for the number of days, paired in the same row with the users combo.
        /// </summary>
        [DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCCombobox @__BuildControlcmbNumDays() {
            LorriLia.Component.Web.UI.OCCombobox @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCCombobox();
            this.cmbNumDays = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "cmbNumDays";
            @__ctrl.AutoPostBack = true;
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc10() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc10 = @__ctrl;
            @__ctrl.ID = "loc10";
            @__ctrl.Text = "Days";
            return @__ctrl;
        }
        
        /// <summary>
        /// Second cell of the users-and-days row, also spanning two columns, so the row totals 2 +
        /// 2 = 4 columns.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control4() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.NoWrap = true;
            @__ctrl.ColSpan = 2;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            LorriLia.Component.Web.UI.OCCombobox @__ctrl1 = this.__BuildControlcmbNumDays();
            @__parser.AddParsedSubObject(@__ctrl1);
            // \x26 is the C# escape for an ampersand, so this literal ends with the &nbsp; entity,
            // a non-breaking space between the days combo box and the "Days" text.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            \x26nbsp;"));
            System.Web.UI.WebControls.Localize @__ctrl2 = this.__BuildControlloc10();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the row's Cells collection rather than using AddParsedSubObject, because an
        /// HtmlTableRow takes its td children through Cells; the order of the Add calls is the
        /// column order.
        /// </summary>
        [DebuggerNonUserCode()]
        private void @__BuildControl__control2(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.__BuildControl__control3();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2 = this.__BuildControl__control4();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Builds the users-and-days row and stores it in the inherited trUsersNumDays field so the
        /// code-behind can hide or show the whole row.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrUsersNumDays() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.trUsersNumDays = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "trUsersNumDays";
            // Cells are added after the ID is set, so they are created as children of a row that
            // already has its final ID.
            this.__BuildControl__control2(@__ctrl.Cells);
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc11() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc11 = @__ctrl;
            @__ctrl.ID = "loc11";
            @__ctrl.Text = "Additional Document Space";
            return @__ctrl;
        }
        
        /// <summary>
        /// Single cell spanning all four columns with the "Additional Document Space" heading,
        /// followed by a literal ** after the text.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control6() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.ColSpan = 4;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            System.Web.UI.WebControls.Localize @__ctrl1 = this.__BuildControlloc11();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            **\r\n                        "));
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private void @__BuildControl__control5(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.__BuildControl__control6();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Builds the heading row for extra document space from the single four-column cell above.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrAdditionalSpace() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.trAdditionalSpace = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "trAdditionalSpace";
            this.__BuildControl__control5(@__ctrl.Cells);
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc25() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc25 = @__ctrl;
            @__ctrl.ID = "loc25";
            @__ctrl.Text = "Add disk space";
            return @__ctrl;
        }
        
        /// <summary>
        /// Left cell of the add-space row, one column wide, holding only the "Add disk space" text
        /// with NoWrap.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control8() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.NoWrap = true;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            System.Web.UI.WebControls.Localize @__ctrl1 = this.__BuildControlloc25();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCCombobox @__BuildControlcmbDiskSpace() {
            LorriLia.Component.Web.UI.OCCombobox @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCCombobox();
            this.cmbDiskSpace = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "cmbDiskSpace";
            @__ctrl.AutoPostBack = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Right cell of the add-space row: ColSpan 3 plus the one-column label cell gives 1 + 3 =
        /// 4 columns, matching the other rows.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control9() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.NoWrap = true;
            @__ctrl.ColSpan = 3;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            LorriLia.Component.Web.UI.OCCombobox @__ctrl1 = this.__BuildControlcmbDiskSpace();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the label cell, then the combo box cell, so the text renders to the left of the
        /// disk-space combo box.
        /// </summary>
        [DebuggerNonUserCode()]
        private void @__BuildControl__control7(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.__BuildControl__control8();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2 = this.__BuildControl__control9();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Builds the add-space row in the inherited trAddSpace field, separate from the
        /// trAdditionalSpace heading row so the two can be toggled on their own.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrAddSpace() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.trAddSpace = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "trAddSpace";
            this.__BuildControl__control7(@__ctrl.Cells);
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc13() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc13 = @__ctrl;
            @__ctrl.ID = "loc13";
            @__ctrl.Text = "Discount code";
            return @__ctrl;
        }
        
        /// <summary>
        /// Four-column cell holding only the "Discount code" heading text.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control11() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.ColSpan = 4;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            System.Web.UI.WebControls.Localize @__ctrl1 = this.__BuildControlloc13();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private void @__BuildControl__control10(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.__BuildControl__control11();
            @__ctrl.Add(@__ctrl1);
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrDiscountHeader() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.trDiscountHeader = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "trDiscountHeader";
            this.__BuildControl__control10(@__ctrl.Cells);
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc14() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc14 = @__ctrl;
            @__ctrl.ID = "loc14";
            @__ctrl.Text = "Please Enter Discount Code";
            return @__ctrl;
        }
        
        /// <summary>
        /// Prompt cell spanning two columns; the literal after the Localize adds the colon, so
        /// "Please Enter Discount Code" renders followed by ":".
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control13() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.ColSpan = 2;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            System.Web.UI.WebControls.Localize @__ctrl1 = this.__BuildControlloc14();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(":\r\n                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Discount code input in the inherited txtDiscountCode field.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtDiscountCode() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtDiscountCode = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtDiscountCode";
            // MaxLength 20 is written into the rendered input element and caps what the browser
            // lets the user type; Columns 10 only sets the box width in characters, so longer
            // codes scroll inside the box.
            @__ctrl.MaxLength = 20;
            @__ctrl.Columns = 10;
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control14() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            System.Web.UI.WebControls.TextBox @__ctrl1 = this.__BuildControltxtDiscountCode();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Bold "Apply" link button in the inherited btnDiscountApply field; no click handler is
        /// attached here, and with SupportAutoEvents false it has to be wired in the code-behind.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.LinkButton @__BuildControlbtnDiscountApply() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.btnDiscountApply = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnDiscountApply";
            @__ctrl.Text = "Apply";
            @__ctrl.Font.Bold = true;
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control15() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            System.Web.UI.WebControls.LinkButton @__ctrl1 = this.__BuildControlbtnDiscountApply();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Cells in order prompt, input, button; their spans are 2 + 1 + 1 = 4, so the discount row
        /// lines up with the other four-column rows.
        /// </summary>
        [DebuggerNonUserCode()]
        private void @__BuildControl__control12(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.__BuildControl__control13();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2 = this.__BuildControl__control14();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl3 = this.__BuildControl__control15();
            @__ctrl.Add(@__ctrl3);
        }
        
        /// <summary>
        /// Builds the discount input row in the inherited trDiscount field.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrDiscount() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.trDiscount = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "trDiscount";
            this.__BuildControl__control12(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// The builder's name says orderdet, but the field is orderDetails and the control ID is
        /// "orderDetails"; any lookup by ID must use "orderDetails".
        /// </summary>
        [DebuggerNonUserCode()]
        private orderSummary @__BuildControlorderdet() {
            orderSummary @__ctrl;
            @__ctrl = new orderSummary();
            this.orderDetails = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "orderDetails";
            return @__ctrl;
        }
        
        /// <summary>
        /// Only cell of the order-summary row; its class attribute is copied into the rendered td
        /// as rfdTable.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control17() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Attributes.Add("class", "rfdTable");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            orderSummary @__ctrl1 = this.__BuildControlorderdet();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private void @__BuildControl__control16(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.__BuildControl__control17();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Builds the order-summary row in the inherited trOrderSummary field. It is added after
        /// the inner options table closes, so it is a row of the outer layout table.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrOrderSummary() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.trOrderSummary = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "trOrderSummary";
            this.__BuildControl__control16(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Configures the button image passed in: a normal and a hovered image path, drawn as a
        /// background image rather than an inline one.
        /// </summary>
        [DebuggerNonUserCode()]
        private void @__BuildControl__control20(Telerik.Web.UI.RadButtonImage @__ctrl) {
            @__ctrl.ImageUrl = "~/images/icons/Large/payRenew.png";
            @__ctrl.HoveredImageUrl = "~/images/icons/Large/payRenewReverse.png";
            @__ctrl.IsBackgroundImage = true;
        }
        
        /// <summary>
        /// Builds the pay-and-renew button in the inherited btnPayNRenew field with a fixed 151 by
        /// 32 pixel size matching its background image.
        /// </summary>
        [DebuggerNonUserCode()]
        private Telerik.Web.UI.RadButton @__BuildControlbtnPayNRenew() {
            Telerik.Web.UI.RadButton @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadButton();
            this.btnPayNRenew = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnPayNRenew";
            // The command name travels with the postback, so a server handler can tell this
            // button's command apart by the string "PayNRenew".
            @__ctrl.CommandName = "PayNRenew";
            // Names a client-side script function to call when the button is clicked in the
            // browser; the function must exist on the rendered page under exactly this name.
            @__ctrl.OnClientClicked = "OnClientClicked";
            // With UseSubmitBehavior false the button does not render as a native submit button
            // and posts back through client script instead.
            @__ctrl.UseSubmitBehavior = false;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(151D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(32D, System.Web.UI.WebControls.UnitType.Pixel);
            // The Image object already belongs to the button, so this helper fills it in place
            // instead of creating and assigning a new one.
            this.__BuildControl__control20(@__ctrl.Image);
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control19() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            Telerik.Web.UI.RadButton @__ctrl1 = this.__BuildControlbtnPayNRenew();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                \r\n            "));
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private void @__BuildControl__control18(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.__BuildControl__control19();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Builds the button row in the inherited trButtons field from the single cell holding
        /// btnPayNRenew.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrButtons() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.trButtons = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "trButtons";
            this.__BuildControl__control18(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Footnote label with no text of its own, placed last in the content, after a 20 pixel top
        /// padding cell.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblFootNote() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblFootNote = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblFootNote";
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body for the master's detailContent placeholder: each AddParsedSubObject call
        /// appends one child to the container it is given, so the call order here is the render
        /// order of the whole content area. Plain literals and resource slices supply the table
        /// markup between the server controls.
        /// </summary>
        [DebuggerNonUserCode()]
        private void @__BuildControlcont(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Inline style rule that swaps the button's primary icon for a loading image when the
            // icon sits inside an element carrying the btnDisable class.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <style type=\"text/css\">\r\n        .btnDisable .rbPrimaryIcon\r\n        {\r\n            bac" +
                    "kground: url(../images/icons/small/loading2.png)!important;\r\n        }\r\n    </style>\r\n\r\n    "));
            LorriLia.CustomControl.ZenreNoResource @__ctrl1 = this.__BuildControlZenreNoResource1();
            @__parser.AddParsedSubObject(@__ctrl1);
            // Markup taken from the string resource at offset 0, length 688; the next slices start
            // at 688 and 688 + 416 = 1104, so the three slices read one run of text end to end
            // with no gaps.
            System.Web.UI.LiteralControl @__ctrl2 = this.CreateResourceBasedLiteralControl(0, 688, true);
            @__parser.AddParsedSubObject(@__ctrl2);
            usercontrol_flomenu_ascx @__ctrl3 = this.__BuildControlflo();
            @__parser.AddParsedSubObject(@__ctrl3);
            // The help link that the code-behind points at the licence help page.
            this.imgHelp = new System.Web.UI.WebControls.LinkButton();
            // Created inline without its own build method and without a skin or TemplateControl;
            // only its ID is set here, and its other settings come from the code-behind.
            this.imgHelp.ID = "imgHelp";
            // Added between the menu and the literal that closes its table cell and row, so the
            // help link renders at the end of that first row.
            @__parser.AddParsedSubObject(this.imgHelp);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br/>\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n            " +
                        "    "));
            usercontrol_notify_ascx @__ctrl4 = this.__BuildControlnotifyMsg();
            @__parser.AddParsedSubObject(@__ctrl4);
            // Second resource slice, offset 688 and length 416, placed between the notification
            // control and the "Status:" text.
            System.Web.UI.LiteralControl @__ctrl5 = this.CreateResourceBasedLiteralControl(688, 416, true);
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.WebControls.Localize @__ctrl6 = this.__BuildControlloc2();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </b></span>\r\n                        </td>\r\n             " +
                        "           <td>\r\n                            "));
            System.Web.UI.WebControls.Localize @__ctrl7 = this.__BuildControlloc3();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            System.Web.UI.WebControls.Label @__ctrl8 = this.__BuildControllblValidUptoDate();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            System.Web.UI.WebControls.Localize @__ctrl9 = this.__BuildControlloc4();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            System.Web.UI.WebControls.Label @__ctrl10 = this.__BuildControllblNumUsersIncluded();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            System.Web.UI.WebControls.Localize @__ctrl11 = this.__BuildControlloc21();
            @__parser.AddParsedSubObject(@__ctrl11);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <br />\r\n                            "));
            System.Web.UI.WebControls.Localize @__ctrl12 = this.__BuildControlloc91();
            @__parser.AddParsedSubObject(@__ctrl12);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            System.Web.UI.WebControls.Literal @__ctrl13 = this.__BuildControllblFreeDiskSpace();
            @__parser.AddParsedSubObject(@__ctrl13);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            System.Web.UI.WebControls.Literal @__ctrl14 = this.__BuildControllblPurchasedDiskSpace();
            @__parser.AddParsedSubObject(@__ctrl14);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            \r\n                            "));
            System.Web.UI.WebControls.HyperLink @__ctrl15 = this.__BuildControlhypSeeDetails();
            @__parser.AddParsedSubObject(@__ctrl15);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            Telerik.Web.UI.RadToolTip @__ctrl16 = this.__BuildControlrttDiskSpace();
            @__parser.AddParsedSubObject(@__ctrl16);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            System.Web.UI.WebControls.Label @__ctrl17 = this.__BuildControllblDiskSpace();
            @__parser.AddParsedSubObject(@__ctrl17);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            System.Web.UI.WebControls.Localize @__ctrl18 = this.__BuildControlloc92();
            @__parser.AddParsedSubObject(@__ctrl18);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <br />\r\n                            "));
            System.Web.UI.WebControls.Localize @__ctrl19 = this.__BuildControlloc5();
            @__parser.AddParsedSubObject(@__ctrl19);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            System.Web.UI.WebControls.Label @__ctrl20 = this.__BuildControllblNumUsersUsed();
            @__parser.AddParsedSubObject(@__ctrl20);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <br />\r\n                            "));
            System.Web.UI.WebControls.Localize @__ctrl21 = this.__BuildControlloc22();
            @__parser.AddParsedSubObject(@__ctrl21);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            System.Web.UI.WebControls.Label @__ctrl22 = this.__BuildControllblPackage();
            @__parser.AddParsedSubObject(@__ctrl22);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                             <br />\r\n                            "));
            System.Web.UI.WebControls.Localize @__ctrl23 = this.__BuildControlLocalize1();
            @__parser.AddParsedSubObject(@__ctrl23);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            System.Web.UI.WebControls.Label @__ctrl24 = this.__BuildControllblEdition();
            @__parser.AddParsedSubObject(@__ctrl24);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>" +
                        "\r\n                        <td valign=\"top\"  colspan=\"2\">\r\n                            "));
            System.Web.UI.WebControls.Localize @__ctrl25 = this.__BuildControlloc23();
            @__parser.AddParsedSubObject(@__ctrl25);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                </t" +
                        "able>\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td sty" +
                        "le=\"padding-top:10px\">\r\n                "));
            System.Web.UI.WebControls.HyperLink @__ctrl26 = this.__BuildControlhypAccountUsersList();
            @__parser.AddParsedSubObject(@__ctrl26);
            // Third resource slice, offset 1104 and length 444, placed between the users-list link
            // and the package control.
            System.Web.UI.LiteralControl @__ctrl27 = this.CreateResourceBasedLiteralControl(1104, 444, true);
            @__parser.AddParsedSubObject(@__ctrl27);
            general_ocpackagecontrol_ascx @__ctrl28 = this.__BuildControlocPackageCtrl();
            @__parser.AddParsedSubObject(@__ctrl28);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    "));
            // The five option rows are added in this fixed order: users and days, additional-space
            // heading, add space, discount heading, discount input. Moving one changes where it
            // appears in the options table.
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl29 = this.__BuildControltrUsersNumDays();
            @__parser.AddParsedSubObject(@__ctrl29);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl30 = this.__BuildControltrAdditionalSpace();
            @__parser.AddParsedSubObject(@__ctrl30);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl31 = this.__BuildControltrAddSpace();
            @__parser.AddParsedSubObject(@__ctrl31);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                    "));
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl32 = this.__BuildControltrDiscountHeader();
            @__parser.AddParsedSubObject(@__ctrl32);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl33 = this.__BuildControltrDiscount();
            @__parser.AddParsedSubObject(@__ctrl33);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </table>\r\n            </td>\r\n        </tr>\r\n        "));
            // Added after the literal that closes the inner table, so the order summary is a row
            // of the outer table.
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl34 = this.__BuildControltrOrderSummary();
            @__parser.AddParsedSubObject(@__ctrl34);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <tr>\r\n            <td style=\"height: 5px;\">\r\n                \x26nbsp\r\n            </td>\r\n        " +
                        "</tr>\r\n        "));
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl35 = this.__BuildControltrButtons();
            @__parser.AddParsedSubObject(@__ctrl35);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <tr>\r\n            <td style=\"padding-top:20px;\">\r\n                "));
            System.Web.UI.WebControls.Label @__ctrl36 = this.__BuildControllblFootNote();
            @__parser.AddParsedSubObject(@__ctrl36);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n"));
        }
        
        /// <summary>
        /// Sets up the page itself rather than its content. It names the master page, lets the
        /// culture be set, then registers BuildControlcont as a template, so the content controls
        /// are built only when the master instantiates the detailContent placeholder and not here.
        /// </summary>
        [DebuggerNonUserCode()]
        private void @__BuildControlTree(setup_site_accountinfo_aspx @__ctrl) {
            // The master page must be assigned before content templates are added, because the
            // templates are matched to the master's placeholders by name.
            // The code-behind works with the Setting master (its heading and buttons).
            @__ctrl.MasterPageFile = "~/Setup/master/Setting.master";
            // Runs before the content template is registered and built, so a culture chosen by the
            // page is already in place when content controls are created.
            this.InitializeCulture();
            // The name "detailContent" must match a ContentPlaceHolder ID in the master page for
            // this content to be placed anywhere.
            this.AddContentTemplate("detailContent", new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlcont));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Whitespace left over from the markup outside the content block; it holds no server
            // controls.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Order matters: the string resource pointer must be set before the tree is built, because
        /// the resource-based literals read from it. The dependencies are added last, onto the
        /// finished page.
        /// </summary>
        [DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Offset 0 is the base for the slice offsets 0, 688 and 1104 used in BuildControlcont.
            this.SetStringResourcePointer(@__stringResource, 0);
            // Builds the page-level tree on this instance; the detailContent content is deferred
            // to the template registered inside.
            this.@__BuildControlTree(this);
            // Adds the once-built static dependency list to this instance, so edits to any of the
            // nine listed files mark the compiled page as out of date.
            this.AddWrappedFileDependencies(@__fileDependencies);
        }
        
        /// <summary>
        /// Returns a fixed value for this page type. The page uses it when checking view state
        /// posted back to it, so it has to stay stable for postbacks from earlier renders to keep
        /// validating.
        /// </summary>
        [DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return -1010435302;
        }
        
        /// <summary>
        /// Entry point of the handler interface; it delegates to the base page, which runs the full
        /// page life cycle, including FrameworkInitialize above.
        /// </summary>
        [DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
