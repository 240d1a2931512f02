/*
 * Builds the server control tree for a mobile detail page on top of the CaseDetail base page.
 * FrameworkInitialize calls BuildControlTree, which adds a header user control and then a form;
 * each BuildControl method creates one control, nests its children in document order, and usually
 * stores it in a member inherited from the base class so the base page's code can reach it. The
 * form holds a script manager, a head part, three action buttons, a delete popup, rows of
 * name/value label pairs, a notes control, and logout and footer controls. None of the labels gets
 * its text here. A static flag lets the first instance build the list of markup files the page
 * depends on, which every later instance reuses.
 */
namespace ASP {
    using LorriLia.Mobile.Tracker;
    using System.Web.SessionState;
    using System.Web;
    using System.Web.Hosting;
    using System.Web.Security;
    using System.Web.Caching;
    using System.Web.Configuration;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.Web.Profile;
    using System.Resources;
    using System.Runtime.CompilerServices;
    using System.Diagnostics;
    
    /// <summary>
    /// The page class for ~/Mobile/Tracker/CaseDetail.aspx. It inherits its behaviour and the
    /// control members it fills from CaseDetail. IRequiresSessionState makes ASP.NET load session
    /// state with read and write access for every request this handler serves, and IHttpHandler
    /// lets the runtime call ProcessRequest on it directly.
    /// </summary>
    [CompilerGlobalScopeAttribute()]
    public class mobile_tracker_casedetail_aspx : LorriLia.Mobile.Tracker.CaseDetail, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Shared by all instances of this page type. It is false until the first constructor has
        /// stored the dependency list, and is never reset, so the list is built at most once per
        /// load of this type unless two first requests race past the check together.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the wrapped dependency list produced by GetWrappedFileDependencies. It is typed
        /// object because the value is only passed back to AddWrappedFileDependencies in
        /// FrameworkInitialize and never inspected here.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// Runs once for each request the page serves. The constructor sets the virtual path and
        /// the script timeout on every instance, but builds the static dependency list only when
        /// the static flag shows no earlier instance has done so.
        /// </summary>
        [DebuggerNonUserCode()]
        public mobile_tracker_casedetail_aspx() {
            string[] dependencies;
            // The app-relative path identifies which markup this instance represents. The same
            // string appears in the dependency list below, so the page counts its own markup among
            // its dependencies.
            this.AppRelativeVirtualPath = "~/Mobile/Tracker/CaseDetail.aspx";
            // Later instances skip this block and reuse the wrapped list stored in the static
            // field.
            if ((mobile_tracker_casedetail_aspx.@__initialized == false)) {
                // The array size must match the number of entries filled in below. Adding a user
                // control to the markup means adding its path here and raising the size, or the
                // assignment throws IndexOutOfRangeException. The order of entries carries no
                // meaning, and the paths mix "Mobile" and "mobile" casing as given.
                dependencies = new string[10];
                dependencies[0] = "~/Mobile/control/headpart.ascx";
                dependencies[1] = "~/Mobile/Metabase/Notes.ascx";
                dependencies[2] = "~/Mobile/Notes/Attachments.ascx";
                dependencies[3] = "~/Mobile/control/header.ascx";
                dependencies[4] = "~/mobile/control/photoattach.ascx";
                dependencies[5] = "~/Mobile/DeletePopup.ascx";
                dependencies[6] = "~/Mobile/Tracker/CaseDetail.aspx";
                dependencies[7] = "~/Mobile/control/footer.ascx";
                dependencies[8] = "~/mobile/control/logout.ascx";
                dependencies[9] = "~/mobile/control/leftPanel.ascx";
                // The raw virtual paths are wrapped once into the page's internal form and cached
                // in the static field. The flag is set only after the field holds a value, so an
                // instance that sees the flag as true also finds a list in the field.
                mobile_tracker_casedetail_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                mobile_tracker_casedetail_aspx.@__initialized = true;
            }
            // Server.ScriptTimeout is measured in seconds, so 30000000 allows a request on this
            // page to run for about 347 days before ASP.NET may stop it. The value is set again by
            // each new instance, because it is not part of the static initialization block.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Gives the page typed access to the current user's profile. The cast throws
        /// InvalidCastException if Context.Profile holds another profile type, and passes null
        /// through unchanged.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false stops ASP.NET from wiring Page_Load-style methods to page events by
        /// name. Any handlers the base page needs must be attached explicitly there.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Typed access to the running application object. The cast throws if the context's
        /// application instance is not a global_asax.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Builds the header user control that BuildControlTree places between the html tag and
        /// body. No member holds it and no ID is set, so the page can reach it only through the
        /// control tree, and ASP.NET assigns its ID automatically.
        /// </summary>
        [DebuggerNonUserCode()]
        private mobile_control_header_ascx BuildControl__control2() {
            mobile_control_header_ascx @__ctrl;
            @__ctrl = new mobile_control_header_ascx();
            @__ctrl.InitializeAsUserControl(this.Page);
            return @__ctrl;
        }
        
        /// <summary>
        /// The script manager is an ordinary server control rather than a user control, so it needs
        /// no InitializeAsUserControl call. BuildControlform1 adds it as the form's first server
        /// child, ahead of every other control in the form.
        /// </summary>
        [DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCScriptManager BuildControl__control3() {
            LorriLia.Component.Web.UI.OCScriptManager @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCScriptManager();
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the head part user control and publishes it through the inherited headPart
        /// member.
        /// </summary>
        [DebuggerNonUserCode()]
        private mobile_control_headpart_ascx BuildControlheadPart() {
            mobile_control_headpart_ascx @__ctrl;
            @__ctrl = new mobile_control_headpart_ascx();
            // The member is assigned before the control is initialized, so the base page can
            // already see the object while the rest of this builder runs.
            this.headPart = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            // The ID is what ASP.NET uses to build the control's unique and client IDs, so
            // changing it changes the names rendered into the page.
            @__ctrl.ID = "headPart";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Edit button as an HtmlButton, which renders a button element. The class and
        /// data-* attributes are copied verbatim to the rendered tag for client-side styling and
        /// script.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlButton BuildControlbtnEdit() {
            System.Web.UI.HtmlControls.HtmlButton @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlButton();
            this.btnEdit = @__ctrl;
            @__ctrl.ID = "btnEdit";
            @__ctrl.Attributes["class"] = "ui-btn ui-btn-raised button-wrap clr-primary waves-button waves-effect";
            @__ctrl.Attributes["data-inline"] = "true";
            @__ctrl.Attributes["data-mini"] = "true";
            // The icon element and the caption are added as one static literal child, so the
            // button renders that markup as its content. Changing the caption means editing this
            // string, not a server property.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        <i class=""zmdi zmdi-edit""></i>&nbsp;
                             Edit"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Delete link as an HtmlAnchor whose HRef is the fragment #popupDialog rather
        /// than a page URL. Its data-rel, data-position-to and data-transition attributes ask
        /// client script to open that element as a popup centred on the window with a pop
        /// transition.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlAnchor BuildControlbtnDelete() {
            System.Web.UI.HtmlControls.HtmlAnchor @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlAnchor();
            this.btnDelete = @__ctrl;
            @__ctrl.ID = "btnDelete";
            @__ctrl.HRef = "#popupDialog";
            @__ctrl.Attributes["data-rel"] = "popup";
            @__ctrl.Attributes["data-position-to"] = "window";
            @__ctrl.Attributes["data-transition"] = "pop";
            @__ctrl.Attributes["class"] = "ui-btn ui-btn-raised button-wrap clr-warning waves-button waves-effect";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Unlike the Edit caption, this literal has no line break between the icon and the
            // word Delete, and its icon also carries a ui-pull-left class.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        <i class=""zmdi zmdi-delete ui-pull-left""></i>&nbsp;Delete"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Cancel button. It has the same data-inline and data-mini attributes as Edit
        /// but only the base button classes, without the raised colour class that Edit and Delete
        /// use.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlButton BuildControlbtnCancel() {
            System.Web.UI.HtmlControls.HtmlButton @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlButton();
            this.btnCancel = @__ctrl;
            @__ctrl.ID = "btnCancel";
            @__ctrl.Attributes["class"] = "ui-btn ui-btn-raised button-wrap";
            @__ctrl.Attributes["data-inline"] = "true";
            @__ctrl.Attributes["data-mini"] = "true";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        <i class=""zmdi zmdi-close-circle""></i>&nbsp;Cancel
                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the delete popup user control. BuildControlform1 places it right after the three
        /// buttons, inside the content div.
        /// </summary>
        [DebuggerNonUserCode()]
        private mobile_deletepopup_ascx BuildControldeletePopup() {
            mobile_deletepopup_ascx @__ctrl;
            @__ctrl = new mobile_deletepopup_ascx();
            this.deletePopup = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "deletePopup";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the label shown above the first list, styled by the "bold" class attribute rather
        /// than by Font.Bold.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label BuildControlbinName() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.binName = @__ctrl;
            // Applies the skin for Label from the page's StyleSheetTheme, if one is set. It runs
            // before the ID and attributes are assigned, so those values win over anything the
            // skin sets.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "binName";
            @__ctrl.Attributes["class"] = "bold";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the bold label that starts the first list row. BuildControlform1 follows it with
        /// a literal colon and then the title label, so the row renders as "value: title" inside a
        /// span with a larger font.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label BuildControlldlCaseIdVal() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.ldlCaseIdVal = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ldlCaseIdVal";
            @__ctrl.Font.Bold = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Font.Bold is set to false explicitly, so the title renders plain next to the bold value
        /// before it, even if a skin or inherited style makes labels bold.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label BuildControllblTitleVal() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblTitleVal = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblTitleVal";
            @__ctrl.Font.Bold = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Name half of the description row. This label and the value label after it are both left
        /// empty here.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label BuildControllblDesc() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblDesc = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblDesc";
            return @__ctrl;
        }
        
        /// <summary>
        /// Value half of the description row. Its wrapping span sets white-space to normal, so long
        /// text can wrap.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label BuildControllblDescVal() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblDescVal = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblDescVal";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the description row as a server-side li element, so unlike the created and
        /// modified rows the whole row is reachable through the descriptionLine member, not only
        /// its labels. Children are added in render order: an opening name span, the name label,
        /// the literal that closes it and opens the value span, the value label, then the closing
        /// literal.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl BuildControldescriptionLine() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("li");
            this.descriptionLine = @__ctrl;
            @__ctrl.Attributes["data-role"] = "fieldcontain";
            @__ctrl.ID = "descriptionLine";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                            <span class=""name"">
                                "));
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.BuildControllblDesc();
            @__parser.AddParsedSubObject(@__ctrl1);
            // Of the value spans in this page, only this one sets white-space: normal inline,
            // which lets a long description wrap instead of inheriting the list's text handling.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                            </span>
                            <span class=""value"" style=""white-space: normal"">
                                "));
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.BuildControllblDescVal();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                            </span>
                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// The created row is plain literal markup in BuildControlform1, so this label and its
        /// value label are the only server-side parts of that row.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label BuildControllblCreated() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblCreated = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblCreated";
            return @__ctrl;
        }
        
        /// <summary>
        /// Holds the created value. No format or text is applied here.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label BuildControllblCreatedVal() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblCreatedVal = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblCreatedVal";
            return @__ctrl;
        }
        
        /// <summary>
        /// Name half of the modified row, which, like the created row, has no server-side li of its
        /// own.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label BuildControllblModified() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblModified = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblModified";
            return @__ctrl;
        }
        
        /// <summary>
        /// Value half of the modified row. It is the last control in the first list.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label BuildControllblModifiedVal() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblModifiedVal = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblModifiedVal";
            return @__ctrl;
        }
        
