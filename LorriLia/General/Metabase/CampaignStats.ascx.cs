/*
 * Shows the delivery counts of one email campaign and makes each count clickable. Page_Load reads
 * a single stats row for CampaignMetaId and writes each counter into its link label, showing
 * DBNull as 0. It then gives each header cell and value cell an onclick that calls the client-side
 * tdClick function with a campaign history URL filtered by status. The host must set
 * CampaignMetaId, TemplateId and mqs before Load, because Page_Load and SetNavigateUrl read them.
 */
using System;
using System.Data;
using System.Web.UI.HtmlControls;
using LorriLia.BusinessLayer.Integration;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.DBLayer.Metabase;
using LorriLia.Utils;

namespace LorriLia.General.Metabase
{
    public class CampaignStats : System.Web.UI.UserControl
    {
        /// <summary>
        /// Key of the campaign whose stats are read in Page_Load.
        /// </summary>
        public int CampaignMetaId;
        /// <summary>
        /// Appended to every history URL as tId.
        /// </summary>
        public int TemplateId;
        private OCResources ocr;
        /// <summary>
        /// Builds the base of the history URL; it has to be assigned by the host.
        /// </summary>
        public MetaQueryString mqs;

        protected HtmlTableCell tdTotal;
        protected HtmlTableCell tdQueued;
        protected HtmlTableCell tdSent;
        protected HtmlTableCell tdDelivered;
        protected HtmlTableCell tdOpened;
        protected HtmlTableCell tdBounced;
        protected HtmlTableCell tdComplaint;
        protected HtmlTableCell tdFailed;
        protected HtmlTableCell tdTotalVal;
        protected System.Web.UI.WebControls.HyperLink lblTotal;
        protected HtmlTableCell tdQueuedVal;
        protected System.Web.UI.WebControls.HyperLink lblQueued;
        protected HtmlTableCell tdSentVal;
        protected System.Web.UI.WebControls.HyperLink lblSent;
        protected HtmlTableCell tdDeliveredVal;
        protected System.Web.UI.WebControls.HyperLink lblDelivered;
        protected HtmlTableCell tdOpenedVal;
        protected System.Web.UI.WebControls.HyperLink lblOpened;
        protected HtmlTableCell tdBouncedVal;
        protected System.Web.UI.WebControls.HyperLink lblBounced;
        protected HtmlTableCell tdComplaintVal;
        protected System.Web.UI.WebControls.HyperLink lblComplaint;
        protected HtmlTableCell tdFailedVal;
        protected System.Web.UI.WebControls.HyperLink lblFailed;

        protected void Page_Load(object sender, EventArgs e)
        {
            // Created before the SetNavigateUrl calls, which need ocr.AppPath.
            ocr = new OCResources();
            // Expects at least one row in the first table, since every count is read from row 0.
            DataSet ds = new CampaignDB().GetCampaignStats(CampaignMetaId);

            lblTotal.Text = OCConvert.ReplaceDBNull(ds.Tables[0].Rows[0]["total"], 0).ToString();
            lblSent.Text = OCConvert.ReplaceDBNull(ds.Tables[0].Rows[0]["sent"], 0).ToString();
            lblQueued.Text = OCConvert.ReplaceDBNull(ds.Tables[0].Rows[0]["queued"], 0).ToString();
            lblDelivered.Text = OCConvert.ReplaceDBNull(ds.Tables[0].Rows[0]["delivered"], 0).ToString();
            lblBounced.Text = OCConvert.ReplaceDBNull(ds.Tables[0].Rows[0]["bounced"], 0).ToString();
            lblComplaint.Text = OCConvert.ReplaceDBNull(ds.Tables[0].Rows[0]["complaint"], 0).ToString();
            lblOpened.Text = OCConvert.ReplaceDBNull(ds.Tables[0].Rows[0]["opened"], 0).ToString();
            lblFailed.Text = OCConvert.ReplaceDBNull(ds.Tables[0].Rows[0]["failed"], 0).ToString();

            // "all" is the filter for the total, and the other cells pass the SmtpStatus name, so
            // SmtpStatus.Bounced gives status=Bounced.
            SetNavigateUrl(tdTotal, tdTotalVal, "all");
            SetNavigateUrl(tdSent, tdSentVal, SmtpStatus.Sent.ToString());
            SetNavigateUrl(tdQueued, tdQueuedVal, SmtpStatus.Queued.ToString());
            SetNavigateUrl(tdDelivered, tdDeliveredVal, SmtpStatus.Delivered.ToString());
            SetNavigateUrl(tdOpened, tdOpenedVal, SmtpStatus.Opened.ToString());
            SetNavigateUrl(tdBounced, tdBouncedVal, SmtpStatus.Bounced.ToString());
            SetNavigateUrl(tdComplaint, tdComplaintVal, SmtpStatus.Complaint.ToString());
            SetNavigateUrl(tdFailed, tdFailedVal, SmtpStatus.Failed.ToString());
        }

        /// <summary>
        /// Both cells of a column get the same handler, so either one opens the filtered list. With
        /// TemplateId 7 and status Sent, the URL ends in &amp;mode=1&amp;tId=7&amp;status=Sent.
        /// </summary>
        private void SetNavigateUrl(HtmlTableCell topTd, HtmlTableCell bottomTd, string status)
        {
            string url = this.mqs.ToString(ocr.AppPath("CRM/campaign/CHistory.aspx")) + $"&mode=1&tId={TemplateId}";
            topTd.Attributes.Add("onclick", "javascript:tdClick('" + url + "&status=" + status + "')");
            bottomTd.Attributes.Add("onclick", "javascript:tdClick('" + url + "&status=" + status + "')");
        }

        /// <summary>
        /// The Load handler is attached before base.OnInit runs.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Load += new EventHandler(Page_Load);
        }
    }
}
