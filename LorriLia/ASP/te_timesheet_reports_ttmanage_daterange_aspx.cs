/*
 * Declares the page class that builds and renders a form for choosing a date range for a timesheet
 * report. On first construction it records, once for the whole process, which page and
 * user-control files the page depends on. FrameworkInitialize then sets up the string resource and
 * builds the control tree: head, body and a form holding a header, a message area, two date-only
 * pickers, Next, Cancel and Export buttons, an export-format drop-down and the hidden cv2 control.
 * The form is rendered by a delegate that reaches its children by position, so the order in which
 * children are added must match the indexes used there. A static factory at the end creates page
 * instances.
 */
namespace ASP {
    public class te_timesheet_reports_ttmanage_daterange_aspx : LorriLia.TE.Timesheet.Reports.TTmanage.DateRange, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Becomes true after the first constructor call, so the dependency list is built only once
        /// and then reused by every later instance.
        /// </summary>
        private static bool @__initialized;
        
        private static object @__stringResource;
        
        /// <summary>
        /// Holds the wrapped dependency list built in the constructor, which FrameworkInitialize
        /// attaches to each page instance.
        /// </summary>
        private static object @__fileDependencies;

        [System.Diagnostics.DebuggerNonUserCode()]
        public te_timesheet_reports_ttmanage_daterange_aspx() {
            // Set before the static check so that every instance, not just the first, knows its
            // own virtual path.
            this.AppRelativeVirtualPath = "~/TE/Timesheet/Reports/ttmanage/daterange.aspx";
            // The check and the assignments below are not locked, so two first requests arriving
            // together may both build the list; each builds the same seven entries.
            if ((ASP.te_timesheet_reports_ttmanage_daterange_aspx.@__initialized == false)) {
                string[] dependencies;
                // Seven entries: the page itself plus the six user controls it uses; index 0 is
                // the page file.
                dependencies = new string[7];
                dependencies[0] = "~/TE/Timesheet/Reports/ttmanage/daterange.aspx";
                dependencies[1] = "~/te/timesheet/Menus.ascx";
                dependencies[2] = "~/te/timesheet/ReportHeader.ascx";
                dependencies[3] = "~/UserControl/Framework/Buttonbar.ascx";
                dependencies[4] = "~/UserControl/Notify.ascx";
                dependencies[5] = "~/UserControl/reports/reportsCrystal.ascx";
                dependencies[6] = "~/UserControl/datetimeui.ascx";
                ASP.te_timesheet_reports_ttmanage_daterange_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                ASP.te_timesheet_reports_ttmanage_daterange_aspx.@__initialized = true;
            }
        }

