using System;
using System.Data;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Telerik.Web.UI;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.Component.Web.UI;
using LorriLia.DBLayer.Metabase;
using LorriLia.Utils;

namespace LorriLia.General.Metabase
{
    /// <summary>
    /// The opportunities of a meta record, shown among its children: the list and a link to a new
    /// one. Written from what Children sets, after its neighbour Competitor; no part holds its
    /// markup, so the grid shows the columns the list returns.
    /// </summary>
    public class Opportunity : System.Web.UI.UserControl
    {
        protected HtmlGenericControl divOpportunityHeader;
        protected HtmlGenericControl imgOpportunity;
        protected HyperLink hypNewOpportunity;
        protected OCGrid grdOpportunities;

        protected OCResources ocr;
        public MetaQueryString Mqs;
        public bool ReadOnly = false;
        public bool IsPrint = false;

        protected override void OnInit(EventArgs e)
        {
            this.Load += new EventHandler(this.Page_Load);
            this.grdOpportunities.PageIndexChanged += new GridPageChangedEventHandler(this.grdOpportunities_PageIndexChanged);
            base.OnInit(e);
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            ocr = new OCResources();
            imgOpportunity.InnerHtml = "<i class=\"icon-oc-add ImgIcon\"></i>";
            imgOpportunity.Visible = hypNewOpportunity.Visible = !(ReadOnly || IsPrint);
            hypNewOpportunity.NavigateUrl = Mqs.ToString(ocr.AppPath("general/metabase/newOpportunity.aspx")) + "&childMe=" + ((int)MetaConstants.MetaEntity.Opportunity).ToString();
            LoadInitialize();
            grdOpportunities.PageSize = Constants.MetaChildrenGridPageSize;
        }

        private void LoadInitialize()
        {
            DataView dv = new MetaDB().GetMetaChildInfo(Mqs.Me, (int)MetaConstants.MetaEntity.Opportunity, Mqs.ExternalId, Mqs.PrimaryKey).Tables[0].DefaultView;
            grdOpportunities.DataSource = dv;
            grdOpportunities.DataBind();
        }

        private void grdOpportunities_PageIndexChanged(object sender, GridPageChangedEventArgs e)
        {
            ((OCGrid)sender).CurrentPageIndex = e.NewPageIndex;
            LoadInitialize();
        }
    }
}

namespace ASP
{
    /// <remarks>The compiled markup of /General/Metabase/Opportunity.ascx (no part holds it): header
    /// with the new link, and the grid.</remarks>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class general_metabase_opportunity_ascx : global::LorriLia.General.Metabase.Opportunity
    {
        public general_metabase_opportunity_ascx()
        {
            this.AppRelativeVirtualPath = "~/General/Metabase/Opportunity.ascx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            IParserAccessor p = this;
            this.divOpportunityHeader = new HtmlGenericControl("div") { ID = "divOpportunityHeader" };
            this.divOpportunityHeader.Controls.Add(new LiteralControl("<h3 style=\"padding:0px !important; border-bottom: 0 !important; margin-bottom: 0px;\">Opportunities</h3>"));
            this.imgOpportunity = new HtmlGenericControl("span") { ID = "imgOpportunity" };
            this.hypNewOpportunity = new HyperLink() { ID = "hypNewOpportunity", Text = "New Opportunity" };
            this.divOpportunityHeader.Controls.Add(this.imgOpportunity);
            this.divOpportunityHeader.Controls.Add(this.hypNewOpportunity);
            p.AddParsedSubObject(this.divOpportunityHeader);
            this.grdOpportunities = new OCGrid() { ID = "grdOpportunities", CssClass = "ocGrid", AutoGenerateColumns = true, AllowPaging = true, Width = Unit.Percentage(100) };
            this.grdOpportunities.ApplyStyleSheetSkin(this.Page);
            p.AddParsedSubObject(this.grdOpportunities);
        }
    }
}
