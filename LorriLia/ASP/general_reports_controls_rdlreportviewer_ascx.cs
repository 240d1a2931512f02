/*
 * Builds the control tree and markup for a report-viewer user control. FrameworkInitialize
 * registers a string resource and then calls __BuildControlTree, which adds a hidden notification
 * control and a panel. The panel holds a button row (Run Report, Edit Report, Close), a tooltip
 * containing the filter editor, a filter summary strip and a Microsoft ReportViewer. Each builder
 * stores its control in the matching field of the RdlReportViewer base class before configuring
 * it, so the base class can reach every control through those fields. Rendering uses delegates
 * that mix raw HTML and script with child controls picked by index, so the order in which children
 * are added must not change.
 */
namespace ASP {
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    
    using LorriLia.General;
    using LorriLia.Component.Web.UI;
    using LorriLia.General.Reports.Controls;
    using Microsoft.Reporting.WebForms;
    using Telerik.Web.UI;
    using System.Drawing;
    
    
    /// <summary>
    /// Concrete control class: it adds only construction and rendering, while the behaviour for the
    /// fields it fills comes from the RdlReportViewer base.
    /// </summary>
    public class general_reports_controls_rdlreportviewer_ascx : LorriLia.General.Reports.Controls.RdlReportViewer {
        
        /// <summary>
        /// Static, so one flag is shared by every instance in the application domain; the first
        /// construction sets it to true and nothing later resets it.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Handed to SetStringResourcePointer in FrameworkInitialize; WriteUTF8ResourceString in
        /// __Render__control1 reads its bytes from this resource.
        /// </summary>
        private static object __stringResource;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public general_reports_controls_rdlreportviewer_ascx() {
            // Sets the virtual path that identifies this control's markup file, so that
            // app-relative URLs such as the "~/images/..." icon paths resolve against it.
            this.AppRelativeVirtualPath = "~/General/Reports/Controls/RdlReportViewer.ascx";
            // The flag is only flipped here, so running this once or many times leaves the
            // instance set up in exactly the same way.
            if ((general_reports_controls_rdlreportviewer_ascx.__initialized == false)) {
                general_reports_controls_rdlreportviewer_ascx.__initialized = true;
            }
        }
        
        /// <summary>
        /// The cast throws InvalidCastException if the current context's profile is not a
        /// DefaultProfile.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false means Page_Load-style handlers are not wired by their method names, so
        /// the base class has to attach any event handlers it needs explicitly.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Typed access to the application object; the cast fails if the running application
        /// instance is not global_asax.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private usercontrol_notify_ascx __BuildControlnotify1() {
            usercontrol_notify_ascx @__ctrl;
            @__ctrl = new usercontrol_notify_ascx();

            // The field is assigned before any property is set, so the base class sees the same
            // instance that ends up in the tree.
            this.notify1 = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "notify1";
            // Starts hidden, so the notification renders nothing until code sets Visible to true.
            @__ctrl.Visible = false;
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OcMediumButton __BuildControlOcsearch1() {
            LorriLia.Component.Web.UI.OcMediumButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcMediumButton();

            this.Ocsearch1 = @__ctrl;
            // The skin is applied before the explicit property values, so the values set below
            // override any the theme supplies.
            @__ctrl.ApplyStyleSheetSkin(Page);
            @__ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/report.gif";
            @__ctrl.ID = "Ocsearch1";
            @__ctrl.Text = "Run Report";
            // View state is off, so these settings are rebuilt from this method on every request
            // instead of being restored from post data.
            @__ctrl.EnableViewState = false;
            @__ctrl.SetAttribute("AlternateText", "Run Report");
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControltd1() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");

            this.td1 = @__ctrl;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 90px; display: none;");
            @__ctrl.ID = "td1";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            // Whitespace literals are kept as separate children, so the button is the cell's
            // second child (index 1), not its first.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));

            LorriLia.Component.Web.UI.OcMediumButton __ctrl1 = this.__BuildControlOcsearch1();

            @__parser.AddParsedSubObject(__ctrl1);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OcMediumButton __BuildControlOchlEditReport() {
            LorriLia.Component.Web.UI.OcMediumButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcMediumButton();

            this.OchlEditReport = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(Page);
            @__ctrl.ID = "OchlEditReport";
            @__ctrl.Text = "Edit Report";
            @__ctrl.EnableViewState = false;
            @__ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/edit.gif";
            // With AutoPostBack off, a click runs only the client-side handler named below and
            // does not post the page back.
            @__ctrl.AutoPostBack = false;
            // The Edit Report and Close buttons both name the same client-side function, so any
            // difference in what they do has to come from that function.
            @__ctrl.OnClientClicking = "transferWindow";
            @__ctrl.SetAttribute("AlternateText", "Edit Report");
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControltdEdit() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");

            this.tdEdit = @__ctrl;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 90px;");
            @__ctrl.ID = "tdEdit";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));