        /// <summary>
        /// Name half of the category row, nested inside the categoryLine li.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label BuildControllblCategory() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblCategory = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblCategory";
            return @__ctrl;
        }
        
        /// <summary>
        /// Value half of the category row. The member is named lblCatVal while the name label is
        /// lblCategory, so code looking for the pair must use both names as they stand.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label BuildControllblCatVal() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblCatVal = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblCatVal";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the category row as the first item of the second list. Its first literal opens
        /// the name span with "&lt;span" and puts class on the next line; the HTML parses the same
        /// as the other rows.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl BuildControlcategoryLine() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("li");
            this.categoryLine = @__ctrl;
            @__ctrl.Attributes["data-role"] = "fieldcontain";
            @__ctrl.ID = "categoryLine";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"<span
                            class=""name"">
                            "));
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.BuildControllblCategory();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        </span><span class=""value"">
                            "));
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.BuildControllblCatVal();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        </span>"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Name half of the status row. That row's li is literal markup in BuildControlform1, so
        /// only the two labels are server controls.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label BuildControllblStatus() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblStatus = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblStatus";
            return @__ctrl;
        }
        
        /// <summary>
        /// Value half of the status row.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label BuildControllblStatusVal() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblStatusVal = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblStatusVal";
            return @__ctrl;
        }
        
        /// <summary>
        /// Name half of the criticality row, nested in criticalityLine.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label BuildControllblCriticality() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblCriticality = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblCriticality";
            return @__ctrl;
        }
        
        /// <summary>
        /// Value half of the criticality row.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label BuildControllblCriticalityVal() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblCriticalityVal = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblCriticalityVal";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the criticality row as a server-side li with the same name-span/value-span layout
        /// as the other rows, stored in criticalityLine so code can reach the row as a whole.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl BuildControlcriticalityLine() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("li");
            this.criticalityLine = @__ctrl;
            @__ctrl.Attributes["data-role"] = "fieldcontain";
            @__ctrl.ID = "criticalityLine";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                            <span class=""name"">
                                "));
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.BuildControllblCriticality();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                            </span><span class=""value"">
                                "));
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.BuildControllblCriticalityVal();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                            </span>
                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Name half of the kind row, nested in kindLine.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label BuildControllblKind() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblKind = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblKind";
            return @__ctrl;
        }
        
        /// <summary>
        /// Value half of the kind row.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label BuildControllblKindVal() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblKindVal = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblKindVal";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the kind row. BuildControlform1 places it after criticalityLine and before
        /// assignedLine in the second list.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl BuildControlkindLine() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("li");
            this.kindLine = @__ctrl;
            @__ctrl.Attributes["data-role"] = "fieldcontain";
            @__ctrl.ID = "kindLine";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                            <span class=""name"">
                                "));
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.BuildControllblKind();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                            </span><span class=""value"">
                                "));
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.BuildControllblKindVal();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                            </span>
                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Name half of the assigned row.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label BuildControllblAssigned() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblAssigned = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblAssigned";
            return @__ctrl;
        }
        
        /// <summary>
        /// Value half of the assigned row.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label BuildControllblAssignedVal() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblAssignedVal = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblAssignedVal";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the assigned row, the last item of the second list. Its literal after the name
        /// label puts a line break between the closing name span and the opening value span, which
        /// does not change the parsed HTML.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl BuildControlassignedLine() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("li");
            this.assignedLine = @__ctrl;
            @__ctrl.Attributes["data-role"] = "fieldcontain";
            @__ctrl.ID = "assignedLine";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                            <span class=""name"">
                                "));
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.BuildControllblAssigned();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                            </span>
                            <span class=""value"">
                                "));
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.BuildControllblAssignedVal();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                            </span>
                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Name half of the resolution row in the third list.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label BuildControllblResInner() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblResInner = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblResInner";
            return @__ctrl;
        }
        
        /// <summary>
        /// The resolution value is a Label, not an input, so it only displays text. Enabled set to
        /// false makes ASP.NET render it with a disabled attribute, which the label would not carry
        /// otherwise.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label BuildControltbResolution() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.tbResolution = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbResolution";
            @__ctrl.Enabled = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the resolution row, the first item inside section3Line.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl BuildControlresolutionLine() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("li");
            this.resolutionLine = @__ctrl;
            @__ctrl.Attributes["data-role"] = "fieldcontain";
            @__ctrl.ID = "resolutionLine";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                            <span class=""name"">
                                "));
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.BuildControllblResInner();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                            </span>
                            <span class=""value"">
                                "));
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.BuildControltbResolution();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                            </span>
                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Name half of the comments row in the third list.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label BuildControllblCommentsInner() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblCommentsInner = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblCommentsInner";
            return @__ctrl;
        }
        
        /// <summary>
        /// Like tbResolution, this is a Label with Enabled set to false, so the comments value is
        /// display-only and rendered as disabled.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label BuildControltbComments() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.tbComments = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbComments";
            @__ctrl.Enabled = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the comments row, the second and last item inside section3Line.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl BuildControlcommentsLine() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("li");
            this.commentsLine = @__ctrl;
            @__ctrl.Attributes["data-role"] = "fieldcontain";
            @__ctrl.ID = "commentsLine";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                            <span class=""name"">
                                "));
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.BuildControllblCommentsInner();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                            </span>
                            <span class=""value"">
                                "));
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.BuildControltbComments();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                            </span>
                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the third list as a server-side ul, so the resolution and comments rows can be
        /// reached together through section3Line. It carries the same data-role, class and
        /// data-inset attributes as the two literal ul lists before it, so all three render alike.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl BuildControlsection3Line() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("ul");
            this.section3Line = @__ctrl;
            @__ctrl.Attributes["data-role"] = "listview";
            @__ctrl.Attributes["class"] = "detail";
            @__ctrl.Attributes["data-inset"] = "true";
            @__ctrl.ID = "section3Line";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Whitespace literals are kept between the child controls, so the rendered markup
            // keeps its line layout.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        "));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl1;
            @__ctrl1 = this.BuildControlresolutionLine();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        "));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2;
            @__ctrl2 = this.BuildControlcommentsLine();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the notes user control, placed inside a card div after the three lists.
        /// </summary>
        [DebuggerNonUserCode()]
        private mobile_metabase_notes_ascx BuildControlnotes() {
            mobile_metabase_notes_ascx @__ctrl;
            @__ctrl = new mobile_metabase_notes_ascx();
            this.notes = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "notes";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the logout user control. No member or ID is set, so it is reachable only through
        /// the form's control collection.
        /// </summary>
        [DebuggerNonUserCode()]
        private mobile_control_logout_ascx BuildControl__control4() {
            mobile_control_logout_ascx @__ctrl;
            @__ctrl = new mobile_control_logout_ascx();
            @__ctrl.InitializeAsUserControl(this.Page);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the footer user control. It is the last server control inside the form's page
        /// div.
        /// </summary>
        [DebuggerNonUserCode()]
        private mobile_control_footer_ascx BuildControl__control5() {
            mobile_control_footer_ascx @__ctrl;
            @__ctrl = new mobile_control_footer_ascx();
            @__ctrl.InitializeAsUserControl(this.Page);
            return @__ctrl;
        }
        
        /// <summary>
        /// Assembles the whole form: each child builder is called and its result appended with
        /// AddParsedSubObject, interleaved with literal HTML, so the order of these calls is the
        /// render order. Moving a call moves that control in the page, and any literal around it
        /// must move with it to keep the HTML balanced.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlForm BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            @__ctrl.ID = "form1";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
        "));
            // The script manager is added before the page div opens, so it precedes every other
            // server control in the form.
            LorriLia.Component.Web.UI.OCScriptManager @__ctrl1;
            @__ctrl1 = this.BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl1);
            // This literal opens the div with data-role="page". It stays open until the literal
            // after the footer closes it.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
        <div data-role=""page"">
            "));
            mobile_control_headpart_ascx @__ctrl2;
            @__ctrl2 = this.BuildControlheadPart();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
            <div id=""content"" data-role=""content"" class=""editdeault"">
                <div class=""ui-grid-b center buttonHeight"" data-role=""controlgroup"" data-type=""horizontal"">
                    "));
            // The Edit, Delete and Cancel controls sit in one horizontal control group. That
            // group's div is closed in the literal added after Cancel.
            System.Web.UI.HtmlControls.HtmlButton @__ctrl3;
            @__ctrl3 = this.BuildControlbtnEdit();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    "));
            System.Web.UI.HtmlControls.HtmlAnchor @__ctrl4;
            @__ctrl4 = this.BuildControlbtnDelete();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    "));
            System.Web.UI.HtmlControls.HtmlButton @__ctrl5;
            @__ctrl5 = this.BuildControlbtnCancel();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                </div>

                "));
            // The delete popup sits inside the content div but outside the button group.
            mobile_deletepopup_ascx @__ctrl6;
            @__ctrl6 = this.BuildControldeletePopup();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"

                <div>
                    <div style=""padding-bottom: 10px"">
                        "));
            // This label sits in a div with bottom padding above the first list.
            System.Web.UI.WebControls.Label @__ctrl7;
            @__ctrl7 = this.BuildControlbinName();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    </div>

                    <ul data-role=""listview"" class=""detail"" data-inset=""true"">
                        <li data-role=""fieldcontain"">
                            <span class=""name"" style=""font-size: larger"">
                                "));
            System.Web.UI.WebControls.Label @__ctrl8;
            @__ctrl8 = this.BuildControlldlCaseIdVal();
            @__parser.AddParsedSubObject(@__ctrl8);
            // This literal supplies the colon that separates the bold value label from the title
            // label in the same span.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@":
                            "));
            System.Web.UI.WebControls.Label @__ctrl9;
            @__ctrl9 = this.BuildControllblTitleVal();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                            </span>
                        </li>
                        "));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl10;
            @__ctrl10 = this.BuildControldescriptionLine();
            @__parser.AddParsedSubObject(@__ctrl10);
            // This literal opens the created row, whose li and spans are plain markup rather than
            // server controls.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        <li data-role=""fieldcontain""> <span class=""name"">
                            "));
            System.Web.UI.WebControls.Label @__ctrl11;
            @__ctrl11 = this.BuildControllblCreated();
            @__parser.AddParsedSubObject(@__ctrl11);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        </span><span class=""value"">
                            "));
            System.Web.UI.WebControls.Label @__ctrl12;
            @__ctrl12 = this.BuildControllblCreatedVal();
            @__parser.AddParsedSubObject(@__ctrl12);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        </span></li>
                        <li data-role=""fieldcontain""> <span class=""name"">
                            "));
            System.Web.UI.WebControls.Label @__ctrl13;
            @__ctrl13 = this.BuildControllblModified();
            @__parser.AddParsedSubObject(@__ctrl13);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        </span><span class=""value"">
                            "));
            System.Web.UI.WebControls.Label @__ctrl14;
            @__ctrl14 = this.BuildControllblModifiedVal();
            @__parser.AddParsedSubObject(@__ctrl14);
            // This literal closes the first list and opens the second, which holds the category,
            // status, criticality, kind and assigned rows.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        </span></li>

                    </ul>

                    <ul data-role=""listview"" class=""detail"" data-inset=""true"">
                        "));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl15;
            @__ctrl15 = this.BuildControlcategoryLine();
            @__parser.AddParsedSubObject(@__ctrl15);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        <li data-role=""fieldcontain"">
                            <span class=""name"">
                                "));
            System.Web.UI.WebControls.Label @__ctrl16;
            @__ctrl16 = this.BuildControllblStatus();
            @__parser.AddParsedSubObject(@__ctrl16);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                            </span><span class=""value"">
                                "));
            System.Web.UI.WebControls.Label @__ctrl17;
            @__ctrl17 = this.BuildControllblStatusVal();
            @__parser.AddParsedSubObject(@__ctrl17);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                            </span>
                        </li>
                        "));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl18;
            @__ctrl18 = this.BuildControlcriticalityLine();
            @__parser.AddParsedSubObject(@__ctrl18);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        "));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl19;
            @__ctrl19 = this.BuildControlkindLine();
            @__parser.AddParsedSubObject(@__ctrl19);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        "));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl20;
            @__ctrl20 = this.BuildControlassignedLine();
            @__parser.AddParsedSubObject(@__ctrl20);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    </ul>

                    "));
            // The third list comes right after the second and, like the two before it, closes
            // inside the outer div that the literal after binName opened.
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl21;
            @__ctrl21 = this.BuildControlsection3Line();
            @__parser.AddParsedSubObject(@__ctrl21);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                </div>

                <div class=""nd2-card"" style=""max-width: none"">
                    "));
            // The notes control sits inside a card div whose max-width is none.
            mobile_metabase_notes_ascx @__ctrl22;
            @__ctrl22 = this.BuildControlnotes();
            @__parser.AddParsedSubObject(@__ctrl22);
            // This literal closes the card and content divs and adds an empty div with id cover
            // and class nocover before the logout control.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                </div>
            </div>
            <div id=""cover"" class=""nocover"">
            </div>
            "));
            mobile_control_logout_ascx @__ctrl23;
            @__ctrl23 = this.BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl23);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
            "));
            mobile_control_footer_ascx @__ctrl24;
            @__ctrl24 = this.BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl24);
            // This last literal closes the page div. The form element itself is closed when
            // HtmlForm renders.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
        </div>
    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the page-level tree: sets page state options, initializes culture, then adds the
        /// doctype and html literal, the header control, a body literal, the form, and the closing
        /// tags in that order. Because the header control comes before the body literal, whatever
        /// it renders lands between the html tag and body.
        /// </summary>
        [DebuggerNonUserCode()]
        private void BuildControlTree(mobile_tracker_casedetail_aspx @__ctrl) {
            // With view state off, control values are not round-tripped, so the base page has to
            // set label text again on each request, postbacks included.
            @__ctrl.EnableViewState = false;
            // Any view state that is written is still protected by a MAC, which ASP.NET checks on
            // postback.
            @__ctrl.EnableViewStateMac = true;
            // Event validation is off, so ASP.NET does not reject postback or callback arguments
            // that were not registered when the page was rendered.
            @__ctrl.EnableEventValidation = false;
            // Culture is initialized before any child control is built, so culture-dependent
            // values set while building and later use the request's culture.
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"

<!DOCTYPE html>
<html xmlns=""http://www.w3.org/1999/xhtml"" id=""no-fouc"">
"));
            // The header control is the first server control in the page's own collection. The
            // form comes second.
            mobile_control_header_ascx @__ctrl1;
            @__ctrl1 = this.BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
<body>
    "));
            // The form is built last among the page's direct server children, after the header
            // control.
            System.Web.UI.HtmlControls.HtmlForm @__ctrl2;
            @__ctrl2 = this.BuildControlform1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
</body>
</html>
"));
        }
        
        /// <summary>
        /// The page framework calls this once per instance before the init events. The order
        /// matters: base setup runs first, then the tree is built so that every member such as
        /// btnEdit or lblStatusVal is set before the base page's event handlers run, and finally
        /// the shared dependency list is attached.
        /// </summary>
        [DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.BuildControlTree(this);
            // The list was prepared in the constructor, so it is already set whenever this runs on
            // an instance of this type.
            this.AddWrappedFileDependencies(mobile_tracker_casedetail_aspx.@__fileDependencies);
            // The markup turns request validation off for this page (ValidateRequestMode, which Mono
            // lacks); web.config turns it off for the whole site instead.
        }
        
        /// <summary>
        /// The fixed value lets the page framework tell this page type apart when it checks view
        /// state. It must stay the same between rendering a page and handling its postback.
        /// </summary>
        [DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return 1917862182;
        }
        
        /// <summary>
        /// Hands the whole request pipeline to the base Page implementation, which runs
        /// FrameworkInitialize, the page events and rendering.
        /// </summary>
        [DebuggerNonUserCode()]
        public override void ProcessRequest(HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
