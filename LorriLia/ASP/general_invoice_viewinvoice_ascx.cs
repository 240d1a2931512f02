namespace ASP
{
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;
    using global::Telerik.Web.UI;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// User control class for ~/General/Invoice/ViewInvoice.ascx, which the first commit does not
    /// hold compiled: the controls of its markup (LorriLia/General/Invoice/ViewInvoice.ascx).
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class general_invoice_viewinvoice_ascx : global::LorriLia.General.Invoice.ViewInvoice
    {
        public general_invoice_viewinvoice_ascx()
        {
            AppRelativeVirtualPath = "~/General/Invoice/ViewInvoice.ascx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        private static OcButton Button(string id, string toolTip, string icon)
        {
            var button = new OcButton { ID = id, CssClass = "m-t-0", EnableViewState = false, ToolTip = toolTip, ButtonType = RadButtonType.StandardButton };
            button.ContentTemplate = new CompiledTemplateBuilder(c => Add(c, "\r\n<i class=\"" + icon + " buttonBarIcon\"></i>&nbsp;\r\n"));
            return button;
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            RadAjaxManager1 = new OCAjaxManager { ID = "RadAjaxManager1" };
            var setting = new AjaxSetting("btnAddNote");
            setting.UpdatedControls.Add(new AjaxUpdatedControl("tblNotes", "OCAjaxLoadingPanel1"));
            setting.UpdatedControls.Add(new AjaxUpdatedControl("error", "OCAjaxLoadingPanel1"));
            RadAjaxManager1.AjaxSettings.Add(setting);
            OCAjaxLoadingPanel1 = new OCAjaxLoadingPanel { ID = "OCAjaxLoadingPanel1" };
            var notify = new usercontrol_notify_ascx();
            error = notify;
            notify.InitializeAsUserControl(Page);
            notify.ID = "error";
            notify.Visible = false;

            litNote = new Literal { ID = "litNote", Text = "Note:" };
            infoImg = new HtmlGenericControl("div") { ID = "infoImg" };
            infoImg.Attributes["style"] = "cursor: pointer; display: inline-block;";
            ttInfo = new OCToolTip { ID = "ttInfo", IsClientID = true, ShowEvent = ToolTipShowEvent.OnClick, OnClientBeforeShow = "ShowToolTip" };
            Add(ttInfo, "\r\n<div style=\"margin: 10px;\">\r\nNotes can be used to exchange information between the <strong>Supplier</strong> and <strong>Buyer.</strong>\r\n"
                + "Buyer may also use this field to enter <strong>Disputes.</strong>\r\n</div>\r\n");
            txtNotes = new TextBox { ID = "txtNotes", TextMode = TextBoxMode.MultiLine, Columns = 100, Rows = 1, Width = Unit.Pixel(542) };
            btnAddNote = Button("btnAddNote", "Send Note", "icon-oc-send");
            btnAddNote.Attributes["alternatetext"] = "Send Note";
            btnClear = Button("btnClear", "Clear Note", "icon-oc-clear");
            btnClear.CssClass = "m-t-0 m-l-0";
            btnClear.AutoPostBack = false;
            btnClear.OnClientClicking = "transferWindow";

            var noteCell = new HtmlTableCell();
            noteCell.Attributes["class"] = "p-t-8 p-b-8 d-flex items-center";
            Add(noteCell, "\r\n<div>\r\n", litNote, "\r\n", infoImg, "\r\n", ttInfo, "\r\n</div>\r\n<div>\r\n", txtNotes,
                "\r\n</div>\r\n<div>\r\n", btnAddNote, "\r\n", btnClear, "\r\n</div>\r\n");
            var noteRow = new HtmlTableRow();
            noteRow.Cells.Add(noteCell);

            divPastNotes = new HtmlGenericControl("div") { ID = "divPastNotes" };
            divPastNotes.Attributes["class"] = "boxBorder";
            divPastNotes.Attributes["style"] = "overflow: auto; width: 650px !important; height: 80px !important;";
            var pastCell = new HtmlTableCell();
            pastCell.Attributes["class"] = "p-t-16";
            Add(pastCell, "\r\n<div class=\"oc-subheader\">Past Notes :</div>\r\n", divPastNotes, "\r\n");
            trPastNotes = new HtmlTableRow { ID = "trPastNotes" };
            trPastNotes.Cells.Add(pastCell);

            tblNotes = new HtmlTable { ID = "tblNotes" };
            tblNotes.Rows.Add(noteRow);
            tblNotes.Rows.Add(trPastNotes);

            mediumTrustWarning = new HtmlGenericControl("div") { ID = "mediumTrustWarning", Visible = false };
            mediumTrustWarning.Attributes["style"] = "color: red";
            Add(mediumTrustWarning, "\r\n*** Invoice viewing is not supported in this mode ***\r\n<br />\r\n<br />\r\n");
            ReportViewer1 = new global::Microsoft.Reporting.WebForms.ReportViewer
            {
                ID = "ReportViewer1",
                AsyncRendering = true,
                SizeToReportContent = true,
                ExportContentDisposition = global::Microsoft.Reporting.WebForms.ContentDisposition.AlwaysAttachment,
                ZoomPercent = 100,
                Width = Unit.Percentage(100)
            };

            Add(this, "\r\n<!DOCTYPE html>\r\n\r\n<script type=\"text/javascript\" src=\"jquery.js\"></script>\r\n\r\n<script type=\"text/javascript\" language=\"javascript\">\r\n\r\n"
                + "    function clearNote(txtNotes) {\r\n        document.getElementById(txtNotes).value = '';\r\n    }\r\n</script>\r\n\r\n",
                RadAjaxManager1, "\r\n", OCAjaxLoadingPanel1, "\r\n", notify, "\r\n<table>\r\n<tr>\r\n<td>\r\n", tblNotes,
                "\r\n</td>\r\n</tr>\r\n<tr>\r\n<td colspan=\"2\" class=\"p-t-16\">\r\n", mediumTrustWarning, "\r\n", ReportViewer1,
                "\r\n</td>\r\n</tr>\r\n</table>\r\n");
        }
    }
}