            LorriLia.Component.Web.UI.OcMediumButton __ctrl1 = this.__BuildControlOchlEditReport();

            @__parser.AddParsedSubObject(__ctrl1);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OcSmallButton __BuildControlochlClose() {
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcSmallButton();

            this.ochlClose = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(Page);
            @__ctrl.ID = "ochlClose";
            @__ctrl.Text = "Close";
            @__ctrl.EnableViewState = false;
            @__ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/close.gif";
            @__ctrl.AutoPostBack = false;
            @__ctrl.OnClientClicking = "transferWindow";
            @__ctrl.SetAttribute("AlternateText", "Close");
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.PlaceHolder __BuildControlphFilters() {
            System.Web.UI.WebControls.PlaceHolder @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.PlaceHolder();

            // Empty container; the base class can add filter editors here, and they show up inside
            // the tooltip's scrolling div.
            this.phFilters = @__ctrl;
            @__ctrl.ID = "phFilters";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlfilterDIV() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");

            this.filterDIV = @__ctrl;
            @__ctrl.ID = "filterDIV";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 100%; overflow: auto; max-height: 300px;");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));

            System.Web.UI.WebControls.PlaceHolder __ctrl1 = this.__BuildControlphFilters();

            @__parser.AddParsedSubObject(__ctrl1);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OcSmallButton __BuildControlOcsearch() {
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcSmallButton();

            this.Ocsearch = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(Page);
            @__ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/submit.gif";
            @__ctrl.ID = "Ocsearch";
            @__ctrl.Text = "Apply";
            @__ctrl.EnableViewState = false;
            // The visible text is "Apply" while the alternate text is "Run Report"; both are set
            // here.
            @__ctrl.SetAttribute("AlternateText", "Run Report");
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OcSmallButton __BuildControlocclear() {
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcSmallButton();

            this.occlear = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(Page);
            @__ctrl.ID = "occlear";
            @__ctrl.Text = "Clear";
            @__ctrl.EnableViewState = false;
            @__ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/clear.gif";
            @__ctrl.SetAttribute("AlternateText", "Clear");
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCToolTip __BuildControloctooltip() {
            LorriLia.Component.Web.UI.OCToolTip @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCToolTip();

            this.octooltip = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(Page);
            @__ctrl.ID = "octooltip";
            // The tooltip opens only when its target is clicked, not on hover.
            @__ctrl.ShowEvent = Telerik.Web.UI.ToolTipShowEvent.OnClick;
            // Attaches the tooltip to the filter summary div by server ID; renaming filterStrDIV
            // without changing this value would detach the tooltip.
            @__ctrl.TargetControlID = "filterStrDIV";
            @__ctrl.Title = "Configure Filters";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            // Opens a fixed 500px grey wrapper; the closing literal at the end of this method must
            // keep the div tags balanced.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <div style=\"margin: 1px; width: 500px; background-color: #DDDDDD;\">\r\n\r\n            "));

            // Adds the children in order: scrollable filter area, then Apply and Clear in a
            // right-floated div.
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl1 = this.__BuildControlfilterDIV();

            @__parser.AddParsedSubObject(__ctrl1);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <div style=\"padding: 10px; float:right;\">\r\n                "));

            LorriLia.Component.Web.UI.OcSmallButton __ctrl2 = this.__BuildControlOcsearch();

            @__parser.AddParsedSubObject(__ctrl2);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));

            LorriLia.Component.Web.UI.OcSmallButton __ctrl3 = this.__BuildControlocclear();

            @__parser.AddParsedSubObject(__ctrl3);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </div>\r\n        </div>\r\n    "));
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabelFil() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();

            this.LabelFil = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(Page);
            @__ctrl.ID = "LabelFil";
            // Shows a hover hint matching the image and link that __RenderfilterStrDIV writes
            // around this label.
            @__ctrl.ToolTip = "Click to Configure";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            // The label's only content is the fixed text " Filter(s): ".
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" Filter(s): "));
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlfilterStrDIV() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");

