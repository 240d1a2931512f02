using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using LorriLia.General;
using LorriLia.Utils;
using LorriLia.DBLayer;
using LorriLia.DBLayer.Desktop;
using LorriLia.DBLayer.Metabase;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.BusinessLayer.Security;
using LorriLia.Component.Web.UI;
using LorriLia.General.Metabase;
using LorriLia.UserControl;
using Telerik.Web.UI;
using LorriLia.BusinessLayer.Framework;


namespace LorriLia.CRM.Campaign
{
	/// <summary>
	/// Summary description for CampaignEdit.
	/// </summary>
	public class CampaignEdit : OCPage
	{
		#region Page UI Control Variables
		private MetaQueryString mqs;
		protected Menus menuup;
		protected Notify notifyMsg;
		protected Widgets main;
		protected OCResources ocr;
		private SecurityObject sob = null;
		private DataView dv = null;
		private string cancelUrl;
		protected string helpurl = string.Empty;

		protected HtmlHead head;
		protected HtmlForm ocform;
		protected OCScriptManager ScriptManager1;
		protected HtmlGenericControl tblContent;
		protected OcButton btnBack;
		protected OcButton btnTopDelete;
		protected OcButton btnTopSave;
		protected LinkButton DoNothing;
		#endregion Page UI Control Variables
		#region Event Hanlders
		/// <summary>
		/// Summary description for Page_Init.
		/// In this event handler we are doing the following things.
		/// a) Checking for whether the current user has access to this page
		/// b) Sets up the edit widgets
		/// c) Disables saving if the user doesn't have write permission
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		protected void Page_Init(object sender, System.EventArgs e)
        {
			ocr  = new OCResources();
			mqs = new MetaQueryString(this.Page, SessionSettings.GroupId);
			// The read page of the same record serves both as the back link and as the target
			// after a save.
			cancelUrl = ocr.AppPath(mqs.ToString(MetaConstants.GetReadUrl(mqs.Me)));
			main.Mqs = mqs;
			main.IsReadOnly = false;

			// This expects at least one row, because ownerId is read from dv[0] immediately below.
			dv = new MetaDB().GetMetaOwnerInfo(mqs.Me, mqs.ExternalId, mqs.PrimaryKey);	 
			
			//if the user doesn't have global write permission
			if(!SessionSettings.IsAdminOrCreator((int)(dv[0]["ownerId"])))
			{
				this.sob = new MetaDB().GetAccessPermission(this.mqs.Me, this.mqs.PrimaryKey, SessionSettings.UserId, SessionSettings.GroupId);

				if(!this.sob.AccessRead)
					throw new OCException("You are not authenticated to view this page");

				// The RestrictedUserEditRecord function allows editing even without write
				// permission on the record.
				if(!this.sob.AccessWrite && !SessionSettings.IsAllowed(AccessFunction.RestrictedUserEditRecord))
				{
					main.IsReadOnly = true;
					btnTopSave.Visible = false;
				}

				btnTopDelete.Visible = this.sob.AccessDelete;
			}
			
			btnTopDelete.SetConfirmAlert("Delete This Campaign?");
			menuup.Select(3);
			menuup.SetText(3, ocr["Edit Campaign"]);
			menuup.Show(3);
			menuup.Me = mqs.Me;
			menuup.ExternalId = mqs.ExternalId;
		}

		/// <summary>
		/// Summary description for Page_Load.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Page_Load(object sender, System.EventArgs e)
        {
			btnBack.NavigateUrl = cancelUrl;
			helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("campaigns.using_campaigns.html#campaigns.using_campaigns.editing_campaigns");
			SetFramework(false, Convert.ToInt32(LorriLia.BusinessLayer.Framework.Constants.ApplicationType.CRM), ocr["Edit Campaign"], helpurl, "");
		}

		private void btnSave_Click(object sender, System.EventArgs e)
		{
			// On a failed validation the message is shown and nothing is saved.
			if(!this.Page.IsValid)
            {
				notifyMsg.Text = ocr["Please check below for errors."];
				notifyMsg.Visible = true;
				return;
			}

			// Page_Init rebuilds sob on every request, so this re-check reflects the current
			// rights at postback.
			if (this.sob != null && !this.sob.AccessWrite && !SessionSettings.IsAllowed(AccessFunction.RestrictedUserEditRecord))
				throw new OCException("You are not authenticated to view this page");

			MetaDB metaDB = new MetaDB();
			Hashtable ht = main.CaptureValues();
			DateTime dtmodifydate;
			metaDB.Update(mqs.Me, mqs.ExternalId, mqs.PrimaryKey, ht, SessionSettings.GetConfigureInfo(), out dtmodifydate);			
			Response.Redirect(cancelUrl);
		}

		private void btnDelete_ServerClick(object sender, System.EventArgs e)
		{
			if (this.sob != null && !this.sob.AccessDelete)
				throw new OCException("You are not authenticated to view this page");

			int iResult = new MetaDB().Delete(this.mqs.Me, this.mqs.ExternalId, new List<int>() { this.mqs.PrimaryKey }, SessionSettings.UserId, LorriLia.Utils.SessionSettings.GroupId);			
			// Attachments are removed only when rows were actually deleted. The redirect to the
			// list follows in every case.
			if (iResult > 0)
            {
				DocumentDB db = new DocumentDB();
				db.RemoveAllMetaAttachments(this.mqs.Me, new List<int>() { mqs.PrimaryKey }, SessionSettings.UserId);
			}

			Response.Redirect(ocr.AppPath(mqs.ToString(MetaConstants.GetListUrl(mqs.Me))));			
		}

		#endregion Event Hanlders

		#region Web Form Designer generated code

		protected override void OnInit(EventArgs e)
        {
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			InitializeComponent();
			// InitializeComponent must run before base.OnInit raises Init, otherwise Page_Init
			// would not be attached in time.
			base.OnInit(e);
		}
		
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
        {    
		     this.btnTopSave.Click += new System.EventHandler(this.btnSave_Click);
			 this.btnTopDelete.Click += new System.EventHandler(this.btnDelete_ServerClick);
			 this.Init += new System.EventHandler(this.Page_Init);
			 this.Load += new System.EventHandler(this.Page_Load);
		}
		#endregion
	}
}
