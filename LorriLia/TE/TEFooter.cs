/*
 * Binds a footer repeater to a data view at pre-render and gives its template a running column
 * counter and a column span that grows with the optional payroll and custom columns. The host sets
 * dv and the IsShow flags before pre-render, and the resources object is created at Init so
 * templates can use it while binding.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using LorriLia.Utils;
using System.Data;

namespace LorriLia.TE
{

	public class TEFooter : System.Web.UI.UserControl
	{
		public DataView dv;

		public bool IsShowPayroll = false;
		public bool IsShowCustom_1 = false;
		public bool IsShowCustom_2 = false;
		public bool IsShowCustom_3 = false;

		protected OCResources ocr;
		protected int columnNumber = 0;
		protected Repeater rptFooterList;

		protected void Page_Init(object sender, EventArgs e)
		{
			ocr = new OCResources();
		}

		protected void Page_PreRender(object sender, EventArgs e)
		{
			rptFooterList.DataSource = dv;
			rptFooterList.DataBind();
		}
		protected string GetColumnNumber()
		{
			// Returns the value before incrementing, so successive calls yield "0", "1", "2"; the
			// count belongs to this control instance and restarts on each request.
			string s = columnNumber.ToString();
			columnNumber++;
			return s;
		}
		protected int GetColSpan()
		{
			// Two base columns, or three with payroll, plus one per shown custom field; e.g.
			// payroll and Custom_1 only gives 3 + 1 = 4.
			int span = IsShowPayroll ? 3 : 2;
			span += IsShowCustom_1 ? 1 : 0;
			span += IsShowCustom_2 ? 1 : 0;
			span += IsShowCustom_3 ? 1 : 0;
			return span;
		}
		protected void OnFooterListItemCreated(object sender, RepeaterItemEventArgs e)
		{

		}
		protected override void OnInit(EventArgs e)
		{
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			InitializeComponent();
			base.OnInit(e);
		}
		
		/// <summary>
		///		Required method for Designer support - do not modify
		///		the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{    
			this.Init += new System.EventHandler(this.Page_Init);
			this.PreRender += new System.EventHandler(this.Page_PreRender);
			this.rptFooterList.ItemCreated += new System.Web.UI.WebControls.RepeaterItemEventHandler(this.OnFooterListItemCreated);

		}

	}
}
