namespace ASP {
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;

    /// <remarks>The compiled markup of /General/Metabase/CampaignStats.ascx, which no part holds (the campaign
    /// page's code-behind fills its csCampaignStats): a table of the campaign's e-mail counts, one column a
    /// status (total, queued, sent, delivered, opened, bounced, complaint, failed), its name above its count;
    /// a click on either opens the campaign history of that status.</remarks>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class general_metabase_campaignstats_ascx : global::LorriLia.General.Metabase.CampaignStats {

        public general_metabase_campaignstats_ascx() {
            this.AppRelativeVirtualPath = "~/General/Metabase/CampaignStats.ascx";
        }

        protected override bool SupportAutoEvents {
            get { return false; }
        }

        private static HtmlTableCell Cell(string id, Control content) {
            var cell = new HtmlTableCell() { ID = id };
            cell.Attributes["style"] = "cursor: pointer; text-align: center; padding: 2px 6px";
            cell.Controls.Add(content);
            return cell;
        }

        private void __BuildControlTree(general_metabase_campaignstats_ascx __ctrl) {
            var table = new HtmlTable();
            table.Attributes["class"] = "metaTags";
            var names = new HtmlTableRow();
            var counts = new HtmlTableRow();
            table.Rows.Add(names);
            table.Rows.Add(counts);
            names.Cells.Add(this.tdTotal = Cell("tdTotal", new LiteralControl("Total")));
            names.Cells.Add(this.tdQueued = Cell("tdQueued", new LiteralControl("Queued")));
            names.Cells.Add(this.tdSent = Cell("tdSent", new LiteralControl("Sent")));
            names.Cells.Add(this.tdDelivered = Cell("tdDelivered", new LiteralControl("Delivered")));
            names.Cells.Add(this.tdOpened = Cell("tdOpened", new LiteralControl("Opened")));
            names.Cells.Add(this.tdBounced = Cell("tdBounced", new LiteralControl("Bounced")));
            names.Cells.Add(this.tdComplaint = Cell("tdComplaint", new LiteralControl("Complaint")));
            names.Cells.Add(this.tdFailed = Cell("tdFailed", new LiteralControl("Failed")));
            counts.Cells.Add(this.tdTotalVal = Cell("tdTotalVal", this.lblTotal = new HyperLink() { ID = "lblTotal" }));
            counts.Cells.Add(this.tdQueuedVal = Cell("tdQueuedVal", this.lblQueued = new HyperLink() { ID = "lblQueued" }));
            counts.Cells.Add(this.tdSentVal = Cell("tdSentVal", this.lblSent = new HyperLink() { ID = "lblSent" }));
            counts.Cells.Add(this.tdDeliveredVal = Cell("tdDeliveredVal", this.lblDelivered = new HyperLink() { ID = "lblDelivered" }));
            counts.Cells.Add(this.tdOpenedVal = Cell("tdOpenedVal", this.lblOpened = new HyperLink() { ID = "lblOpened" }));
            counts.Cells.Add(this.tdBouncedVal = Cell("tdBouncedVal", this.lblBounced = new HyperLink() { ID = "lblBounced" }));
            counts.Cells.Add(this.tdComplaintVal = Cell("tdComplaintVal", this.lblComplaint = new HyperLink() { ID = "lblComplaint" }));
            counts.Cells.Add(this.tdFailedVal = Cell("tdFailedVal", this.lblFailed = new HyperLink() { ID = "lblFailed" }));
            ((IParserAccessor)__ctrl).AddParsedSubObject(table);
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
