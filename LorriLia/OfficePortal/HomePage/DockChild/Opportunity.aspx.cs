using System;
using System.Data;
using System.Web.UI.WebControls;
using LorriLia.Utils;
using LorriLia.BusinessLayer.Framework.Dock;

using LorriLia.DBLayer.OfficePortal;

namespace LorriLia.OfficePortal.HomePage.DockChild
{
	/// <summary>
	/// Desktop to display list of CRM Opportunities.
	/// </summary>
	public class Opportunity : DockBase
	{
		/// <summary>
		/// Dock widget that lists the group's latest CRM opportunities with links to each one.
		/// </summary>
		protected Literal litNothing;
		protected Repeater rpt;
		protected HyperLink hypViewAll;
		protected Literal litNoEntry;
		OCResources ocr = new OCResources();

		/// <summary>
		/// Called when the page initializes.
		/// </summary>
		/// <param name="sender">Object that raises this event.</param>
		/// <param name="e">EventArgs.</param>
		protected void Page_Init(object sender, EventArgs e)
		{
			ocr = new OCResources();
		}

		/// <summary>
		/// Called when the page is loaded.
		/// </summary>
		/// <param name="sender">Object that raises this event.</param>
		/// <param name="e">EventArgs.</param>
		protected void Page_Load(object sender, EventArgs e)
		{
			// Binds only on the first request; postbacks rely on the repeater's view state.
			if (!Page.IsPostBack)
			{
				PortletDB portletDB = new PortletDB();

				DataSet ds = portletDB.GetLatestOpportunities(SessionSettings.GroupId);
				// With no rows, shows the empty text and hides "View all"; otherwise it does the
				// reverse and binds the repeater.
				if (ds.Tables[0].Rows.Count == 0)
				{
					litNoEntry.Text = ocr["[No Contact(s)]"];
					litNoEntry.Visible = true;
					hypViewAll.Visible = false;
				}
				else
				{
					litNoEntry.Visible = false;
					hypViewAll.Visible = true;
					// The mid value 12 must match the one used in GetUrl so both links go to the
					// same module.
					hypViewAll.NavigateUrl = string.Format("{0}?mid={1}", ocr.AppPath("crm/opportunities/list.aspx"), 12);
					rpt.DataSource = ds.Tables[0];
					rpt.DataBind();
				}
			}
		}

		/// <summary>
		/// Returns the URL to view CRM Opportunity information.
		/// </summary>
		/// <param name="o">Opportunity id.</param>
		/// <returns>URL to view CRM Opportunity information.</returns>
		protected new string GetUrl(object o)
		{
			// The opportunity id must convert to an int; DBNull or non-numeric values make
			// Convert.ToInt32 throw.
			return string.Format("{0}?mid={1}&eid={2}&pkey={3}", ocr.AppPath("crm/opportunities/opportunity.aspx"), 12, SessionSettings.GroupId, Convert.ToInt32(o));
		}

		/// <summary>
		/// Returns the next tentative sale date in format.
		/// </summary>
		/// <param name="o">Next Tentative Sale Date</param>
		/// <returns>Date in Format.</returns>
		protected string GetFormatDate(object o)
		{
			// A missing tentative sale date gives an empty string instead of throwing on
			// conversion.
			if (Convert.IsDBNull(o))
				return string.Empty;
			else
				return Convert.ToDateTime(o).ToString(DateTimeConst.MediumDateFormat);
		}

		/// <summary>
		/// Called when class was inited.
		/// </summary>
		/// <param name="e">EventArgs.</param>
		protected override void OnInit(EventArgs e)
		{
			InitializeComponent();
			base.OnInit(e);
		}

		/// <summary>
		/// Wires the page events.
		/// </summary>
		private void InitializeComponent()
		{
			this.Load += new System.EventHandler(this.Page_Load);
			this.Init += new System.EventHandler(this.Page_Init);
		}
	}
}
