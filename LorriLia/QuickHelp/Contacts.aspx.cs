/*
 * Shows the contacts quick help page and lets the user dismiss it. Page_Load builds the page frame
 * with a localized title and help link, and points the quick start image and PDF link at resource
 * paths. lnk_Click saves a quick help profile setting for the contacts toolbar, then redirects
 * back to the url query value. IsLocalUrl decides whether that value is followed or replaced by
 * the application root, and OnInit attaches both handlers.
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
	public class Contacts : OCPage
	{
		protected string helpurl = String.Empty;
		protected HtmlHead head;
		protected HtmlForm ocform;
		protected OCScriptManager ScriptManager1;
		protected Localize loc21;
		protected Localize loc22;
		protected Localize loc23;
		protected Localize loc51;
		protected Localize loc48;
		protected Localize loc62;
		protected Image imgQuickStart;
		protected HyperLink hypQuickStart;
		protected HyperLink HyperLink1;
		protected OcMediumButton lnk;
		protected Literal lit31;
		protected OCResources ocr;

		protected void Page_Load(object sender, EventArgs e)
		{
			ocr = new OCResources();

			// Any non-empty hideBut value hides the dismiss button.
			if (!String.IsNullOrEmpty(Request.QueryString["hideBut"]))
				lnk.Visible = false;

			helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("General_Information.About_LorriLia.html#General_Information.About_LorriLia.The_LorriLia_Components.Contacts");
			SetFramework(false, 0, ocr["Contact Manager Quick Help"], this.helpurl);

			imgQuickStart.ImageUrl = ocr.ImagePath("icons/medium/quickstart.gif");
			hypQuickStart.NavigateUrl = ocr.DocsAppPath("output/QuickSetup/contact.pdf");
		}

		protected void lnk_Click(object sender, EventArgs e)
		{
			// Save setting	
			new GeneralDB().SaveQuickHelpProfile(this.Page, LorriLia.BusinessLayer.Framework.Constants.ToolbarType.QuickHelpContacts);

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
