/*
 * Lists the documents that belong to one app id in a Telerik grid. The host supplies a shared
 * DataView in dv and the app id in aId. At PreRender the control filters that view and binds the
 * grid. getCheckedStatus lets the host read back the ids of the rows the user ticked, and
 * lnkName_Click streams a clicked document to the client.
 */
using System;
using System.Data;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Text;

using Telerik.Web.UI;

using LorriLia.Utils;
using LorriLia.BusinessLayer.Desktop;
using LorriLia.DBLayer.Desktop;
using LorriLia.Component.Web.UI;

namespace LorriLia.Desktop.DocMgmt
{
	public abstract partial class appsGrid : System.Web.UI.UserControl
	{
		/// <summary>
		/// Used in the row filter; if left at 0, the filter is "appId = 0".
		/// </summary>
		public int aId = 0;
		/// <summary>
		/// Must be set by the host before PreRender; a null view throws there. The RowFilter is set
		/// on this view object itself, so the host's view stays filtered.
		/// </summary>
		public DataView dv;
		protected OCResources ocr = null;
		protected OCGrid grdApps;

		protected void Page_Init(object sender, EventArgs args)
		{
			ocr = new OCResources();

			grdApps.AllowPaging = false;
			grdApps.Columns[1].HeaderText = ocr["File Name"];
			grdApps.Columns[2].HeaderText = ocr["Description"];
			grdApps.Columns[3].HeaderText = ocr["Created By"];
			grdApps.Columns[4].HeaderText = ocr["Created Date"];
		}

		protected string GetFullName(object lastName, object firstName)
		{
			return OCConvert.ToFullName((string)lastName, (string)firstName);
		}

		/// <summary>
		/// Runs late in the page cycle, so the host can set dv and aId during Load or in event
		/// handlers first.
		/// </summary>
		protected void grdApps_PreRender(object o, EventArgs e)
		{
			((GridBoundColumn)grdApps.Columns[4]).DataFormatString = "{0:" + DateTimeConst.MediumDateTimeFormat + "}";
			dv.RowFilter = "appId = " + aId.ToString();
			grdApps.DataSource = dv;

			grdApps.DataBind();
		}

		protected string getSizeStr(object o)
		{
			// The value is scaled by OneKB, and "N0" formats it with group separators and no
			// decimals.
			double d = Convert.ToDouble(o);
			d *= Utils.Constants.OneKB;

			return string.Format("({0}: {1:N0}KB)", ocr["Size"], d);
		}

		/// <summary>
		/// Only Item and AlternatingItem rows are read, so header and footer rows are skipped. The
		/// method returns "" when nothing is ticked; ticked rows with hidden ids 4 and 9 give
		/// "4,9".
		/// </summary>
		public string getCheckedStatus()
		{
			StringBuilder selIds = new StringBuilder();

			for (int i = 0; i < grdApps.Items.Count; i++)
			{
				GridItem item = grdApps.Items[i];
				if ((item.ItemType == GridItemType.AlternatingItem) || (item.ItemType == GridItemType.Item))
				{
					CheckBox chk = (CheckBox) item.FindControl("chkRemove");
					if (!chk.Checked) continue;

					HiddenField hdn = (HiddenField) item.FindControl("hdnId");
					if (selIds.Length > 0) selIds.Append(",");

					selIds.Append(hdn.Value);
				}
			}

			return selIds.ToString();
		}

		protected void lnkName_Click(object sender, EventArgs e)
		{
			LinkButton lnk = (LinkButton) sender;
			// The link's CommandArgument holds the document id, parsed as an int.
			DocumentInfo docInfo = new DocumentDB().GetDocumentInfo(Convert.ToInt32(lnk.CommandArgument));

			ReturnStatus ret = UpDownLoad.DownloadFile(docInfo.DocumentName, docInfo.DocumentPath);
		}

		#region Web Form Designer generated code
		/// <summary>
		/// Handlers are attached before base.OnInit raises Init.
		/// </summary>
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
			this.PreRender += new EventHandler(grdApps_PreRender);
		}
		#endregion
	}
}
