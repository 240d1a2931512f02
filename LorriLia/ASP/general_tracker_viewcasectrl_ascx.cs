/*
 * Builds the server-side control tree for the case view. At the top is a header with the project
 * name, case number, title, archived marker, status picker and save button. Below it a three-tab
 * strip switches a multi-page between Details, Attachments and History views. FrameworkInitialize
 * drives the build: it points the control at the shared string resource, then __BuildControlTree
 * calls one builder per control in markup order. Each builder creates its control, stores it in
 * its field, sets properties and nests its children through IParserAccessor. The History view's
 * repeater calls GetHistoryLine once for each bound item to produce that item's line of text.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;
    using Telerik.Web.UI;
    using LorriLia.Component.Web.UI;
    using System.Web.SessionState;
    using LorriLia.General.Tracker;
    using LorriLia.General.Document;
    using LorriLia.UserControl;
    using System.Drawing;
    
    
    /// <summary>
    /// Concrete control for ~/General/Tracker/viewCaseCtrl.ascx, derived from ViewCaseCtrl. It adds
    /// control-tree construction and typed accessors. Some members it assigns, such as
    /// RadFormDecorator1, notify, lnkSave, btnEdit, radAutoCompleteEmails and btnSend, are not
    /// declared in this class, so they come from the base chain.
    /// </summary>
    public class general_tracker_viewcasectrl_ascx : LorriLia.General.Tracker.ViewCaseCtrl {
        /// <summary>
        /// Holds the three page views. Its ID, RadMultiPage1, is the exact string the tab strip's
        /// MultiPageID names, so renaming one without the other breaks the link between tabs and
        /// views.
        /// </summary>
        protected global::LorriLia.Component.Web.UI.OCMultiPage RadMultiPage1;
        protected global::LorriLia.Component.Web.UI.OCPageView RadPageView1;
        protected global::LorriLia.Component.Web.UI.OCPageView RadPageView3;
        protected global::LorriLia.Component.Web.UI.OCPageView RadPageView4;
        /// <summary>
        /// Link button placed in the History header whose Command event carries the name
        /// HistoryShowMore. Because SupportAutoEvents is false, any handler for it has to be
        /// attached in code.
        /// </summary>
        protected global::System.Web.UI.WebControls.LinkButton btnHistoryShowMore;
        /// <summary>
        /// Server-side row for the creation line. Its left cell holds lit41 and its right cell
        /// holds the creator value, the word on, and the creation date.
        /// </summary>
        protected global::System.Web.UI.HtmlControls.HtmlTableRow cmRow;
        protected global::ASP.general_note_note_ascx ctrlNotes;
        /// <summary>
        /// ddlAssigned, ddlCategory, ddlCriticality and ddlKind are Literal controls. Each renders
        /// whatever text it is given, unencoded and without a wrapping tag, in the right-hand cell
        /// of its row.
        /// </summary>
        protected global::System.Web.UI.WebControls.Literal ddlAssigned;
        protected global::System.Web.UI.WebControls.Literal ddlCategory;
        protected global::System.Web.UI.WebControls.Literal ddlCriticality;
        protected global::System.Web.UI.WebControls.Literal ddlKind;
        protected global::ASP.docattach docatch;
        /// <summary>
        /// The one caption built as a Label rather than a Literal. It renders its text inside a
        /// span and has the page's stylesheet skin applied before its ID is set.
        /// </summary>
        protected global::System.Web.UI.WebControls.Label lblAssigned;
        protected global::System.Web.UI.WebControls.Literal lblCategory;
        protected global::System.Web.UI.WebControls.Literal lblComments;
        protected global::System.Web.UI.WebControls.Literal lblCreatedByVal;
        protected global::System.Web.UI.WebControls.Literal lblCreatedDateVal;
        protected global::System.Web.UI.WebControls.Literal lblCriticality;
        protected global::System.Web.UI.WebControls.Literal lblDescription;
        protected global::System.Web.UI.WebControls.Literal lblKind;
        protected global::System.Web.UI.WebControls.Literal lblModifiedByVal;
        protected global::System.Web.UI.WebControls.Literal lblModifiedDateVal;
        protected global::System.Web.UI.WebControls.Literal lblRegarding;
        protected global::System.Web.UI.WebControls.Literal lblResolution;
        /// <summary>
        /// lit21 and lit41 to lit44 get fixed caption text at build time: History, Created:, on,
        /// Last Modified: and on respectively.
        /// </summary>
        protected global::System.Web.UI.WebControls.Literal lit21;
        protected global::System.Web.UI.WebControls.Literal lit41;
        protected global::System.Web.UI.WebControls.Literal lit42;
        protected global::System.Web.UI.WebControls.Literal lit43;
        protected global::System.Web.UI.WebControls.Literal lit44;
        protected global::System.Web.UI.WebControls.Literal litStatus;
        /// <summary>
        /// Empty placeholder positioned inside the Details table between the Kind row and the
        /// Regarding row. Anything added to it renders at that spot, so it has to render table
        /// markup to keep the table well formed.
        /// </summary>
        protected global::System.Web.UI.WebControls.PlaceHolder placeholderUdf;
        protected global::ASP.general_relation_ocrelation_ascx regarding;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow rowAssigned;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow rowCategory;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow rowComments;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow rowCriticality;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow rowKind;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow rowModifiedBy;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow rowRegarding;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow rowResolution;
        /// <summary>
        /// Repeater for the History view. It has an item template only: no header, footer or
        /// separator.
        /// </summary>
        protected global::System.Web.UI.WebControls.Repeater rptHistory;
        /// <summary>
        /// Tab strip whose three tabs select the page views of RadMultiPage1 by position.
        /// </summary>
        protected global::LorriLia.Component.Web.UI.OCTabStrip rts;
        protected global::ASP.usercontrol_octracktimelink_ascx tracktime;
        protected global::System.Web.UI.WebControls.Literal txtComments;
        protected global::System.Web.UI.WebControls.Literal txtDescArea;
        protected global::System.Web.UI.WebControls.Literal txtResolution;

        /// <summary>
        /// Static flag shared by every instance in the application domain; the first constructed
        /// instance sets it to true.
        /// </summary>
        private static bool __initialized;
        /// <summary>
        /// Static holder of the markup text block. FrameworkInitialize passes it to
        /// SetStringResourcePointer, and CreateResourceBasedLiteralControl later slices literals
        /// out of it by offset and length.
        /// </summary>
        private static object __stringResource;
        
        /// <summary>
        /// Records the markup's app-relative path, which the control uses when resolving relative
        /// URLs and its template source directory. It then sets the static flag on the first
        /// construction only; later constructions skip that block.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public general_tracker_viewcasectrl_ascx() {
            this.AppRelativeVirtualPath = "~/General/Tracker/viewCaseCtrl.ascx";
            if ((global::ASP.general_tracker_viewcasectrl_ascx.__initialized == false)) {
                global::ASP.general_tracker_viewcasectrl_ascx.__initialized = true;
            }
        }
        
        /// <summary>
        /// Typed view of the request's profile. The cast throws InvalidCastException if
        /// Context.Profile holds a different profile type, and yields null if there is no profile.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false turns off automatic binding of methods like Page_Load by name. Lifecycle
        /// and control event handlers must therefore be attached explicitly to run.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Hides the inherited ApplicationInstance with one typed as the application class. The
        /// cast throws if the running application instance is some other type.
        /// </summary>
        protected new global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Creates the form decorator and stores it in the inherited RadFormDecorator1. It is set
        /// to decorate every supported form element kind and to draw square corners. It is the
        /// first child added to the tree, ahead of notify.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCFormDecorator __BuildControlRadFormDecorator1() {
            global::LorriLia.Component.Web.UI.OCFormDecorator __ctrl;
            __ctrl = new global::LorriLia.Component.Web.UI.OCFormDecorator();
            this.RadFormDecorator1 = __ctrl;
            // Applying the stylesheet skin before the later property assignments lets those
            // assignments override any values the skin supplies. The same order is kept in every
            // builder that calls this.
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "RadFormDecorator1";
            ((global::Telerik.Web.UI.RadFormDecorator)(__ctrl)).DecoratedControls = global::Telerik.Web.UI.FormDecoratorDecoratedControls.All;
            ((global::Telerik.Web.UI.RadFormDecorator)(__ctrl)).EnableRoundedCorners = false;
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the nested notify user control with Visible set to false. While it stays hidden,
        /// neither it nor its children render, so showing a message requires setting Visible to
        /// true during the request.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.usercontrol_notify_ascx __BuildControlnotify() {
            global::ASP.usercontrol_notify_ascx __ctrl;
            __ctrl = new global::ASP.usercontrol_notify_ascx();
            this.notify = __ctrl;
            // Initializes the nested user control against the hosting page, so its own child tree
            // exists before it is parsed into this control's tree.
            __ctrl.InitializeAsUserControl(this.Page);
            __ctrl.ID = "notify";
            __ctrl.Visible = false;
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the project-name label: bold, with text color RGB 102,102,102. View state is off,
        /// so text set from code is not carried across postbacks and must be assigned again on
        /// every request.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblProjName() {
            global::System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblProjName = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lblProjName";
            __ctrl.EnableViewState = false;
            __ctrl.Font.Bold = true;
            __ctrl.ForeColor = Color.FromArgb(102, 102, 102);
            return __ctrl;
        }
        
        /// <summary>
        /// Case-number literal for the heading cell. It has no text of its own and renders nothing
        /// until a value is assigned.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal __BuildControllblCaseNum() {
            global::System.Web.UI.WebControls.Literal __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Literal();
            this.lblCaseNum = __ctrl;
            __ctrl.ID = "lblCaseNum";
            return __ctrl;
        }
        
        /// <summary>
        /// Case-title literal rendered right after the case number in the same heading cell,
        /// separated only by whitespace from the markup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal __BuildControllblCaseTitle() {
            global::System.Web.UI.WebControls.Literal __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Literal();
            this.lblCaseTitle = __ctrl;
            __ctrl.ID = "lblCaseTitle";
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the archived marker as a Label with a raw style attribute giving a 10px left
        /// margin and red text. Whether and what it shows depends on its Text and Visible at render
        /// time.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllitArchived() {
            global::System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Label();
            this.litArchived = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "litArchived";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "margin-left:10px;color:red");
            return __ctrl;
        }
        
        /// <summary>
        /// Status caption literal. The markup after it appends a colon and closes the cell, so
        /// caption text Status renders as Status:.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal __BuildControllitStatus() {
            global::System.Web.UI.WebControls.Literal __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Literal();
            this.litStatus = __ctrl;
            __ctrl.ID = "litStatus";
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the status combobox in the cell next to the status caption. No items are added
        /// here, so its list contents come from elsewhere.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCCombobox __BuildControlddlStatus() {
            global::LorriLia.Component.Web.UI.OCCombobox __ctrl;
            __ctrl = new global::LorriLia.Component.Web.UI.OCCombobox();
            this.ddlStatus = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "ddlStatus";
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the Save button as a standard RadButton. It sits in the same cell as the status
        /// combobox.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCRadButton __BuildControllnkSave() {
            global::LorriLia.Component.Web.UI.OCRadButton __ctrl;
            __ctrl = new global::LorriLia.Component.Web.UI.OCRadButton();
            this.lnkSave = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lnkSave";
            ((global::Telerik.Web.UI.RadButton)(__ctrl)).Text = "Save";
            ((global::Telerik.Web.UI.RadButton)(__ctrl)).ButtonType = global::Telerik.Web.UI.RadButtonType.StandardButton;
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the Details tab. The three tab builders give no IDs, only text, and the order in
        /// which __BuildControl__control2 adds them decides which page view each tab shows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCTab __BuildControl__control3() {
            global::LorriLia.Component.Web.UI.OCTab __ctrl;
            __ctrl = new global::LorriLia.Component.Web.UI.OCTab();
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.Text = "Details";
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the Attachments tab, which is added second and so pairs with the second page
        /// view, RadPageView3.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCTab __BuildControl__control4() {
            global::LorriLia.Component.Web.UI.OCTab __ctrl;
            __ctrl = new global::LorriLia.Component.Web.UI.OCTab();
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.Text = "Attachments";
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the History tab, which is added third and so pairs with the third page view,
        /// RadPageView4.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCTab __BuildControl__control5() {
            global::LorriLia.Component.Web.UI.OCTab __ctrl;
            __ctrl = new global::LorriLia.Component.Web.UI.OCTab();
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.Text = "History";
            return __ctrl;
        }
        
        /// <summary>
        /// Adds the tabs to the strip in the fixed order Details, Attachments, History. With no
        /// PageViewID on the tabs, the strip pairs tabs and views by index. For example, tab index
        /// 2, History, shows RadPageView4, the view added third to RadMultiPage1; swapping two
        /// calls here swaps which content each tab opens.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control2(global::Telerik.Web.UI.RadTabCollection __ctrl) {
            global::LorriLia.Component.Web.UI.OCTab __ctrl1;
            __ctrl1 = this.__BuildControl__control3();
            __ctrl.Add(__ctrl1);
            global::LorriLia.Component.Web.UI.OCTab __ctrl3;
            __ctrl3 = this.__BuildControl__control4();
            __ctrl.Add(__ctrl3);
            global::LorriLia.Component.Web.UI.OCTab __ctrl5;
            __ctrl5 = this.__BuildControl__control5();
            __ctrl.Add(__ctrl5);
        }
        
        /// <summary>
        /// Builds the tab strip at 640 pixels wide, with scrolling of tabs that do not fit and
        /// scroll buttons placed in the middle. MultiPageID ties it to RadMultiPage1 by ID string.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCTabStrip __BuildControlrts() {
            global::LorriLia.Component.Web.UI.OCTabStrip __ctrl;
            __ctrl = new global::LorriLia.Component.Web.UI.OCTabStrip();
            this.rts = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "rts";
            __ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(640);
            ((global::Telerik.Web.UI.RadTabStrip)(__ctrl)).ScrollChildren = true;
            ((global::Telerik.Web.UI.RadTabStrip)(__ctrl)).ScrollButtonsPosition = global::Telerik.Web.UI.TabStripScrollButtonsPosition.Middle;
            ((global::Telerik.Web.UI.RadTabStrip)(__ctrl)).MultiPageID = "RadMultiPage1";
            // The multi-page is found through its ID rather than a reference, so it can be, and
            // here is, built later in the tree than the strip.
            this.__BuildControl__control2(((global::Telerik.Web.UI.RadTabStrip)(__ctrl)).Tabs);
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the Back to List button as a link-style RadButton with a back icon and the
        /// showDecoration CSS class. The alternatetext attribute is written raw. View state is off,
        /// so changes made in code are not kept across postbacks.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OcSmallButton __BuildControlbtnBack() {
            global::LorriLia.Component.Web.UI.OcSmallButton __ctrl;
            __ctrl = new global::LorriLia.Component.Web.UI.OcSmallButton();
            this.btnBack = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "btnBack";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("alternatetext", "Back to List");
            __ctrl.EnableViewState = false;
            ((global::Telerik.Web.UI.RadButton)(__ctrl)).Icon.PrimaryIconUrl = "~/images/icons/Small/back.gif";
            ((global::Telerik.Web.UI.RadButton)(__ctrl)).Text = "Back to List";
            ((global::Telerik.Web.UI.RadButton)(__ctrl)).ButtonType = global::Telerik.Web.UI.RadButtonType.LinkButton;
            __ctrl.CssClass = "showDecoration";
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the Modify button with an edit icon. Unlike btnBack, it keeps the control's
        /// default button type, and it also has view state turned off.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OcSmallButton __BuildControlbtnEdit() {
            global::LorriLia.Component.Web.UI.OcSmallButton __ctrl;
            __ctrl = new global::LorriLia.Component.Web.UI.OcSmallButton();
            this.btnEdit = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "btnEdit";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("alternatetext", "Modify");
            __ctrl.EnableViewState = false;
            ((global::Telerik.Web.UI.RadButton)(__ctrl)).Icon.PrimaryIconUrl = "~/images/icons/Small/Edit.gif";
            ((global::Telerik.Web.UI.RadButton)(__ctrl)).Text = "Modify";
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the Delete button with a delete icon and the raw alternatetext Remove this Case.
        /// View state is off, as for the other two action buttons.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OcSmallButton __BuildControlbtnDelete() {
            global::LorriLia.Component.Web.UI.OcSmallButton __ctrl;
            __ctrl = new global::LorriLia.Component.Web.UI.OcSmallButton();
            this.btnDelete = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "btnDelete";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("alternatetext", "Remove this Case");
            __ctrl.EnableViewState = false;
            ((global::Telerik.Web.UI.RadButton)(__ctrl)).Icon.PrimaryIconUrl = "~/images/icons/Small/delete.gif";
            ((global::Telerik.Web.UI.RadButton)(__ctrl)).Text = "Delete";
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the nested time-tracking link control, which is placed last in the button row
        /// after Delete.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.usercontrol_octracktimelink_ascx __BuildControltracktime() {
            global::ASP.usercontrol_octracktimelink_ascx __ctrl;
            __ctrl = new global::ASP.usercontrol_octracktimelink_ascx();
            this.tracktime = __ctrl;
            __ctrl.InitializeAsUserControl(this.Page);
            __ctrl.ID = "tracktime";
            return __ctrl;
        }
        
        /// <summary>
        /// Description caption. It and txtDescArea sit in a row written as plain markup, so that
        /// row is not a server control and cannot be hidden as a whole from code; only these two
        /// literals can.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal __BuildControllblDescription() {
            global::System.Web.UI.WebControls.Literal __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Literal();
            this.lblDescription = __ctrl;
            __ctrl.ID = "lblDescription";
            return __ctrl;
        }
        
        /// <summary>
        /// Description value literal, placed in a right-hand cell that the surrounding markup sets
        /// to 95% width and top alignment.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal __BuildControltxtDescArea() {
            global::System.Web.UI.WebControls.Literal __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Literal();
            this.txtDescArea = __ctrl;
            __ctrl.ID = "txtDescArea";
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the Assigned caption label, applying the stylesheet skin before setting its ID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblAssigned() {
            global::System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblAssigned = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lblAssigned";
            return __ctrl;
        }
        
        /// <summary>
        /// Left cell of the Assigned row, using class metaLeftSideTd and no wrapping. It holds the
        /// caption followed by a colon literal, so caption text Owner renders as Owner:.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control7() {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "metaLeftSideTd");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "white-space: nowrap;");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            global::System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControllblAssigned();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(":\r\n                            "));
            return __ctrl;
        }
        
        /// <summary>
        /// Assigned value literal for the right-hand cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal __BuildControlddlAssigned() {
            global::System.Web.UI.WebControls.Literal __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Literal();
            this.ddlAssigned = __ctrl;
            __ctrl.ID = "ddlAssigned";
            return __ctrl;
        }
        
        /// <summary>
        /// Right cell of the Assigned row. It is the only right-hand row cell built with VAlign
        /// top, so tall assigned content aligns to the top.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control8() {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "metaRightSideTd");
            __ctrl.VAlign = "top";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            global::System.Web.UI.WebControls.Literal __ctrl1;
            __ctrl1 = this.__BuildControlddlAssigned();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            return __ctrl;
        }
        
        /// <summary>
        /// Fills the Assigned row's cell collection left first, then right. This order is the
        /// visual column order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control6(global::System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control7();
            __ctrl.Add(__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl3;
            __ctrl3 = this.__BuildControl__control8();
            __ctrl.Add(__ctrl3);
        }
        
        /// <summary>
        /// Builds rowAssigned as a server-side table row, which lets code hide or show the whole
        /// caption-and-value row by its Visible property.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControlrowAssigned() {
            global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.rowAssigned = __ctrl;
            __ctrl.ID = "rowAssigned";
            this.__BuildControl__control6(__ctrl.Cells);
            return __ctrl;
        }
        
        /// <summary>
        /// Category caption literal. Like the other captions, it has no text set here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal __BuildControllblCategory() {
            global::System.Web.UI.WebControls.Literal __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Literal();
            this.lblCategory = __ctrl;
            __ctrl.ID = "lblCategory";
            return __ctrl;
        }
        
        /// <summary>
        /// Left cell of the Category row, with the same class, no-wrap style and trailing colon as
        /// the Assigned caption cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control10() {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "metaLeftSideTd");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "white-space: nowrap;");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            global::System.Web.UI.WebControls.Literal __ctrl1;
            __ctrl1 = this.__BuildControllblCategory();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(":\r\n                            "));
            return __ctrl;
        }
        
        /// <summary>
        /// Category value literal for the right-hand cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal __BuildControlddlCategory() {
            global::System.Web.UI.WebControls.Literal __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Literal();
            this.ddlCategory = __ctrl;
            __ctrl.ID = "ddlCategory";
            return __ctrl;
        }
        
        /// <summary>
        /// Right cell of the Category row. It has the metaRightSideTd class but no vertical
        /// alignment set, unlike the Assigned value cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control11() {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "metaRightSideTd");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            global::System.Web.UI.WebControls.Literal __ctrl1;
            __ctrl1 = this.__BuildControlddlCategory();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            return __ctrl;
        }
        
        /// <summary>
        /// Adds the Category row's caption cell and value cell in left-to-right order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control9(global::System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control10();
            __ctrl.Add(__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl3;
            __ctrl3 = this.__BuildControl__control11();
            __ctrl.Add(__ctrl3);
        }
        
        /// <summary>
        /// Builds rowCategory as a server-side row so the category line can be hidden as a unit.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControlrowCategory() {
            global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.rowCategory = __ctrl;
            __ctrl.ID = "rowCategory";
            this.__BuildControl__control9(__ctrl.Cells);
            return __ctrl;
        }
        
        /// <summary>
        /// Criticality caption literal, rendered with a colon after it by the enclosing cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal __BuildControllblCriticality() {
            global::System.Web.UI.WebControls.Literal __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Literal();
            this.lblCriticality = __ctrl;
            __ctrl.ID = "lblCriticality";
            return __ctrl;
        }
        
        /// <summary>
        /// Left cell of the Criticality row: metaLeftSideTd, no wrapping, caption then colon.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control13() {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "metaLeftSideTd");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "white-space: nowrap;");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            global::System.Web.UI.WebControls.Literal __ctrl1;
            __ctrl1 = this.__BuildControllblCriticality();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(":\r\n                            "));
            return __ctrl;
        }
        
        /// <summary>
        /// Criticality value literal for the right-hand cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal __BuildControlddlCriticality() {
            global::System.Web.UI.WebControls.Literal __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Literal();
            this.ddlCriticality = __ctrl;
            __ctrl.ID = "ddlCriticality";
            return __ctrl;
        }
        
        /// <summary>
        /// Right cell of the Criticality row holding the value literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control14() {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "metaRightSideTd");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            global::System.Web.UI.WebControls.Literal __ctrl1;
            __ctrl1 = this.__BuildControlddlCriticality();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            return __ctrl;
        }
        
        /// <summary>
        /// Adds the Criticality row's two cells, caption first.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control12(global::System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control13();
            __ctrl.Add(__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl3;
            __ctrl3 = this.__BuildControl__control14();
            __ctrl.Add(__ctrl3);
        }
        
        /// <summary>
        /// Builds rowCriticality as a server-side row, the third of the field rows after Assigned
        /// and Category.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControlrowCriticality() {
            global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.rowCriticality = __ctrl;
            __ctrl.ID = "rowCriticality";
            this.__BuildControl__control12(__ctrl.Cells);
            return __ctrl;
        }
        
        /// <summary>
        /// Kind caption literal, rendered with a trailing colon by its cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal __BuildControllblKind() {
            global::System.Web.UI.WebControls.Literal __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Literal();
            this.lblKind = __ctrl;
            __ctrl.ID = "lblKind";
            return __ctrl;
        }
        
        /// <summary>
        /// Left cell of the Kind row, built the same way as the other caption cells.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control16() {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "metaLeftSideTd");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "white-space: nowrap;");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            global::System.Web.UI.WebControls.Literal __ctrl1;
            __ctrl1 = this.__BuildControllblKind();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(":\r\n                            "));
            return __ctrl;
        }
        
        /// <summary>
        /// Kind value literal for the right-hand cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal __BuildControlddlKind() {
            global::System.Web.UI.WebControls.Literal __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Literal();
            this.ddlKind = __ctrl;
            __ctrl.ID = "ddlKind";
            return __ctrl;
        }
        
        /// <summary>
        /// Right cell of the Kind row holding the value literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control17() {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "metaRightSideTd");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            global::System.Web.UI.WebControls.Literal __ctrl1;
            __ctrl1 = this.__BuildControlddlKind();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            return __ctrl;
        }
        
        /// <summary>
        /// Adds the Kind row's caption cell and value cell in order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control15(global::System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control16();
            __ctrl.Add(__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl3;
            __ctrl3 = this.__BuildControl__control17();
            __ctrl.Add(__ctrl3);
        }
        
        /// <summary>
        /// Builds rowKind as a server-side row. It is the last fixed field row before the
        /// placeholder.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControlrowKind() {
            global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.rowKind = __ctrl;
            __ctrl.ID = "rowKind";
            this.__BuildControl__control15(__ctrl.Cells);
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the empty placeholder that sits between rowKind and rowRegarding in the Details
        /// table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.PlaceHolder __BuildControlplaceholderUdf() {
            global::System.Web.UI.WebControls.PlaceHolder __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.PlaceHolder();
            this.placeholderUdf = __ctrl;
            __ctrl.ID = "placeholderUdf";
            return __ctrl;
        }
        
        /// <summary>
        /// Regarding caption with default text Regarding. With the colon literal that follows it,
        /// it renders Regarding: unless code replaces the text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal __BuildControllblRegarding() {
            global::System.Web.UI.WebControls.Literal __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Literal();
            this.lblRegarding = __ctrl;
            __ctrl.ID = "lblRegarding";
            __ctrl.Text = "Regarding";
            return __ctrl;
        }
        
        /// <summary>
        /// Left cell of the Regarding row: caption, then colon.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control19() {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "metaLeftSideTd");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "white-space: nowrap;");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            global::System.Web.UI.WebControls.Literal __ctrl1;
            __ctrl1 = this.__BuildControllblRegarding();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(":\r\n                            "));
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the nested relation user control that supplies the Regarding row's value. It is
        /// initialized against the page before being added.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.general_relation_ocrelation_ascx __BuildControlregarding() {
            global::ASP.general_relation_ocrelation_ascx __ctrl;
            __ctrl = new global::ASP.general_relation_ocrelation_ascx();
            this.regarding = __ctrl;
            __ctrl.InitializeAsUserControl(this.Page);
            __ctrl.ID = "regarding";
            return __ctrl;
        }
        
        /// <summary>
        /// Right cell of the Regarding row, holding the relation control in place of a value
        /// literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control20() {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "metaRightSideTd");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            global::ASP.general_relation_ocrelation_ascx __ctrl1;
            __ctrl1 = this.__BuildControlregarding();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            return __ctrl;
        }
        
        /// <summary>
        /// Adds the Regarding row's caption cell and relation cell in order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control18(global::System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control19();
            __ctrl.Add(__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl3;
            __ctrl3 = this.__BuildControl__control20();
            __ctrl.Add(__ctrl3);
        }
        
        /// <summary>
        /// Builds rowRegarding as a server-side row so the whole relation line can be hidden.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControlrowRegarding() {
            global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.rowRegarding = __ctrl;
            __ctrl.ID = "rowRegarding";
            this.__BuildControl__control18(__ctrl.Cells);
            return __ctrl;
        }
        
        /// <summary>
        /// Creation caption. Its text already ends in a colon, so its cell adds none, unlike the
        /// field-row captions.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal __BuildControllit41() {
            global::System.Web.UI.WebControls.Literal __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Literal();
            this.lit41 = __ctrl;
            __ctrl.ID = "lit41";
            __ctrl.Text = "Created:";
            return __ctrl;
        }
        
        /// <summary>
        /// Left cell of the creation row, set to 17% width rather than no-wrap. It pairs with the
        /// value cell in the same table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control22() {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "metaLeftSideTd");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "width: 17%");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            global::System.Web.UI.WebControls.Literal __ctrl1;
            __ctrl1 = this.__BuildControllit41();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            return __ctrl;
        }
        
        /// <summary>
        /// Literal for who created the case, the first of three pieces in the creation value cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal __BuildControllblCreatedByVal() {
            global::System.Web.UI.WebControls.Literal __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Literal();
            this.lblCreatedByVal = __ctrl;
            __ctrl.ID = "lblCreatedByVal";
            return __ctrl;
        }
        
        /// <summary>
        /// Fixed joining word on between the creator and the creation date.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal __BuildControllit42() {
            global::System.Web.UI.WebControls.Literal __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Literal();
            this.lit42 = __ctrl;
            __ctrl.ID = "lit42";
            __ctrl.Text = "on";
            return __ctrl;
        }
        
        /// <summary>
        /// Literal for the creation date, the last piece in the creation value cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal __BuildControllblCreatedDateVal() {
            global::System.Web.UI.WebControls.Literal __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Literal();
            this.lblCreatedDateVal = __ctrl;
            __ctrl.ID = "lblCreatedDateVal";
            return __ctrl;
        }
        
        /// <summary>
        /// Right cell of the creation row. It renders creator, on, date in that order, separated by
        /// markup whitespace. For example, creator text jsmith and date text 3/4 render roughly as
        /// jsmith on 3/4.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control23() {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "metaRightSideTd");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            global::System.Web.UI.WebControls.Literal __ctrl1;
            __ctrl1 = this.__BuildControllblCreatedByVal();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            global::System.Web.UI.WebControls.Literal __ctrl3;
            __ctrl3 = this.__BuildControllit42();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            global::System.Web.UI.WebControls.Literal __ctrl5;
            __ctrl5 = this.__BuildControllblCreatedDateVal();
            __parser.AddParsedSubObject(__ctrl5);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            return __ctrl;
        }
        
        /// <summary>
        /// Adds the creation row's caption cell and value cell, caption first.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control21(global::System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control22();
            __ctrl.Add(__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl3;
            __ctrl3 = this.__BuildControl__control23();
            __ctrl.Add(__ctrl3);
        }
        
        /// <summary>
        /// Builds cmRow as a server-side row holding the creation line.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControlcmRow() {
            global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.cmRow = __ctrl;
            __ctrl.ID = "cmRow";
            this.__BuildControl__control21(__ctrl.Cells);
            return __ctrl;
        }
        
        /// <summary>
        /// Last-modified caption whose text already includes its colon.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal __BuildControllit43() {
            global::System.Web.UI.WebControls.Literal __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Literal();
            this.lit43 = __ctrl;
            __ctrl.ID = "lit43";
            __ctrl.Text = "Last Modified:";
            return __ctrl;
        }
        
        /// <summary>
        /// Left cell of the last-modified row at 17% width, holding lit43 with no added colon.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control25() {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "metaLeftSideTd");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "width: 17%");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            global::System.Web.UI.WebControls.Literal __ctrl1;
            __ctrl1 = this.__BuildControllit43();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            return __ctrl;
        }
        
        /// <summary>
        /// Literal for who last modified the case, first in the value cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal __BuildControllblModifiedByVal() {
            global::System.Web.UI.WebControls.Literal __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Literal();
            this.lblModifiedByVal = __ctrl;
            __ctrl.ID = "lblModifiedByVal";
            return __ctrl;
        }
        
        /// <summary>
        /// Fixed word on between modifier and modification date.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal __BuildControllit44() {
            global::System.Web.UI.WebControls.Literal __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Literal();
            this.lit44 = __ctrl;
            __ctrl.ID = "lit44";
            __ctrl.Text = "on";
            return __ctrl;
        }
        
        /// <summary>
        /// Literal for the last modification date, last in the value cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal __BuildControllblModifiedDateVal() {
            global::System.Web.UI.WebControls.Literal __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Literal();
            this.lblModifiedDateVal = __ctrl;
            __ctrl.ID = "lblModifiedDateVal";
            return __ctrl;
        }
        
        /// <summary>
        /// Right cell of the last-modified row. It renders modifier, on, date in that order,
        /// mirroring the creation row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control26() {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "metaRightSideTd");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            global::System.Web.UI.WebControls.Literal __ctrl1;
            __ctrl1 = this.__BuildControllblModifiedByVal();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            global::System.Web.UI.WebControls.Literal __ctrl3;
            __ctrl3 = this.__BuildControllit44();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            global::System.Web.UI.WebControls.Literal __ctrl5;
            __ctrl5 = this.__BuildControllblModifiedDateVal();
            __parser.AddParsedSubObject(__ctrl5);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            return __ctrl;
        }
        
        /// <summary>
        /// Adds the last-modified row's two cells, caption first.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control24(global::System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control25();
            __ctrl.Add(__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl3;
            __ctrl3 = this.__BuildControl__control26();
            __ctrl.Add(__ctrl3);
        }
        
        /// <summary>
        /// Builds rowModifiedBy as a server-side row so the modification line can be hidden without
        /// touching cmRow.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControlrowModifiedBy() {
            global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.rowModifiedBy = __ctrl;
            __ctrl.ID = "rowModifiedBy";
            this.__BuildControl__control24(__ctrl.Cells);
            return __ctrl;
        }
        
        /// <summary>
        /// Resolution caption literal, followed by a colon in its cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal __BuildControllblResolution() {
            global::System.Web.UI.WebControls.Literal __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Literal();
            this.lblResolution = __ctrl;
            __ctrl.ID = "lblResolution";
            return __ctrl;
        }
        
        /// <summary>
        /// Left cell of the Resolution row at 17% width: caption, then colon.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control28() {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "metaLeftSideTd");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "width: 17%");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            global::System.Web.UI.WebControls.Literal __ctrl1;
            __ctrl1 = this.__BuildControllblResolution();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(":\r\n                            "));
            return __ctrl;
        }
        
        /// <summary>
        /// Resolution value literal placed in the right-hand cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal __BuildControltxtResolution() {
            global::System.Web.UI.WebControls.Literal __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Literal();
            this.txtResolution = __ctrl;
            __ctrl.ID = "txtResolution";
            return __ctrl;
        }
        
        /// <summary>
        /// Right cell of the Resolution row holding the resolution value literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control29() {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "metaRightSideTd");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("cstyle", "width: 83%");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            global::System.Web.UI.WebControls.Literal __ctrl1;
            __ctrl1 = this.__BuildControltxtResolution();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            return __ctrl;
        }
        
        /// <summary>
        /// Adds the Resolution row's caption cell and value cell in order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control27(global::System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control28();
            __ctrl.Add(__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl3;
            __ctrl3 = this.__BuildControl__control29();
            __ctrl.Add(__ctrl3);
        }
        
        /// <summary>
        /// Builds rowResolution as a server-side row so the resolution line can be hidden as a
        /// unit.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControlrowResolution() {
            global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.rowResolution = __ctrl;
            __ctrl.ID = "rowResolution";
            this.__BuildControl__control27(__ctrl.Cells);
            return __ctrl;
        }
        
        /// <summary>
        /// Comments caption literal carrying SkinID nowrap, which names the skin to use for it when
        /// skins are applied.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal __BuildControllblComments() {
            global::System.Web.UI.WebControls.Literal __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Literal();
            this.lblComments = __ctrl;
            __ctrl.SkinID = "nowrap";
            __ctrl.ID = "lblComments";
            return __ctrl;
        }
        
        /// <summary>
        /// Left cell of the Comments row at 17% width: caption, then colon.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control31() {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "metaLeftSideTd");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "width: 17%");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            global::System.Web.UI.WebControls.Literal __ctrl1;
            __ctrl1 = this.__BuildControllblComments();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(":\r\n                            "));
            return __ctrl;
        }
        
        /// <summary>
        /// Comments value literal placed in the right-hand cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal __BuildControltxtComments() {
            global::System.Web.UI.WebControls.Literal __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Literal();
            this.txtComments = __ctrl;
            __ctrl.ID = "txtComments";
            return __ctrl;
        }
        
        /// <summary>
        /// Right cell of the Comments row at 83% width, which together with the 17% caption cell
        /// makes up 100% of the row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control32() {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "metaRightSideTd");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "width: 83%");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            global::System.Web.UI.WebControls.Literal __ctrl1;
            __ctrl1 = this.__BuildControltxtComments();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            return __ctrl;
        }
        
        /// <summary>
        /// Adds the Comments row's caption cell and value cell in order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control30(global::System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control31();
            __ctrl.Add(__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl3;
            __ctrl3 = this.__BuildControl__control32();
            __ctrl.Add(__ctrl3);
        }
        
        /// <summary>
        /// Builds rowComments as a server-side row; it is the last field row before the notes
        /// section.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControlrowComments() {
            global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.rowComments = __ctrl;
            __ctrl.ID = "rowComments";
            this.__BuildControl__control30(__ctrl.Cells);
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the nested notes user control, placed near the end of the Details table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.general_note_note_ascx __BuildControlctrlNotes() {
            global::ASP.general_note_note_ascx __ctrl;
            __ctrl = new global::ASP.general_note_note_ascx();
            this.ctrlNotes = __ctrl;
            __ctrl.InitializeAsUserControl(this.Page);
            __ctrl.ID = "ctrlNotes";
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the Details page view: one table containing the action buttons row, the
        /// description row, the server-side field rows, the placeholder, the regarding, created,
        /// modified, resolution and comments rows, and then the notes control. The order of
        /// AddParsedSubObject calls is the rendered order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCPageView __BuildControlRadPageView1() {
            global::LorriLia.Component.Web.UI.OCPageView __ctrl;
            __ctrl = new global::LorriLia.Component.Web.UI.OCPageView();
            this.RadPageView1 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "RadPageView1";
            __ctrl.CssClass = "detailsPageView";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // The button row is plain markup with a client-side id only, not a server control. The
            // 150px span spaces Back to List apart from Modify, Delete and the time link.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <table style=\"width: 100%; padding: 10px 0 10px 0\" class=\"boxBorder light2-m2\">\r\n                        <tr id=\"rowButtons\">\r\n                            <td colspan=\"2\" style=\"padding-bottom:10px\">\r\n                                "));
            global::LorriLia.Component.Web.UI.OcSmallButton __ctrl1;
            __ctrl1 = this.__BuildControlbtnBack();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                <span style=\"padding-left: 150px;\">&nbsp;</span>\r\n                                "));
            global::LorriLia.Component.Web.UI.OcSmallButton __ctrl3;
            __ctrl3 = this.__BuildControlbtnEdit();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("&nbsp;\r\n                                "));
            global::LorriLia.Component.Web.UI.OcSmallButton __ctrl5;
            __ctrl5 = this.__BuildControlbtnDelete();
            __parser.AddParsedSubObject(__ctrl5);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("&nbsp;\r\n                                "));
            global::ASP.usercontrol_octracktimelink_ascx __ctrl7;
            __ctrl7 = this.__BuildControltracktime();
            __parser.AddParsedSubObject(__ctrl7);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                        <tr>\r\n                            <td class=\"metaLeftSideTd\" style=\"white-space: nowrap;\">\r\n                                "));
            global::System.Web.UI.WebControls.Literal __ctrl9;
            __ctrl9 = this.__BuildControllblDescription();
            __parser.AddParsedSubObject(__ctrl9);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(":\r\n                            </td>\r\n                            <td class=\"metaRightSideTd\" valign=\"top\" style=\"width:95%\">\r\n                                "));
            global::System.Web.UI.WebControls.Literal __ctrl11;
            __ctrl11 = this.__BuildControltxtDescArea();
            __parser.AddParsedSubObject(__ctrl11);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                        "));
            global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl13;
            __ctrl13 = this.__BuildControlrowAssigned();
            __parser.AddParsedSubObject(__ctrl13);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl15;
            __ctrl15 = this.__BuildControlrowCategory();
            __parser.AddParsedSubObject(__ctrl15);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl17;
            __ctrl17 = this.__BuildControlrowCriticality();
            __parser.AddParsedSubObject(__ctrl17);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl19;
            __ctrl19 = this.__BuildControlrowKind();
            __parser.AddParsedSubObject(__ctrl19);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.PlaceHolder __ctrl21;
            __ctrl21 = this.__BuildControlplaceholderUdf();
            __parser.AddParsedSubObject(__ctrl21);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl23;
            __ctrl23 = this.__BuildControlrowRegarding();
            __parser.AddParsedSubObject(__ctrl23);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl25;
            __ctrl25 = this.__BuildControlcmRow();
            __parser.AddParsedSubObject(__ctrl25);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl27;
            __ctrl27 = this.__BuildControlrowModifiedBy();
            __parser.AddParsedSubObject(__ctrl27);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl29;
            __ctrl29 = this.__BuildControlrowResolution();
            __parser.AddParsedSubObject(__ctrl29);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl31;
            __ctrl31 = this.__BuildControlrowComments();
            __parser.AddParsedSubObject(__ctrl31);
            // Inserts characters 0 to 282 of the string resource, a 283-character slice taken by
            // offset and length, between the Comments row and the notes control. The next slice in
            // the header starts at offset 283, so the two do not overlap.
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 283, true));
            global::ASP.general_note_note_ascx __ctrl33;
            __ctrl33 = this.__BuildControlctrlNotes();
            __parser.AddParsedSubObject(__ctrl33);
            // Closes a cell, a row and the Details table after the notes control. The markup
            // before ctrlNotes therefore has to have opened that row and cell.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>                                            \r\n                     </table>\r\n                "));
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the attachment control with Rows 3 and ListWidth 468, initialized against the
        /// page before being nested.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.docattach __BuildControldocatch() {
            global::ASP.docattach __ctrl;
            __ctrl = new global::ASP.docattach();
            this.docatch = __ctrl;
            __ctrl.InitializeAsUserControl(this.Page);
            __ctrl.ID = "docatch";
            __ctrl.Rows = 3;
            __ctrl.ListWidth = 468;
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the Attachments page view: a bordered full-width table with one cell that holds
        /// the attachment control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCPageView __BuildControlRadPageView3() {
            global::LorriLia.Component.Web.UI.OCPageView __ctrl;
            __ctrl = new global::LorriLia.Component.Web.UI.OCPageView();
            this.RadPageView3 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "RadPageView3";
            __ctrl.CssClass = "attachmentsPageView";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <table class=\"boxBorder\" style=\"width:100%; padding: 10px 0 10px 0\">\r\n                        <tr>\r\n                            <td>\r\n                                "));
            global::ASP.docattach __ctrl1;
            __ctrl1 = this.__BuildControldocatch();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                    </table>\r\n                "));
            return __ctrl;
        }
        
        /// <summary>
        /// History caption text for the header bar of the History view.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal __BuildControllit21() {
            global::System.Web.UI.WebControls.Literal __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Literal();
            this.lit21 = __ctrl;
            __ctrl.ID = "lit21";
            __ctrl.Text = "History";
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the Show More link with command name HistoryShowMore. Nothing in this builder
        /// attaches a handler to it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton __BuildControlbtnHistoryShowMore() {
            global::System.Web.UI.WebControls.LinkButton __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.LinkButton();
            this.btnHistoryShowMore = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "btnHistoryShowMore";
            __ctrl.Text = "Show More";
            __ctrl.CommandName = "HistoryShowMore";
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the per-item content of the history template as one data-bound literal with two
        /// static strings and one bound slot. These render as static 0, bound 0, static 1, which
        /// wraps each history line in a no-wrap div.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.DataBoundLiteralControl __BuildControl__control34() {
            global::System.Web.UI.DataBoundLiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.DataBoundLiteralControl(2, 1);
            __ctrl.TemplateControl = this;
            __ctrl.SetStaticString(0, "\r\n                                    <div style=\"white-space: nowrap\">\r\n                                        ");
            __ctrl.SetStaticString(1, "\r\n                                    </div>\r\n                                ");
            // The handler is attached to each literal instance, so it runs once per repeater item,
            // and only when that item is data-bound.
            __ctrl.DataBinding += new System.EventHandler(this.__DataBind__control34);
            return __ctrl;
        }
        
        /// <summary>
        /// Fills the bound slot for one history item. Eval reads columnName, finalValue, name and
        /// chDate from the item currently being bound, so each data item must expose all four or
        /// Eval throws. GetHistoryLine turns the four values into the displayed line.
        /// </summary>
        public void __DataBind__control34(object sender, System.EventArgs e) {
            global::System.Web.UI.DataBoundLiteralControl target = ((global::System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.WebControls.RepeaterItem Container = ((System.Web.UI.WebControls.RepeaterItem)(target.BindingContainer));
            // Convert.ToString with the current culture turns a null result into an empty string.
            // In that case the item renders as an empty no-wrap div rather than failing.
            target.SetDataBoundString(0, System.Convert.ToString(this.GetHistoryLine(this.Eval("columnName"), this.Eval("finalValue"), this.Eval("name"), this.Eval("chDate")), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Template body invoked once per repeater item with that item's container. It adds a fresh
        /// bound literal to the container, so each item gets its own instance and its own handler
        /// subscription.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control33(System.Web.UI.Control __ctrl) {
            System.Web.UI.DataBoundLiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control34();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
        }
        
        /// <summary>
        /// Builds the history repeater. It renders nothing until it is data-bound, and a bound
        /// source with no items also renders nothing, since there is no header or footer template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Repeater __BuildControlrptHistory() {
            global::System.Web.UI.WebControls.Repeater __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Repeater();
            this.rptHistory = __ctrl;
            // Wrapping the builder method in a CompiledTemplateBuilder lets the repeater
            // instantiate the template into a new container for every item.
            __ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control33));
            __ctrl.ID = "rptHistory";
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the History page view: a bordered box whose header bar floats the History caption
        /// left and Show More right, followed by a 5px-margin area holding the repeater.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCPageView __BuildControlRadPageView4() {
            global::LorriLia.Component.Web.UI.OCPageView __ctrl;
            __ctrl = new global::LorriLia.Component.Web.UI.OCPageView();
            this.RadPageView4 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "RadPageView4";
            __ctrl.CssClass = "historyPageView";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <div style=\"width:100%; margin: 0 0 20px 0; \" class=\"boxBorder light2-m2\">\r\n                        <div class=\"theme1-m1\">\r\n                            <div style=\"float: left; padding: 0px\">\r\n                                "));
            global::System.Web.UI.WebControls.Literal __ctrl1;
            __ctrl1 = this.__BuildControllit21();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</div>\r\n                            <div style=\"float: right; padding: 0 5px 0 0\">\r\n                                "));
            global::System.Web.UI.WebControls.LinkButton __ctrl3;
            __ctrl3 = this.__BuildControlbtnHistoryShowMore();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </div>\r\n                        </div>\r\n                        <div style=\"margin:5px;\">\r\n                            "));
            global::System.Web.UI.WebControls.Repeater __ctrl5;
            __ctrl5 = this.__BuildControlrptHistory();
            __parser.AddParsedSubObject(__ctrl5);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </div>\r\n                    </div>\r\n                "));
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the multi-page at 218 pixels high with the multiPage CSS class. It adds the
        /// Details, Attachments and History views in that order, the order the tab strip's index
        /// pairing relies on.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCMultiPage __BuildControlRadMultiPage1() {
            global::LorriLia.Component.Web.UI.OCMultiPage __ctrl;
            __ctrl = new global::LorriLia.Component.Web.UI.OCMultiPage();
            this.RadMultiPage1 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "RadMultiPage1";
            ((global::Telerik.Web.UI.RadMultiPage)(__ctrl)).SelectedIndex = 0;
            __ctrl.Height = System.Web.UI.WebControls.Unit.Pixel(218);
            __ctrl.CssClass = "multiPage";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            global::LorriLia.Component.Web.UI.OCPageView __ctrl1;
            __ctrl1 = this.__BuildControlRadPageView1();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                "));
            global::LorriLia.Component.Web.UI.OCPageView __ctrl3;
            __ctrl3 = this.__BuildControlRadPageView3();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                "));
            global::LorriLia.Component.Web.UI.OCPageView __ctrl5;
            __ctrl5 = this.__BuildControlRadPageView4();
            __parser.AddParsedSubObject(__ctrl5);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            return __ctrl;
        }
        
        /// <summary>
        /// Assembles the whole control in render order: form decorator, hidden notify control, then
        /// a table holding the header rows, the tab strip and the multi-page. Two further controls
        /// are appended after the table closes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(global::ASP.general_tracker_viewcasectrl_ascx __ctrl) {
            global::LorriLia.Component.Web.UI.OCFormDecorator __ctrl1;
            __ctrl1 = this.__BuildControlRadFormDecorator1();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                    "));
            global::ASP.usercontrol_notify_ascx __ctrl3;
            __ctrl3 = this.__BuildControlnotify();
            __parser.AddParsedSubObject(__ctrl3);
            // Opens the outer table and the 70%-wide cell that holds the inner header table with
            // the project name row.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<table>\r\n    <tr>\r\n        <td style=\"width:70%\">\r\n        <table>\r\n            <tr>\r\n                <td> \r\n                 "));
            global::System.Web.UI.WebControls.Label __ctrl5;
            __ctrl5 = this.__BuildControllblProjName();
            __parser.AddParsedSubObject(__ctrl5);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td class=\"heading\">\r\n                    "));
            global::System.Web.UI.WebControls.Literal __ctrl7;
            __ctrl7 = this.__BuildControllblCaseNum();
            __parser.AddParsedSubObject(__ctrl7);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            global::System.Web.UI.WebControls.Literal __ctrl9;
            __ctrl9 = this.__BuildControllblCaseTitle();
            __parser.AddParsedSubObject(__ctrl9);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            global::System.Web.UI.WebControls.Label __ctrl11;
            __ctrl11 = this.__BuildControllitArchived();
            __parser.AddParsedSubObject(__ctrl11);
            // Inserts characters 283 to 635 of the string resource, a 353-character slice, between
            // the archived marker and the status caption in the heading area.
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(283, 353, true));
            global::System.Web.UI.WebControls.Literal __ctrl13;
            __ctrl13 = this.__BuildControllitStatus();
            __parser.AddParsedSubObject(__ctrl13);
            // Appends the colon after the status caption and opens the cell that holds the status
            // combobox and Save button.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(":\r\n                    </td>\r\n                    <td>\r\n                        "));
            global::LorriLia.Component.Web.UI.OCCombobox __ctrl15;
            __ctrl15 = this.__BuildControlddlStatus();
            __parser.AddParsedSubObject(__ctrl15);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::LorriLia.Component.Web.UI.OCRadButton __ctrl17;
            __ctrl17 = this.__BuildControllnkSave();
            __parser.AddParsedSubObject(__ctrl17);
            // Closes the header rows and opens a two-column cell with 10px top padding for the tab
            // strip and its multi-page.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("                       \r\n                    </td>\r\n                </tr>\r\n            </table>\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td style=\"padding-top:10px\" colspan=\"2\">\r\n            "));
            global::LorriLia.Component.Web.UI.OCTabStrip __ctrl19;
            __ctrl19 = this.__BuildControlrts();
            __parser.AddParsedSubObject(__ctrl19);
            // The tab strip is added before the multi-page so the tabs render directly above the
            // views they switch.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" \r\n            \r\n            "));
            global::LorriLia.Component.Web.UI.OCMultiPage __ctrl21;
            __ctrl21 = this.__BuildControlRadMultiPage1();
            __parser.AddParsedSubObject(__ctrl21);
            // Closes the outer table. Anything parsed after this point renders after the whole
            // case layout.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                   \r\n        </td>\r\n    </tr>\r\n</table>"));
            // The share e-mail's address box and send button, which the code-behind wires.
            this.radAutoCompleteEmails = new global::Telerik.Web.UI.RadAutoCompleteBox { ID = "radAutoCompleteEmails" };
            // The send button is created with ID btnSend and text Send and, like the address box,
            // is added after the outer table. Neither control gets a stylesheet skin applied here.
            this.btnSend = new global::System.Web.UI.WebControls.Button { ID = "btnSend", Text = "Send" };
            __parser.AddParsedSubObject(this.radAutoCompleteEmails);
            __parser.AddParsedSubObject(this.btnSend);
        }
        
        /// <summary>
        /// Entry point for building the tree. The base runs first, then the string-resource pointer
        /// is set, then the tree is built.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // This must precede __BuildControlTree, because the resource-based literals created
            // during the build read their text from this pointer at offsets 0 and 283.
            this.SetStringResourcePointer(global::ASP.general_tracker_viewcasectrl_ascx.__stringResource, 0);
            // Building onto this instance itself makes every control created above a child of this
            // user control.
            this.__BuildControlTree(this);
        }
    }
}
