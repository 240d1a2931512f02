/*
 * Builds and renders a cost report input page: a form holding a report header, a notification
 * area, from and to date pickers, a user drop-down with a label, Next and Cancel buttons, a second
 * drop-down beside an Export button, and a report viewer that starts hidden. FrameworkInitialize
 * drives construction: it builds the whole control tree, from the document literals through the
 * head and body down to the form and its fifteen children. It then registers file dependencies
 * that the first constructor call collects once into static fields. When the form renders, its
 * delegate writes fixed table markup around each child and fetches the children by position, so
 * the order in which they are added and the indices used in rendering must stay in step.
 */
namespace ASP {
    using System;
    using System.Drawing;
    using System.Resources;
    using System.Security.Principal;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Xml.XPath;
    using LorriLia.Component.Web.UI;
    using LorriLia.General;
    using LorriLia.TE.Timesheet.Reports.TEAdmin;
    using LorriLia.UserControl;
    using Telerik.Web.UI;

    using ASP;





    /// <summary>
    /// Page class for cost.aspx; it derives from Cost and implements IRequiresSessionState so that
    /// session state is loaded for its requests.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class te_timesheet_reports_teadmin_cost_aspx : Cost, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {

        /// <summary>
        /// Shared by every instance; set to true after the first constructor has filled the
        /// dependency list, so later instances skip that work.
        /// </summary>
        private static bool @__initialized;

        /// <summary>
        /// Passed to SetStringResourcePointer in FrameworkInitialize; WriteUTF8ResourceString calls
        /// during rendering read their markup slices from it.
        /// </summary>
        private static object @__stringResource;

        /// <summary>
        /// Holds the wrapped dependency list built once in the constructor and added to each
        /// instance in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;