        /// <summary>
        /// Returns the request's profile cast to the default profile type, hiding the base property
        /// of the same name.
        /// </summary>
        protected new System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }

        /// <summary>
        /// Returning false turns off automatic wiring of handlers by name, so events reach code
        /// only through explicit subscriptions such as the button Command handlers below.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }

        /// <summary>
        /// Gives typed access to the application object by casting the context's instance to
        /// global_asax.
        /// </summary>
        protected new global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlHead @__BuildControlhead() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            this.head = @__ctrl;
            @__ctrl.ID = "head";
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control2();
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCScriptManager @__BuildControlScriptManager1() {
            LorriLia.Component.Web.UI.OCScriptManager @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.te_timesheet_reportheader_ascx @__BuildControlrptHeader() {
            global::ASP.te_timesheet_reportheader_ascx @__ctrl;
            @__ctrl = new global::ASP.te_timesheet_reportheader_ascx();
            this.rptHeader = @__ctrl;
            // Ties the user control to this page before its ID is set, so it joins the page's life
            // cycle as a child control.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "rptHeader";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.usercontrol_notify_ascx @__BuildControlnotifyMsg() {
            global::ASP.usercontrol_notify_ascx @__ctrl;
            @__ctrl = new global::ASP.usercontrol_notify_ascx();
            this.notifyMsg = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "notifyMsg";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc1() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            // The label text, like loc2's "*To:", is a literal default; the asterisk marks the
            // field as required in the form.
            this.loc1 = @__ctrl;
            @__ctrl.ID = "loc1";
            @__ctrl.Text = "*From:";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.datetimeui @__BuildControlfromDate() {
            global::ASP.datetimeui @__ctrl;
            @__ctrl = new global::ASP.datetimeui();
            this.fromDate = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "fromDate";
            // Both pickers are built with showTime false, so only a date is offered for the start
            // and end of the range.
            @__ctrl.showTime = false;
            // CrtlId is given the same value as ID, "fromDate", on this picker and "toDate" on the
            // other.
            @__ctrl.CrtlId = "fromDate";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc2() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc2 = @__ctrl;
            @__ctrl.ID = "loc2";
            @__ctrl.Text = "*To:";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.datetimeui @__BuildControltoDate() {
            global::ASP.datetimeui @__ctrl;
            @__ctrl = new global::ASP.datetimeui();
            this.toDate = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "toDate";
            @__ctrl.showTime = false;
            @__ctrl.CrtlId = "toDate";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OcSmallButton @__BuildControlbutSubmit() {
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcSmallButton();
            this.butSubmit = @__ctrl;
            // The stylesheet skin is applied before any property is set, so the explicit values
            // below override what the skin supplies.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "butSubmit";
            // Submit, Cancel and Export all call butCommand; the CommandName ("Submit", "Cancel"
            // or "Export") is what lets the handler tell which button was pressed.
            @__ctrl.CommandName = "Submit";
            // View state is off for the buttons, so their text, icon and command are set anew on
            // every request by this method rather than restored.
            @__ctrl.EnableViewState = false;
            @__ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/Submit.gif";
            @__ctrl.Text = "Next";
            // Removing the handler before adding it keeps butCommand attached only once, even if
            // this method runs again on the same instance.
            @__ctrl.Command -= new System.Web.UI.WebControls.CommandEventHandler(this.butCommand);
            @__ctrl.Command += new System.Web.UI.WebControls.CommandEventHandler(this.butCommand);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OcSmallButton @__BuildControlbutCancel() {
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcSmallButton();
            this.butCancel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "butCancel";
            @__ctrl.CommandName = "Cancel";
            @__ctrl.EnableViewState = false;
            @__ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/cancel.gif";
            @__ctrl.Text = "Cancel";
            @__ctrl.Command -= new System.Web.UI.WebControls.CommandEventHandler(this.butCommand);
            @__ctrl.Command += new System.Web.UI.WebControls.CommandEventHandler(this.butCommand);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlExport() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlExport = @__ctrl;
            // The drop-down is created empty here; its items are not set anywhere in this class.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlExport";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OcSmallButton @__BuildControlbutExport() {
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcSmallButton();
            this.butExport = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "butExport";
            @__ctrl.CommandName = "Export";
            @__ctrl.EnableViewState = false;
            @__ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/Export.gif";
            @__ctrl.Text = "Export";
            @__ctrl.Command -= new System.Web.UI.WebControls.CommandEventHandler(this.butCommand);
            @__ctrl.Command += new System.Web.UI.WebControls.CommandEventHandler(this.butCommand);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.usercontrol_reports_reportscrystal_ascx @__BuildControlcv2() {
            global::ASP.usercontrol_reports_reportscrystal_ascx @__ctrl;
            @__ctrl = new global::ASP.usercontrol_reports_reportscrystal_ascx();
            this.cv2 = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "cv2";
            // cv2 starts hidden; it renders nothing until other code sets Visible to true.
            @__ctrl.Visible = false;
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlocform() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.ocform = @__ctrl;
            @__ctrl.ID = "ocform";
            LorriLia.Component.Web.UI.OCScriptManager @__ctrl2;
            @__ctrl2 = this.@__BuildControlScriptManager1();
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
            global::ASP.te_timesheet_reportheader_ascx @__ctrl3;
            @__ctrl3 = this.@__BuildControlrptHeader();
            @__parser.AddParsedSubObject(@__ctrl3);
            global::ASP.usercontrol_notify_ascx @__ctrl4;
            @__ctrl4 = this.@__BuildControlnotifyMsg();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.WebControls.Localize @__ctrl5;
            @__ctrl5 = this.@__BuildControlloc1();
            @__parser.AddParsedSubObject(@__ctrl5);
            global::ASP.datetimeui @__ctrl6;
            @__ctrl6 = this.@__BuildControlfromDate();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.WebControls.Localize @__ctrl7;
            @__ctrl7 = this.@__BuildControlloc2();
            @__parser.AddParsedSubObject(@__ctrl7);
            global::ASP.datetimeui @__ctrl8;
            @__ctrl8 = this.@__BuildControltoDate();
            @__parser.AddParsedSubObject(@__ctrl8);
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl9;
            @__ctrl9 = this.@__BuildControlbutSubmit();
            @__parser.AddParsedSubObject(@__ctrl9);
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl10;
            @__ctrl10 = this.@__BuildControlbutCancel();
            @__parser.AddParsedSubObject(@__ctrl10);
            System.Web.UI.WebControls.DropDownList @__ctrl11;
            @__ctrl11 = this.@__BuildControlddlExport();
            @__parser.AddParsedSubObject(@__ctrl11);
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl12;
            @__ctrl12 = this.@__BuildControlbutExport();
            @__parser.AddParsedSubObject(@__ctrl12);
            global::ASP.usercontrol_reports_reportscrystal_ascx @__ctrl13;
            @__ctrl13 = this.@__BuildControlcv2();
            @__parser.AddParsedSubObject(@__ctrl13);
            // From here on the form renders through __Renderocform instead of rendering its
            // children in sequence.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Renderocform));
            return @__ctrl;
        }

        /// <summary>
        /// Writes the form's markup and renders each child by its index in
        /// parameterContainer.Controls, which must match the order they were added in
        /// __BuildControlocform. Inserting, removing or reordering a child there shifts every later
        /// index; for example, adding one control before notifyMsg would make index 2 render loc1
        /// in the message cell.
        /// </summary>
        private void @__Renderocform(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write("\r\n    ");
            parameterContainer.Controls[0].RenderControl(@__w);
            @__w.Write("\r\n    ");
            parameterContainer.Controls[1].RenderControl(@__w);
            @__w.Write("\r\n    <table class=\"topgap\">\r\n        <tr>\r\n            <td class=\"heading\">\r\n                ");
            // reportName comes from the base class and is written as is, with no HTML encoding
            // applied here.
            @__w.Write(this.reportName);
            @__w.Write("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n                ");
            parameterContainer.Controls[2].RenderControl(@__w);
            @__w.Write("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n                <table class=\"boxBorder\">\r\n                    <tr>\r\n                        <td class=\"gray11\">\r\n                            ");
            parameterContainer.Controls[3].RenderControl(@__w);
            @__w.Write("\r\n                        </td>\r\n                        <td class=\"light1-m1\">\r\n                            ");
            parameterContainer.Controls[4].RenderControl(@__w);
            @__w.Write("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td class=\"gray11\">\r\n                            ");
            parameterContainer.Controls[5].RenderControl(@__w);
            @__w.Write("\r\n                        </td>\r\n                        <td class=\"light1-m1\">\r\n                            ");
            parameterContainer.Controls[6].RenderControl(@__w);
            // Writes 273 bytes, starting at offset 0, from the string resource set by
            // SetStringResourcePointer; this block sits between the To picker and the Next button.
            this.WriteUTF8ResourceString(@__w, 0, 273, true);
            parameterContainer.Controls[7].RenderControl(@__w);
            @__w.Write("\r\n                        </td>\r\n                        <td>\r\n                            ");
            parameterContainer.Controls[8].RenderControl(@__w);
            // A fixed 5-pixel spacer cell separates Cancel from the export drop-down.
            @__w.Write("\r\n                        </td>\r\n                        <td style=\"width: 5px\">\r\n                            &nbsp;\r\n                        </td>\r\n                        <td>\r\n                            ");
            parameterContainer.Controls[9].RenderControl(@__w);
            @__w.Write("\r\n                        </td>\r\n                        <td>\r\n                            ");
            parameterContainer.Controls[10].RenderControl(@__w);
            @__w.Write("\r\n                        </td>\r\n                    </tr>\r\n                </table>\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td align=\"left\" colspan=\"2\">\r\n                ");
            // Index 11 is cv2, rendered below the input table in a left-aligned cell spanning two
            // columns.
            parameterContainer.Controls[11].RenderControl(@__w);
            @__w.Write("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n    ");
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlBody() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("body");
            this.Body = @__ctrl;
            @__ctrl.ID = "Body";
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.HtmlControls.HtmlForm @__ctrl2;
            @__ctrl2 = this.@__BuildControlocform();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(ASP.te_timesheet_reports_ttmanage_daterange_aspx @__ctrl) {
            // Culture is set before any control is created, so controls built below see the
            // request's culture.
            this.InitializeCulture();
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // The doctype and opening html tag are added as one literal, the first child of the
            // page.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.1//EN\" \"http://www.w3.org/TR/" +
                        "xhtml11/DTD/xhtml11.dtd\">\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            System.Web.UI.HtmlControls.HtmlHead @__ctrl2;
            @__ctrl2 = this.@__BuildControlhead();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl3;
            @__ctrl3 = this.@__BuildControlBody();
            @__parser.AddParsedSubObject(@__ctrl3);
            // The closing html tag is the last literal, so the page's children, in order, are
            // doctype, head, a line break, body and the closing tag.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</html>\r\n"));
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Points the page at the shared string resource from offset 0; WriteUTF8ResourceString
            // in the render method reads from it.
            this.SetStringResourcePointer(ASP.te_timesheet_reports_ttmanage_daterange_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            // Attaches the dependency list built once in the constructor to this instance.
            this.AddWrappedFileDependencies(ASP.te_timesheet_reports_ttmanage_daterange_aspx.@__fileDependencies);
            // Turns on request validation for this request before any handler reads form or query
            // values.
            this.Request.ValidateInput();
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return -1690100446;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}

namespace __ASP {
    using System.Web;
    using System.Web.Caching;
    using System.Web.Compilation;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    /// <summary>
    /// Holds a single static method that creates the page; its only constructor is private, so the
    /// class itself is never instantiated.
    /// </summary>
    internal class FastObjectFactory_app_web_daterange_aspx_cbc100f3 {

        private FastObjectFactory_app_web_daterange_aspx_cbc100f3() {
        }

        private static object Create_ASP_te_timesheet_reports_ttmanage_daterange_aspx() {
            // Uses the parameterless constructor, so the first call also runs the one-time
            // dependency setup.
            return new ASP.te_timesheet_reports_ttmanage_daterange_aspx();
        }
    }
}
