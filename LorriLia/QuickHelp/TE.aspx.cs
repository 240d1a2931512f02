/*
 * Handles the timesheet and expenses quick help page. On load it may hide the Next button, passes
 * the title and help link to SetFramework, and sets the quick start icon and guide paths. Next
 * saves the quick help profile setting, then redirects to the url query value if IsLocalUrl
 * accepts it, or to the site root otherwise.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using LorriLia.Utils;
using LorriLia.General;
using LorriLia.BusinessLayer;
using LorriLia.DBLayer.Framework;
using LorriLia.Component.Web.UI;

namespace LorriLia.QuickHelp
{
	/// <summary>
	/// The timesheet and expenses quick help page, written from what its compiled page (LorriLia/ASP/quickhelp_te_aspx.cs) wires
	/// to it, like the other quick help pages.
	/// </summary>
	public class TE : OCPage
	{
		protected string helpurl = String.Empty;
		protected OCResources ocr;
		protected HtmlHead head;
		protected HtmlForm ocform;
		protected OCScriptManager ScriptManager1;
		protected Localize loc21;
		protected Localize loc22;
		protected Localize loc23;
		protected Localize loc73;
		protected Localize loc74;
		protected Localize loc62;
		protected Image imgQuickStart;
		protected HyperLink hypQuickStart;
		protected HyperLink HyperLink1;
		protected OcMediumButton lnk;
		protected Literal lit31;

		protected void Page_Load(object sender, EventArgs e)
		{
			ocr = new OCResources();

			if (!String.IsNullOrEmpty(Request.QueryString["hideBut"]))
				lnk.Visible = false;

			helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("General_Information.About_LorriLia.html#General_Information.About_LorriLia.The_LorriLia_Components.Time_and_Expenses");
			SetFramework(false, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Timesheet, ocr["Timesheet and Expenses Quick Help"], helpurl);

			imgQuickStart.ImageUrl = ocr.ImagePath("icons/medium/quickstart.gif");
			hypQuickStart.NavigateUrl = ocr.DocsAppPath("output/QuickSetup/te.pdf");
		}

		protected void lnk_Click(object sender, EventArgs e)
		{
			// Save setting	
			new GeneralDB().SaveQuickHelpProfile(this.Page, LorriLia.BusinessLayer.Framework.Constants.ToolbarType.TimeExpense);

			string url = Request.QueryString["url"];
			Response.Redirect(IsLocalUrl(url) ? url : "~/");
		}

		private static bool IsLocalUrl(string url)
		{
			if (String.IsNullOrEmpty(url))
				return false;
			if (url[0] == '/')
				return url.Length == 1 || (url[1] != '/' && url[1] != '\\');
			if (url[0] == '~')
				return url.StartsWith("~/") && (url.Length == 2 || (url[2] != '/' && url[2] != '\\'));
			int end = url.IndexOfAny(new[] { '/', '?', '#' });
			int colon = url.IndexOf(':');
			return (Char.IsLetterOrDigit(url[0]) || url[0] == '.') && (colon < 0 || (end >= 0 && colon > end));
		}

		protected override void OnInit(EventArgs e)
		{
			// InitializeComponent runs after the tree is built, so lnk exists. It also runs before
			// base.OnInit, so the Load handler is attached before Load fires.
			InitializeComponent();
			base.OnInit(e);
		}

		private void InitializeComponent()
		{
			this.Load += new EventHandler(Page_Load);
			lnk.Click += new EventHandler(lnk_Click);
		}

	}
}
