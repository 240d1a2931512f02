using System;
using System.Data;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using LorriLia.Utils;
using LorriLia.DBLayer.Desktop;
using LorriLia.Component.Web.UI;

namespace LorriLia.Desktop.DocMgmt
{
	public partial class AddressLink : System.Web.UI.UserControl
	{
		/// <summary>
		/// -1 is the folder id that the root link uses.
		/// </summary>
		public int FolderId = -1;
		protected OCResources ocr = null;
		protected HyperLink hypRoot;
		protected Repeater rptRoot;

		protected void Page_Init(object sender, EventArgs e)
		{
			ocr = new OCResources();
			hypRoot.NavigateUrl = ocr.AppPath("Desktop/DocMgmt/view.aspx?fid=-1");
		}

		/// <summary>
		/// Data is bound in PreRender so that a FolderId set by the parent page during Load is
		/// already in place.
		/// </summary>
		protected void Page_PreRender(object sender, EventArgs e)
		{
			LoadData();
		}

		protected void LoadData()
		{
			// Each row is one level of the breadcrumb path, and the last row is the current
			// folder.
			DataSet ds = new DocumentDB().GetAddressLinks(FolderId);
			if (!ds.IsEmpty())
			{
				rptRoot.DataSource = ds.Tables[0].DefaultView;

				rptRoot.DataBind();
				rptRoot.Visible = true;

				// Get the last instance which corresponds to Current folder
				RepeaterItem ri = rptRoot.Items[ds.Tables[0].Rows.Count - 1];
				HyperLink hyp = (HyperLink) ri.FindControl("hypItem");
				hyp.Visible = false;

				Label lbl = (Label) ri.FindControl("lblItem");
				lbl.Visible = true;
			}
		}

		/// <summary>
		/// The id object is formatted straight into the query string.
		/// </summary>
		protected string GetNavigateUrl(object oFolderId)
		{
			return ocr.AppPath("Desktop/DocMgmt/view.aspx?fid=" + oFolderId);
		}

		#region Web Form Designer generated code
		override protected void OnInit(EventArgs e)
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
		protected void InitializeComponent()
		{
			this.Init += new EventHandler(Page_Init);
			this.PreRender += new EventHandler(Page_PreRender);
		}
		#endregion
	}
}