            this.filterStrDIV = @__ctrl;
            @__ctrl.ID = "filterStrDIV";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "padding: 3px; cursor: pointer;");
            // LabelFil is the only parsed child, so it sits at index 0, which __RenderfilterStrDIV
            // relies on.
            System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControlLabelFil();

            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(__ctrl1);

            // With a render delegate set, the div's inner HTML comes entirely from
            // __RenderfilterStrDIV; child controls appear only where that method renders them
            // explicitly.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__RenderfilterStrDIV));
            return @__ctrl;
        }

        /// <summary>
        /// Writes the configure icon, the label in bold and an "Edit" link; clicking anywhere in
        /// this div opens the octooltip, because the div is that tooltip's target.
        /// </summary>
        private void __RenderfilterStrDIV(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            __w.Write("\r\n                    <img alt=\"Click to Configure\" title=\"Click to Configure\" style=\"vertical-align: middle;\r\n" +
                    "                        padding-right: 3px;\" id=\"img1\" src=\'");

            // The image source comes from the base class helper at render time rather than being a
            // fixed URL.
            __w.Write(this.ocr.ImagePath("icons/small/configure.gif"));
            __w.Write("\' />\r\n                    <b>\r\n                        ");

            // Controls[0] is LabelFil as added in __BuildControlfilterStrDIV; adding another child
            // ahead of it would make this line render the wrong control.
            parameterContainer.Controls[0].RenderControl(__w);
            __w.Write("</b>\r\n                    <b>(<a id=\"hyp\" href=\"#\" title=\"Click to Configure\"> Edit </a>)" +
                    "</b>\r\n                ");
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal __BuildControllitFilters() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();

            // Starts empty; its text is set elsewhere and fills the right-hand cell of the filter
            // summary row.
            this.litFilters = @__ctrl;
            @__ctrl.ID = "litFilters";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Microsoft.Reporting.WebForms.ReportViewer __BuildControlReportViewer1() {
            Microsoft.Reporting.WebForms.ReportViewer @__ctrl;
            @__ctrl = new Microsoft.Reporting.WebForms.ReportViewer();

            this.ReportViewer1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(Page);
            @__ctrl.ID = "ReportViewer1";
            // Synchronous rendering puts the report content in the page response itself, not in a
            // frame loaded afterwards.
            @__ctrl.AsyncRendering = false;
            // Together with the 100% width below, the viewer grows to fit the report's size
            // instead of scrolling inside a fixed box.
            @__ctrl.SizeToReportContent = true;
            @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.Solid;
            @__ctrl.BorderColor = System.Drawing.Color.Gray;
            // Exported files are always sent as attachments, so the browser downloads them instead
            // of opening them inline.
            @__ctrl.ExportContentDisposition = Microsoft.Reporting.WebForms.ContentDisposition.AlwaysAttachment;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel __BuildControlpnlReport() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();

            this.pnlReport = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(Page);
            @__ctrl.ID = "pnlReport";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            // Opens the button-row table; td1 and tdEdit become cells in this row, followed by a
            // literal cell for Close.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <table style=\"text-align: left; vertical-align: top;\">\r\n        <tr>\r\n       " +
                        "     "));

            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1 = this.__BuildControltd1();

            @__parser.AddParsedSubObject(__ctrl1);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));

            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2 = this.__BuildControltdEdit();

            @__parser.AddParsedSubObject(__ctrl2);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <td style=\"width: 90px;\">\r\n                "));

            LorriLia.Component.Web.UI.OcSmallButton __ctrl3 = this.__BuildControlochlClose();

            @__parser.AddParsedSubObject(__ctrl3);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n    "));

            // Placed between the button row and the filter strip, but the tooltip opens on click
            // of filterStrDIV, wherever it appears in the layout.
            LorriLia.Component.Web.UI.OCToolTip __ctrl4 = this.__BuildControloctooltip();

            @__parser.AddParsedSubObject(__ctrl4);

            // Left cell is 130px wide and holds the clickable filter summary; the right cell holds
            // litFilters.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <table style=\"width: 100%\">\r\n        <tr>\r\n            <td style=\"width" +
                        ": 130px; vertical-align: top; background-color: #DDDDDD;\" class=\"boxBorder\">\r\n  " +
                        "              "));

            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl5 = this.__BuildControlfilterStrDIV();

            @__parser.AddParsedSubObject(__ctrl5);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td style=\"padding: 5px; background-color" +
                        ": #DDDDDD;\" class=\"boxBorder\">\r\n                "));

            System.Web.UI.WebControls.Literal __ctrl6 = this.__BuildControllitFilters();

            @__parser.AddParsedSubObject(__ctrl6);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n    <table>\r\n        <tr>\r\n        " +
                        "    <td colspan=\"2\" style=\"padding-top: 5px;\">\r\n                "));

            // The viewer sits in its own table below the filters, in a cell with colspan 2.
            Microsoft.Reporting.WebForms.ReportViewer __ctrl7 = this.__BuildControlReportViewer1();

            @__parser.AddParsedSubObject(__ctrl7);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n"));
            return @__ctrl;
        }

        /// <summary>
        /// Adds exactly two children to the control, in a fixed order: notify1 at index 0 and
        /// pnlReport at index 1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(general_reports_controls_rdlreportviewer_ascx @__ctrl) {

            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            usercontrol_notify_ascx __ctrl1 = this.__BuildControlnotify1();

            @__parser.AddParsedSubObject(__ctrl1);

            System.Web.UI.WebControls.Panel __ctrl2 = this.__BuildControlpnlReport();

            @__parser.AddParsedSubObject(__ctrl2);
            // After this call, __Render__control1 writes the control's whole output and places the
            // two children by index.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Render__control1));
        }

        /// <summary>
        /// Output order: the notification, then a script block, then the report panel. The script
        /// is assembled from a stored resource, the tooltip's client ID and a closing literal.
        /// </summary>
        private void __Render__control1(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            parameterContainer.Controls[0].RenderControl(__w);
            // Copies 874 bytes from offset 0 of the registered string resource; this only works
            // after FrameworkInitialize has set the resource pointer.
            this.WriteUTF8ResourceString(__w, 0, 874, true);
            // The client ID is written at render time because naming containers can change it from
            // the server ID "octooltip".
            __w.Write(this.octooltip.ClientID);
            // The closing quote and parenthesis finish the call that the resource text leaves
            // open, and the literal ends the script block.
            __w.Write("\');\r\n        //        tooltip.hide();\r\n        //return false;\r\n    }\r\n</script>\r\n\r\n");

            // Controls[1] is pnlReport, so the report UI always comes after the script.
            parameterContainer.Controls[1].RenderControl(__w);
            __w.Write("\r\n");
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {

            // The base initialization runs first, so the control is set up before the resource
            // pointer and children are added.
            base.FrameworkInitialize();

            // Must run before any render, because __Render__control1 reads from this resource at
            // offset 0.
            this.SetStringResourcePointer(general_reports_controls_rdlreportviewer_ascx.__stringResource, 0);

            this.__BuildControlTree(this);
        }
    }
}

namespace __ASP {
    /// <summary>
    /// Holds a factory method that creates the report-viewer control without any instance of its
    /// own.
    /// </summary>
    internal class FastObjectFactory_app_web_rdlreportviewer_ascx_ca9a8d23 {
        
        /// <summary>
        /// The private constructor keeps this holder from being instantiated; only its static
        /// method is meant to be used.
        /// </summary>
        private FastObjectFactory_app_web_rdlreportviewer_ascx_ca9a8d23() {
        }

        /// <summary>
        /// Each call returns a new control through the parameterless constructor, so every instance
        /// gets its own freshly built child tree.
        /// </summary>
        private static object Create_ASP_general_reports_controls_rdlreportviewer_ascx() {
            return new ASP.general_reports_controls_rdlreportviewer_ascx();
        }
    }
}
