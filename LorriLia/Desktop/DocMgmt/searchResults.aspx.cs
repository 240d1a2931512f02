/*
 * Shows the results of a document search. Page_Init reads the criteria from the query string built
 * by search.aspx and sets localized grid headers. Page_Load runs DocumentDB.Search on every
 * request, postbacks included, and then shows either the grid or a "no results" label. Paging sets
 * the new page index and runs the same search again. Each document link carries an encrypted,
 * Base64-encoded id that updateKeyword decodes in the reverse order.
 */
using System;
using System.Data;
using System.Web.UI.WebControls;
using Telerik.Web.UI;
using LorriLia.DBLayer.Desktop;
using LorriLia.UserControl;
using LorriLia.BusinessLayer.Security;
using LorriLia.DBLayer.Security;
using LorriLia.Utils;
using LorriLia.General;
using LorriLia.BusinessLayer.Framework;


namespace LorriLia.Desktop.DocMgmt
{
	public class searchResults : OCPage
	{
		protected LorriLia.Utils.OCResources ocr;
		protected int textId;
		protected int sizeId;
		protected int dateId;
		protected string textVal;
		protected double sizeVal;
		protected string FromDate;
		protected string ToDate;
		protected int folderId;
		protected Menus menuup;
		protected LorriLia.UserControl.Notify notifyMsg;
		protected System.Web.UI.HtmlControls.HtmlHead head;
		protected System.Web.UI.HtmlControls.HtmlForm ocform;
		protected LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
		protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
		protected LorriLia.Component.Web.UI.OcButton btnBack;
		protected System.Web.UI.WebControls.Label labNoValue;
		protected LorriLia.Component.Web.UI.OCGrid grdSearch;
		protected LorriLia.Component.Web.UI.OcButton btnOk;

		protected void Page_Init(object sender, System.EventArgs e)
		{
			ocr = new LorriLia.Utils.OCResources();
			// Headers are set by position, so indices 0 to 5 must match the column order in the
			// markup.
			grdSearch.Columns[0].HeaderText = ocr["Document Name"]; 
			grdSearch.Columns[1].HeaderText = ocr["Rev"];
			grdSearch.Columns[2].HeaderText = ocr["Location"];
			grdSearch.Columns[3].HeaderText = ocr["Created By"];
			grdSearch.Columns[4].HeaderText = ocr["Created Date"];
			grdSearch.Columns[5].HeaderText = ocr["Size"] + " (" + ocr["in KB"] + ")";
			// A missing "fldId" gives 0, which Page_Load replaces with Constants.NotAvailable.
			folderId = Convert.ToInt32(Request.QueryString["fldId"]);
			textId = Convert.ToInt32(Request.QueryString["textId"]);
			sizeId = Convert.ToInt32(Request.QueryString["sizeId"]);
			dateId = Convert.ToInt32(Request.QueryString["dateId"]);
			textVal = Request.QueryString["text"];
			// search.aspx sends "0.0" when no size was entered, so this parses to 0.
			sizeVal = Convert.ToDouble(Request.QueryString["size"]);
            FromDate = Request.QueryString["fromDate"];
            ToDate = Request.QueryString["toDate"];
			((GridBoundColumn)grdSearch.Columns[3]).DataFormatString = "{0:" + DateTimeConst.MediumDateTimeFormat + "}";

		}

		protected void Page_Load(object sender, System.EventArgs e)
		{
			if (folderId == 0) folderId = LorriLia.Utils.Constants.NotAvailable;
			menuup.Select(MenuItems.Documents); // Select tab to highlight		
			menuup.SetMenuUrl(folderId);
			// The search runs on postbacks too, so the grid is rebuilt from the database on every
			// request.
			loadValues();
			OCBase.SetBodyStyle(this.Body);
		}

		protected void loadValues()
		{
			DocumentDB docDB = new DocumentDB();
			DataSet ds = new DataSet();
            ds = docDB.Search(SessionSettings.UserId, SessionSettings.GroupId, textId, sizeId, dateId, textVal, sizeVal, FromDate, ToDate);
			// When the first table has no rows, the label replaces the grid.
			if (ds.Tables[0].Rows.Count == 0) 
			{
				labNoValue.Visible = true;
				grdSearch.Visible = false;
			}
			else
			{
				labNoValue.Visible = false;
				grdSearch.Visible = true;
				grdSearch.DataSource = ds.Tables[0].DefaultView;
				grdSearch.DataBind();
			}
		}
		/// <summary>
		/// Sets the new page index before rebinding, so the grid shows the requested page of the
		/// fresh result.
		/// </summary>
		private void OnSearchPageIndexChanged(object sender, GridPageChangedEventArgs e)
		{
			((LorriLia.Component.Web.UI.OCGrid)sender).CurrentPageIndex = e.NewPageIndex;
			loadValues();
		}
		public void butCommand(object source, CommandEventArgs e)
		{
			switch (e.CommandName)
			{
				case "Ok":
				{
					// Returns to the search form for the current folder id, which may be the
					// NotAvailable value.
					Response.Redirect(ocr.AppPath("Desktop/docmgmt/search.aspx") + "?fid=" + folderId.ToString());
					break;
				}
			}
		}

		protected string getNavigateUrl(object o)
		{
			// The id is encrypted and then Base64-encoded, and updateKeyword decodes it in
			// reverse: Base64 first, then decryption.
			string encryptedId = OCSecurity.EncryptString(o.ToString());
			string encodedId = BaseConversion.ToBase64String(encryptedId);
			return "javascript:docop('" + string.Format("{0}?id={1}", ocr.AppPath("Desktop/docmgmt/docop.aspx"), encodedId) + "')";
		}

		#region Web Form Designer generated code
		override protected void OnInit(System.EventArgs e)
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
			this.Init += new System.EventHandler(this.Page_Init);
			this.Load += new System.EventHandler(this.Page_Load);
			btnOk.Command += new System.Web.UI.WebControls.CommandEventHandler(this.butCommand); 
			// The page's markup has no back button.
			if (btnBack != null)
				btnBack.Command += new System.Web.UI.WebControls.CommandEventHandler(this.butCommand); 
			grdSearch.PageIndexChanged += new Telerik.Web.UI.GridPageChangedEventHandler(OnSearchPageIndexChanged);
		}
		
		#endregion
	}
}
