/*
 * Campaign button bar shared by the campaign pages, with numbered items: 1 List, 2 Mailmerge
 * Campaign List, 3 View, 4 New, 5 Tags and 6 Admin. Page_Init adds every item with links built
 * from Me and ExternalId, and hides items 2 and 3. Page_Load rebuilds the List and New links and
 * shows or hides New, Tags and Admin by the user's rights. Host pages pick items by these numbers.
 * A host can replace Me and ExternalId before this control's Load, because a page's Load runs
 * before its child controls' Load.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using LorriLia.Utils;
using LorriLia.General;
using LorriLia.BusinessLayer.Framework;
using LorriLia.DBLayer.Framework;
using LorriLia.DBLayer.Metabase;
using LorriLia.BusinessLayer.Metabase;

namespace LorriLia.CRM.Campaign
{
	public class Menus : System.Web.UI.UserControl
	{
		#region Variables
		/// <summary>
		/// Group id by default; host pages may replace it, and only the links rebuilt in Page_Load
		/// pick up the new value.
		/// </summary>
		public int ExternalId;

		public MetaConstants.MetaEntity Me;
		protected OCResources ocr;
		#endregion
		#region WEB FORM DESIGNER CONTROLS
		protected LorriLia.UserControl.Framework.Buttonbar buttonBar;
		#endregion
		#region WEB FORM DESIGNER GENERATED CODE

		private void Page_Init(object sender, EventArgs e)
		{
			ocr = new OCResources();
			this.Me = MetaConstants.MetaEntity.Campaign;
			ExternalId=SessionSettings.GroupId;

			this.buttonBar.ApplicationName = ocr[this.Me.ToString()];
			this.buttonBar.AddFontButton(1,ocr["List"],
				"icon-oc-list buttonBarIcon", ocr.AppPath(String.Format("crm/campaign/list.aspx?mid={0}&eid={1}", ((int)Me).ToString(),ExternalId.ToString())));
			this.buttonBar.AddFontButton(2,ocr["Mailmerge Campaign List"],
				"icon-oc-list buttonBarIcon", ocr.AppPath("crm/campaign/cList.aspx"));
			this.buttonBar.Hide(2);
			
			this.buttonBar.AddFontButton(3,ocr["View"],
				"icon-oc-view buttonBarIcon", String.Empty);
			this.buttonBar.Hide(3);
			this.buttonBar.AddFontButtonHighlight(4,ocr["New"],
				"icon-oc-add buttonBarIcon", ocr.AppPath(String.Format("crm/campaign/new.aspx?mid={0}&eid={1}&pkey=0", ((int)Me).ToString(),ExternalId.ToString())));
			this.buttonBar.AddFontButton(5,ocr["Tags"],
				"icon-oc-tag buttonBarIcon", ocr.AppPath("CRM/Campaign/Tags.aspx?mid=") + ((int)Me).ToString());
			// The current request's raw URL is URL-encoded and appended as retUrl.
			this.buttonBar.AddFontButton(6,ocr["Admin"],
				"icon-oc-admin buttonBarIcon", ocr.AppPath(String.Format("crm/admin/editMetaFields.aspx?udf=false&id={0}&retUrl={1}", ((int)Me).ToString(), HttpUtility.UrlEncode(HttpContext.Current.Request.RawUrl))));
			
		}
		#endregion
		#region MISCELLANEOUS FUNCTIONS
		protected void Page_Load(object sender, EventArgs e)
		{
			// Re-applied here so that Me and ExternalId set by the host page in its Init or Load
			// take effect. Items 5 and 6 keep the links built in Page_Init.
			this.buttonBar.SetUrl(1, ocr.AppPath(String.Format("crm/campaign/list.aspx?mid={0}&eid={1}", ((int)Me).ToString(),ExternalId.ToString())));
			this.buttonBar.SetUrl(4, ocr.AppPath(String.Format("crm/campaign/new.aspx?mid={0}&eid={1}&pkey=0", ((int)Me).ToString(),ExternalId.ToString())));

            if (SessionSettings.IsAllowed(AccessFunction.ManageTagsOrSavedSearch))
                buttonBar.Show(5);
            else
                buttonBar.Hide(5);
            
            // Uses this control's own Hide/Show, which forward to the button bar just like the
            // direct calls around it.
            if ( !SessionSettings.IsAdmin)
                this.Hide(6);
            else
                this.Show(6);

            if (!SessionSettings.IsAllowed(AccessFunction.CreateCampaign))
                this.buttonBar.Hide(4);
            else
                this.buttonBar.Show(4);

		}
		public void Show(int item)
		{
			this.buttonBar.Show(item);
		}
		
		public void Hide(int item)
		{
			this.buttonBar.Hide(item);
		}
		
		public void Select(int item)
		{
			this.buttonBar.Select(item);
		}
		
        public void SetUrl(int item, string url)
		{
			this.buttonBar.SetUrl(item, url);
		}
		
        public void SetText(int item, string text)
		{
			this.buttonBar.SetText(item, text);
		}

		public ButtonbarItem GetMenuItem(int item)
		{
			return this.buttonBar.GetMenuItem(item);
		}

		
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		protected override void OnInit(EventArgs e)
		{
			InitializeComponent();
			base.OnInit(e);
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.Init += new System.EventHandler(Page_Init);
			this.Load += new System.EventHandler(Page_Load);
		}
		#endregion
	}
}
