/*
 * Shows an RDL report in the account pages. Init passes the report_id and mid query values to the
 * report viewer control. Load reads mid as a meta entity, selects a menu entry, gives the entity
 * to the menu, and sets the page frame. The frame's application type is derived from that entity.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using LorriLia.General;
using LorriLia.Utils;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.BusinessLayer.Reports;

namespace LorriLia.CRM.Accounts
{
    public partial class ViewReport : OCPage
    {
        protected string helpurl=string.Empty;
        protected OCResources ocr;
        MetaConstants.MetaEntity me;
        int externalId;

        protected void Page_Init(object sender, EventArgs e)
        {
            // Convert.ToInt32 turns a missing query value into 0 and throws FormatException on
            // non-numeric text. These ids are set in Init so the viewer has them before its own
            // Load.
            this.repViewer1.reportId = Convert.ToInt32(Request.QueryString["report_id"]);
            this.repViewer1.secId = Convert.ToInt32(Request.QueryString["mid"]);
        }
        protected void Page_Load(object sender, EventArgs e)
        {
            ocr = new OCResources();
            // The same mid value that the viewer receives as secId is cast here to the meta entity
            // enum.
            me = (MetaConstants.MetaEntity)Convert.ToInt32(Request.QueryString["mid"]);
            externalId = Convert.ToInt32(Request.QueryString["eid"]);
            menuup.Select(4);
            menuup.Me = me;
            helpurl = BusinessLayer.Framework.Constants.GetHelpUrl("accounts.using_accounts.account_reports.html#accounts.using_accounts.account_reports.viewing_reports");
             this.SetFramework(false, (int)MetaConstants.GetApplicationTypeFromMetaEntity(me), "RDL Reports", helpurl, "");
        }

        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Load += new EventHandler(Page_Load);
            this.Init += new EventHandler(Page_Init);
        }
    }
}
