/*
 * Shows the current user's opportunities for the session group in a dock panel. Page_Load fetches
 * them from PortletDB once, on the first request, and either shows the empty message or binds the
 * first table to the repeater and points the view-all link at the opportunity list. For each bound
 * row the markup calls GetUrl for the detail link and GetFormatDate for the date, both relying on
 * ocr and the session's group. OnInit attaches Page_Init and Page_Load.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using LorriLia.BusinessLayer.Metabase;
using LorriLia.BusinessLayer.Framework.Dock;
using LorriLia.DBLayer.OfficePortal;
using LorriLia.Utils;

namespace LorriLia.OfficePortal.HomePage.DockChild
{
    public partial class MyOpportunity : DockBase
    {
        OCResources ocr = new OCResources();

        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            // Binds only on the first request; on a postback the repeater is rebuilt from view
            // state.
            if (!Page.IsPostBack)
            {
                PortletDB portletDB = new PortletDB();

                // The rows are limited to the session's group and user; only the first table of
                // the returned set is read.
                DataSet ds = portletDB.GetMyOpportunities(SessionSettings.GroupId, SessionSettings.UserId);

                //no of rows
                if (ds.Tables[0].Rows.Count == 0)
                {
                    litNoEntry.Text = ocr["[No Contact(s)]"];
                    litNoEntry.Visible = true;
                    // With no rows the view-all link is hidden and the repeater is never bound.
                    hypViewAll.Visible = false;
                }
                else
                {
                    litNoEntry.Visible = false;
                    hypViewAll.Visible = true;
                    // The mid value is the numeric Opportunity entity id, so the list page opens
                    // on opportunities.
                    hypViewAll.NavigateUrl = String.Format("{0}?mid={1}", ocr.AppPath("crm/opportunities/list.aspx"), (int)MetaConstants.MetaEntity.Opportunity);

                    rpt.DataSource = ds.Tables[0];
                    rpt.DataBind();
                }
            }
        }

        protected string GetUrl(object o)
        {
            // Example: group 7, key 42 gives opportunity.aspx?mid=<Opportunity id>&eid=7&pkey=42.
            return String.Format("{0}?mid={1}&eid={2}&pkey={3}",
                                 ocr.AppPath("crm/opportunities/opportunity.aspx"),
                                 (int)MetaConstants.MetaEntity.Opportunity,
                                 SessionSettings.GroupId,
                                 (Convert.ToInt32(o)));
        }

        protected string GetFormatDate(object o)
        {
            // A null value converts to DateTime.MinValue and is formatted; a DBNull or non-date
            // value throws.
            return Convert.ToDateTime(o).ToString(DateTimeConst.MediumDateFormat);
        }

        #region Web Form Designer generated code
        override protected void OnInit(EventArgs e)
        {
            // InitializeComponent must run before base.OnInit, which raises Init, or Page_Init
            // would not be called.
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(Page_Load);
            this.Init += new System.EventHandler(Page_Init);
        }
        #endregion
    }
}
