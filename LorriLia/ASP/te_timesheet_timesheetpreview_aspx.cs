namespace ASP
{
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using static global::ASP.ParsedContent;
    using static global::ASP.TimesheetPageParts;
    using global::LorriLia.Component.Web.UI;

    /// <summary>
    /// Page class for ~/TE/Timesheet/TimesheetPreview.aspx (the print preview of one timesheet, tid in
    /// the query string), which no part holds: the controls of its markup (LorriLia/TE/Timesheet/TimesheetPreview.aspx)
    /// that its code-behind uses, on the popup master: the timesheet's labels, the hours by day and by
    /// date (with the headers and cells the code finds), the attachments, the time off, the last action
    /// and comments, and the close buttons.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class te_timesheet_timesheetpreview_aspx : global::LorriLia.TE.Timesheet.TimesheetPreview, System.Web.SessionState.IRequiresSessionState
    {
        public te_timesheet_timesheetpreview_aspx()
        {
            AppRelativeVirtualPath = "~/TE/Timesheet/TimesheetPreview.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        private static void Cells(Control row, params Control[] cells)
        {
            foreach (Control cell in cells)
                Add(row, "<td>", cell, "</td>");
        }

        /// <summary>The payroll cell of a row, which the code hides when the group shows no payroll.</summary>
        private static HtmlTableCell Pay(string id, Control content)
        {
            var cell = new HtmlTableCell { ID = id };
            cell.Controls.Add(content);
            return cell;
        }

        /// <summary>A repeater rendering a table: its header row, a row an item.</summary>
        private static Repeater Table(string id, BuildTemplateMethod header, BuildTemplateMethod item)
        {
            return new Repeater
            {
                ID = id,
                HeaderTemplate = new CompiledTemplateBuilder(c => { Add(c, "\r\n<table border=\"1\" class=\"previewTable\">\r\n<tr>"); header(c); }),
                ItemTemplate = new CompiledTemplateBuilder(item),
                FooterTemplate = new CompiledTemplateBuilder(c => Add(c, "\r\n</table>")),
            };
        }

        private static OcSmallButton Close(string id, string icon)
        {
            var button = new OcSmallButton { ID = id, Text = "Close", EnableViewState = false, AutoPostBack = false, OnClientClicking = "transferWindow" };
            button.Icon.PrimaryIconUrl = "~/images/icons/Small/" + icon;
            return button;
        }

        private void BuildContent(Control container)
        {
            ZenreNoResource1 = Zenre();
            lblUserName = new Label { ID = "lblUserName" };
            lblDesignation = new Label { ID = "lblDesignation" };
            lblOrganization = new Label { ID = "lblOrganization" };
            lblGroupName = new Label { ID = "lblGroupName" };
            lblFromDate = new Label { ID = "lblFromDate" };
            lblToDate = new Label { ID = "lblToDate" };
            lblBillableAmount = new Label { ID = "lblBillableAmount" };
            lblNonBillableAmount = new Label { ID = "lblNonBillableAmount" };
            lblGrandTotal = new Label { ID = "lblGrandTotal" };
            litComments = new Literal { ID = "litComments" };
            rowComments = Row(litComments);
            rowComments.ID = "rowComments";
            rptTimesheetDetails = Table("rptTimesheetDetails", c =>
            {
                Cells(c, new Label { ID = "lblAcntProject" }, new Label { ID = "lblTask" });
                Add(c, Pay("TDpayColumn", new LiteralControl("Payroll")), LabelCells("rptInner", "lblDate"), "</tr>");
            }, c =>
            {
                Add(c, "\r\n<tr>");
                Cells(c, new Label { ID = "lblAcntProjectName" }, new Label { ID = "lblTaskName" });
                Add(c, Pay("TDpayValue", new Label { ID = "lblPayrollValue" }), LabelCells("rptInnerHours", "lblHrs"), "</tr>");
            });
            rptBottom = Table("rptBottom", c =>
            {
                Add(c, "<td>Dates</td><td>Hours</td>");
                Cells(c, new Label { ID = "lblAcntProject" }, new Label { ID = "lblTask" });
                Add(c, Pay("TDpayColumn", new LiteralControl("Payroll")), "<td>Details</td><td>Billables</td></tr>");
            }, c =>
            {
                Add(c, "\r\n<tr>");
                Cells(c, new Label { ID = "lblTaskDate" }, new Label { ID = "lblHoursValue" }, new Label { ID = "lblAcntProjectName" }, new Label { ID = "lblTaskName" });
                Add(c, Pay("TDpayValue", new Label { ID = "lblPayrollValue" }));
                Cells(c, new Label { ID = "lblTimesheetDetails" }, new Label { ID = "lblIsBillable" });
                Add(c, "</tr>");
            });
            rptAttachmentHeading = Row(new LiteralControl("Attachments"));
            rptAttachmentHeading.ID = "rptAttachmentHeading";
            rptAttachmentHeading.Visible = false;
            lblDocumentErrorMsg = new Label { ID = "lblDocumentErrorMsg", ForeColor = System.Drawing.Color.Red, Visible = false };
            rptAttachments = Table("rptAttachments", c => Add(c, "</tr>"), c =>
            {
                Add(c, "\r\n<tr>");
                Cells(c, new LinkButton { ID = "hypFileVal" }, new Label { ID = "lblCreatedByVal" }, new Label { ID = "lblModifiedVal" });
                Add(c, "</tr>");
            });
            ctrlTimeOffList = Uc(this, new general_timesheet_timeofflist_ascx(), "ctrlTimeOffList");
            lblLastAction = new Label { ID = "lblLastAction" };
            hypCancel = Close("hypCancel", "cancel.png");
            hypCancel1 = Close("hypCancel1", "Cancel1.png");
            hypCancel1.Visible = false;
            HtmlTable preview = Rows(new Control[] { lblUserName }, new Control[] { lblDesignation }, new Control[] { lblOrganization }, new Control[] { lblGroupName },
                new Control[] { lblFromDate, lblToDate }, new Control[] { lblBillableAmount }, new Control[] { lblNonBillableAmount }, new Control[] { lblGrandTotal },
                new Control[] { rptTimesheetDetails, rptBottom });
            preview.Rows.Add(rptAttachmentHeading);
            preview.Rows.Add(Row(lblDocumentErrorMsg));
            preview.Rows.Add(Row(rptAttachments));
            preview.Rows.Add(Row(ctrlTimeOffList));
            preview.Rows.Add(Row(lblLastAction));
            preview.Rows.Add(rowComments);
            preview.Rows.Add(Row(hypCancel, hypCancel1));
            Add(container, ZenreNoResource1, preview);
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            MasterPageFile = "~/general/popup.master";
            InitializeCulture();
            AddContentTemplate("popupContent", new CompiledTemplateBuilder(BuildContent));
        }

        public override int GetTypeHashCode()
        {
            return 1774150513;
        }
    }
}