        /// <summary>
        /// Sets the virtual path on every instance, but fills the dependency list only while the
        /// static flag is still false.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public te_timesheet_reports_teadmin_cost_aspx() {
            System.String[] dependencies;
            ((System.Web.UI.Page)(this)).AppRelativeVirtualPath = "~/TE/Timesheet/Reports/teadmin/cost.aspx";
            if ((ASP.te_timesheet_reports_teadmin_cost_aspx.@__initialized == false)) {
                // Seven entries: the page itself plus the six user controls it places, and each of
                // the six is also built in the tree below; adding a control file to the page means
                // growing this array.
                dependencies = new System.String[7];
                dependencies[0] = "~/TE/Timesheet/Reports/teadmin/cost.aspx";
                dependencies[1] = "~/UserControl/Notify.ascx";
                dependencies[2] = "~/UserControl/reports/reportsCrystal.ascx";
                dependencies[3] = "~/UserControl/datetimeui.ascx";
                dependencies[4] = "~/te/timesheet/Menus.ascx";
                dependencies[5] = "~/te/timesheet/ReportHeader.ascx";
                dependencies[6] = "~/UserControl/Framework/Buttonbar.ascx";
                ASP.te_timesheet_reports_teadmin_cost_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // Set only after the wrapped list is stored, so a later instance never sees the
                // flag as true while the list is still empty.
                ASP.te_timesheet_reports_teadmin_cost_aspx.@__initialized = true;
            }
        }

        /// <summary>
        /// Casts the context's profile to DefaultProfile; if the configured profile is of another
        /// type, the cast throws InvalidCastException.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }

        /// <summary>
        /// Returning false means the page does not bind handlers by method name, so page events
        /// reach code only through handlers attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }

        /// <summary>
        /// Exposes the running application object as global_asax; the cast throws if the
        /// application instance is of another type.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }

        /// <summary>
        /// Creates a title element with no text; the head builder adds it as the head's only child.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            return @__ctrl;
        }

        /// <summary>
        /// Also stores the head in the head field before adding the title, so page code can reach
        /// the head by that field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlHead @__BuildControlhead() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            this.head = @__ctrl;
            @__ctrl.ID = "head";
            System.Web.UI.HtmlControls.HtmlTitle __ctrl1;
            __ctrl1 = this.@__BuildControl__control2();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the script manager that becomes the form's first child, index 0 in the render
        /// delegate.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCScriptManager @__BuildControlScriptManager1() {
            LorriLia.Component.Web.UI.OCScriptManager @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }

        /// <summary>
        /// Creates the report header user control and stores it in rptHeader;
        /// InitializeAsUserControl ties it to this page before its ID is set. It becomes form child
        /// index 1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private te_timesheet_reportheader_ascx @__BuildControlrptHeader() {
            te_timesheet_reportheader_ascx @__ctrl;
            @__ctrl = new te_timesheet_reportheader_ascx();
            this.rptHeader = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "rptHeader";
            return @__ctrl;
        }

        /// <summary>
        /// Notification user control, form child index 2, rendered in its own table row under the
        /// title row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private usercontrol_notify_ascx @__BuildControlnotifyMsg() {
            usercontrol_notify_ascx @__ctrl;
            @__ctrl = new usercontrol_notify_ascx();
            this.notifyMsg = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "notifyMsg";
            return @__ctrl;
        }

        /// <summary>
        /// Label text for the start date; it becomes form child 3 and renders in the left gray11
        /// cell of the first input row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc1() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc1 = @__ctrl;
            @__ctrl.ID = "loc1";
            @__ctrl.Text = "*From:";
            return @__ctrl;
        }

        /// <summary>
        /// Start date picker, form child 4; showTime false limits it to a date, and formName and
        /// CrtlId are handed to the datetimeui control as it stands.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private datetimeui @__BuildControlfromDate() {
            datetimeui @__ctrl;
            @__ctrl = new datetimeui();
            this.fromDate = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "fromDate";
            @__ctrl.showTime = false;
            @__ctrl.formName = "timeAndExpensesReportsForm";
            @__ctrl.CrtlId = "fromDate";
            return @__ctrl;
        }

        /// <summary>
        /// Label for the end date, form child 5, in the second input row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc2() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc2 = @__ctrl;
            @__ctrl.ID = "loc2";
            @__ctrl.Text = "*To:";
            return @__ctrl;
        }

        /// <summary>
        /// End date picker, form child 6; it is set up like fromDate except for its ID and CrtlId.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private datetimeui @__BuildControltoDate() {
            datetimeui @__ctrl;
            @__ctrl = new datetimeui();
            this.toDate = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "toDate";
            @__ctrl.showTime = false;
            @__ctrl.CrtlId = "toDate";
            @__ctrl.formName = "timeAndExpensesReportsForm";
            return @__ctrl;
        }

        /// <summary>
        /// Label for the user selection, form child 7, in the third input row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc3() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc3 = @__ctrl;
            @__ctrl.ID = "loc3";
            @__ctrl.Text = "*User:";
            return @__ctrl;
        }

        /// <summary>
        /// User drop-down, form child 8. The stylesheet skin is applied before any property is set,
        /// so values set here afterwards take precedence over the skin.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlUsers() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlUsers = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlUsers";
            return @__ctrl;
        }

        /// <summary>
        /// Label rendered right after ddlUsers in the same cell, form child 9; it has no text here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblUsers() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblUsers = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblUsers";
            return @__ctrl;
        }

        /// <summary>
        /// Button labeled Next whose CommandName is Submit; command handlers see Submit, not the
        /// visible text. View state is off, so its settings come from this builder on each request.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OcSmallButton @__BuildControlbutSubmit() {
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcSmallButton();
            this.butSubmit = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "butSubmit";
            @__ctrl.CommandName = "Submit";
            @__ctrl.EnableViewState = false;
            @__ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/Submit.gif";
            @__ctrl.Text = "Next";
            return @__ctrl;
        }

        /// <summary>
        /// Cancel button, form child 11; AlternateText is set through IAttributeAccessor, so the
        /// OcSmallButton itself receives that attribute.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OcSmallButton @__BuildControlbutCancel() {
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcSmallButton();
            this.butCancel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "butCancel";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("AlternateText", "Return to the Previous Screen");
            @__ctrl.CommandName = "Cancel";
            @__ctrl.EnableViewState = false;
            @__ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/cancel.gif";
            @__ctrl.Text = "Cancel";
            return @__ctrl;
        }

        /// <summary>
        /// Drop-down that sits just left of the Export button, form child 12; it has no items here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlExport() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlExport = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlExport";
            return @__ctrl;
        }

        /// <summary>
        /// Export button, form child 13, whose CommandName is Export.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OcSmallButton @__BuildControlbutExport() {
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcSmallButton();
            this.butExport = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "butExport";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("AlternateText", "Export");
            @__ctrl.CommandName = "Export";
            @__ctrl.EnableViewState = false;
            @__ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/Export.gif";
            @__ctrl.Text = "Export";
            return @__ctrl;
        }

        /// <summary>
        /// Report viewer user control, form child 14. Visible is false here, so RenderControl
        /// writes nothing for it until code sets Visible to true.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private usercontrol_reports_reportscrystal_ascx @__BuildControlcv2() {
            usercontrol_reports_reportscrystal_ascx @__ctrl;
            @__ctrl = new usercontrol_reports_reportscrystal_ascx();
            this.cv2 = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "cv2";
            @__ctrl.Visible = false;
            return @__ctrl;
        }

        /// <summary>
        /// Builds the fifteen children first and then adds them in one block; that add order fixes
        /// the Controls indices 0 to 14 that __Renderocform reads.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlocform() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.ocform = @__ctrl;
            @__ctrl.ID = "ocform";
            LorriLia.Component.Web.UI.OCScriptManager __ctrl1;
            __ctrl1 = this.@__BuildControlScriptManager1();
            te_timesheet_reportheader_ascx __ctrl2;
            __ctrl2 = this.@__BuildControlrptHeader();
            usercontrol_notify_ascx __ctrl3;
            __ctrl3 = this.@__BuildControlnotifyMsg();
            System.Web.UI.WebControls.Localize __ctrl4;
            __ctrl4 = this.@__BuildControlloc1();
            datetimeui __ctrl5;
            __ctrl5 = this.@__BuildControlfromDate();
            System.Web.UI.WebControls.Localize __ctrl6;
            __ctrl6 = this.@__BuildControlloc2();
            datetimeui __ctrl7;
            __ctrl7 = this.@__BuildControltoDate();
            System.Web.UI.WebControls.Localize __ctrl8;
            __ctrl8 = this.@__BuildControlloc3();
            System.Web.UI.WebControls.DropDownList __ctrl9;
            __ctrl9 = this.@__BuildControlddlUsers();
            System.Web.UI.WebControls.Label __ctrl10;
            __ctrl10 = this.@__BuildControllblUsers();
            LorriLia.Component.Web.UI.OcSmallButton __ctrl11;
            __ctrl11 = this.@__BuildControlbutSubmit();
            LorriLia.Component.Web.UI.OcSmallButton __ctrl12;
            __ctrl12 = this.@__BuildControlbutCancel();
            System.Web.UI.WebControls.DropDownList __ctrl13;
            __ctrl13 = this.@__BuildControlddlExport();
            LorriLia.Component.Web.UI.OcSmallButton __ctrl14;
            __ctrl14 = this.@__BuildControlbutExport();
            usercontrol_reports_reportscrystal_ascx __ctrl15;
            __ctrl15 = this.@__BuildControlcv2();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(__ctrl4);
            @__parser.AddParsedSubObject(__ctrl5);
            @__parser.AddParsedSubObject(__ctrl6);
            @__parser.AddParsedSubObject(__ctrl7);
            @__parser.AddParsedSubObject(__ctrl8);
            @__parser.AddParsedSubObject(__ctrl9);
            @__parser.AddParsedSubObject(__ctrl10);
            @__parser.AddParsedSubObject(__ctrl11);
            @__parser.AddParsedSubObject(__ctrl12);
            @__parser.AddParsedSubObject(__ctrl13);
            @__parser.AddParsedSubObject(__ctrl14);
            @__parser.AddParsedSubObject(__ctrl15);
            // Replaces the form's default child rendering with __Renderocform, which puts the
            // children inside the table layout.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Renderocform));
            return @__ctrl;
        }

        /// <summary>
        /// Writes the form's inner markup, placing each child by its index in
        /// parameterContainer.Controls. Inserting, removing or moving an AddParsedSubObject call in
        /// the form builder shifts these indices, so the wrong control lands in a cell, or an index
        /// past 14 throws.
        /// </summary>
        private void __Renderocform(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write("\r\n    ");
            parameterContainer.Controls[0].RenderControl(@__w);
            @__w.Write("\r\n    ");
            parameterContainer.Controls[1].RenderControl(@__w);
            @__w.Write("\r\n    <table class=\"topgap\">\r\n        <tr>\r\n            <td class=\"clear-l1" +
                    "\">\r\n                Cost Report -\r\n                ");
            // Inserts the page's reportName value after the fixed text Cost Report - in the title
            // cell.
            @__w.Write(this.reportName);
            @__w.Write("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n     " +
                    "           &nbsp;");
            parameterContainer.Controls[2].RenderControl(@__w);
            @__w.Write("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n     " +
                    "           <table style=\"width: 100%\">\r\n                    <tr>\r\n   " +
                    "                     <td class=\"gray11\">\r\n                            ");
            parameterContainer.Controls[3].RenderControl(@__w);
            @__w.Write("\r\n                        </td>\r\n                        <td class=\"light1" +
                    "-m1\">\r\n                            ");
            parameterContainer.Controls[4].RenderControl(@__w);
            @__w.Write("\r\n                        </td>\r\n                    </tr>\r\n                " +
                    "    <tr>\r\n                        <td class=\"gray11\">\r\n                   " +
                    "         ");
            parameterContainer.Controls[5].RenderControl(@__w);
            @__w.Write("\r\n                        </td>\r\n                        <td class=\"light1" +
                    "-m1\">\r\n                            ");
            parameterContainer.Controls[6].RenderControl(@__w);
            @__w.Write("\r\n                        </td>\r\n                    </tr>\r\n                " +
                    "    <tr>\r\n                        <td class=\"gray11\">\r\n                   " +
                    "         ");
            parameterContainer.Controls[7].RenderControl(@__w);
            @__w.Write("\r\n                        </td>\r\n                        <td class=\"light1" +
                    "-m1\">\r\n                            ");
            parameterContainer.Controls[8].RenderControl(@__w);
            @__w.Write("\r\n                            ");
            // ddlUsers and lblUsers (children 8 and 9) render next to each other in one cell.
            parameterContainer.Controls[9].RenderControl(@__w);
            // Writes a slice of the shared string resource starting at offset 0, 285 bytes long,
            // between the user label and the Next button.
            this.WriteUTF8ResourceString(@__w, 0, 285, true);
            parameterContainer.Controls[10].RenderControl(@__w);
            @__w.Write("\r\n                                    </td>\r\n                                   " +
                    " <td>\r\n                                        ");
            parameterContainer.Controls[11].RenderControl(@__w);
            @__w.Write("\r\n                                    </td>\r\n                                   " +
                    " <td style=\"width: 20px\">\r\n                                    </td>\r\n    " +
                    "                                <td>\r\n                                      " +
                    "  ");
            parameterContainer.Controls[12].RenderControl(@__w);
            @__w.Write("\r\n                                    </td>\r\n                                   " +
                    " <td>\r\n                                        ");
            parameterContainer.Controls[13].RenderControl(@__w);
            // This slice starts at offset 285, where the earlier 285-byte slice from offset 0
            // ends, so the two read adjacent parts of the resource.
            this.WriteUTF8ResourceString(@__w, 285, 289, true);
            // Writes the hidden report viewer last, after the export controls; while Visible is
            // false it produces no output.
            parameterContainer.Controls[14].RenderControl(@__w);
            @__w.Write("\r\n                        </td>\r\n                    </tr>\r\n                " +
                    "</table>\r\n            </td>\r\n        </tr>\r\n    </table>\r\n    ");
        }

        /// <summary>
        /// Builds the body element and stores it in Body; the form is its only control child, with
        /// whitespace literals before and after it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlBody() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("body");
            this.Body = @__ctrl;
            @__ctrl.ID = "Body";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.HtmlControls.HtmlForm __ctrl1;
            __ctrl1 = this.@__BuildControlocform();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            return @__ctrl;
        }

        /// <summary>
        /// InitializeCulture runs first so the culture is set before any control is created. The
        /// tree then gets the doctype and html opening literal, the head, the body and the closing
        /// html literal, in document order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(te_timesheet_reports_teadmin_cost_aspx @__ctrl) {
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.1//EN\" \"http://www.w3.org/TR/xhtml" +
                    "11/DTD/xhtml11.dtd\">\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            System.Web.UI.HtmlControls.HtmlHead __ctrl1;
            __ctrl1 = this.@__BuildControlhead();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl2;
            __ctrl2 = this.@__BuildControlBody();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</html>\r\n"));
        }

        /// <summary>
        /// The string resource pointer is set before the tree is built and rendered, because the
        /// form's render delegate writes resource slices through it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(ASP.te_timesheet_reports_teadmin_cost_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            // Adds the dependency list shared by all instances, which the constructor filled on
            // first use.
            this.AddWrappedFileDependencies(ASP.te_timesheet_reports_teadmin_cost_aspx.@__fileDependencies);
            // Turns on request validation, so form, query string and cookie values are checked for
            // dangerous input when they are read.
            this.Request.ValidateInput();
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return -1497065111;
        }

        /// <summary>
        /// Passes straight to the base page's request pipeline, which calls FrameworkInitialize and
        /// then the page lifecycle.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}

namespace __ASP {
    using System;

    using ASP;

    /// <summary>
    /// Factory holder whose private constructor blocks instances; only its static method is used.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    internal class FastObjectFactory_app_web_cost_aspx_5701c1be {

        private FastObjectFactory_app_web_cost_aspx_5701c1be() {
        }

        /// <summary>
        /// Creates a page through the public constructor, so the first call also runs the one-time
        /// dependency setup.
        /// </summary>
        private static object Create_ASP_te_timesheet_reports_teadmin_cost_aspx() {
            return new ASP.te_timesheet_reports_teadmin_cost_aspx();
        }
    }
}
