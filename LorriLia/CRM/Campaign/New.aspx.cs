/*
 * Form for creating a campaign, or for cloning one when the query carries a positive primary key.
 * Page_Init blocks users without campaign-create permission and hands the query to the Widgets
 * control in new or clone mode. It also points Back and Cancel at the entity's list page. Both
 * save buttons run btnSave_Click, which validates the form, inserts the captured field values
 * through MetaDB and redirects to the new record's read page.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using LorriLia.Utils;
using LorriLia.General;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.DBLayer.Metabase;
using Constants = LorriLia.BusinessLayer.Framework.Constants;


namespace LorriLia.CRM.Campaign
{
	public class New : OCPage
	{
		protected string helpurl = string.Empty;
		private MetaQueryString mqs;
		protected OCResources ocr;
		protected Menus menuup;
		protected LorriLia.UserControl.Notify notifyMsg;
		protected LorriLia.General.Metabase.Widgets main;
		#region WEB FORM DESIGNER CONTROLS
		protected HtmlHead head;
		protected HtmlForm ocform;
		protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
		protected HtmlGenericControl tblContent;
		protected LorriLia.Component.Web.UI.OcButton btnBack;
		protected LorriLia.Component.Web.UI.OcButton btnTopSave;
		protected LorriLia.Component.Web.UI.OcButton btnSave;
		protected HyperLink hypCancel;
		#endregion
		#region WEB FORM DESIGNER GENERATED CODE
		protected void Page_Init(object sender, EventArgs e)
		{
			ocr = new OCResources();
			// Checked before anything else is set up, so users without permission never reach the
			// form.
			OCAccessSecurity.ProtectAccess(AccessFunction.CreateCampaign, ocr["You do not have permission to create campaign. Please contact your System Administrator"]);
            mqs = new MetaQueryString(this, SessionSettings.GroupId);
			
			// A positive key makes the form a copy of that record. IsNew is then false, but saving
			// still inserts a new row.
			if(mqs.PrimaryKey > 0)
			{
				this.main.IsNew = false;
				this.main.IsClone = true;
			}			
			else
			{
				this.main.IsNew = true;	
			}
			this.main.Mqs = mqs;
			main.IsReadOnly = false; 
			
			menuup.Select(4);
			menuup.Show(4);
			// Set before the menu's Load rebuilds its List and New links from these values.
			menuup.Me = mqs.Me;
			menuup.ExternalId = mqs.ExternalId;
			btnBack.NavigateUrl = ocr.AppPath(mqs.ToString(MetaConstants.GetListUrl(mqs.Me)));
            hypCancel.NavigateUrl = ocr.AppPath(mqs.ToString(MetaConstants.GetListUrl(mqs.Me)));
		}
		#endregion
		#region MISCELLANEOUS FUNCTIONS
		private void Page_Load(object sender, System.EventArgs e)
		{
			helpurl = Constants.GetHelpUrl("campaigns.using_campaigns.html#campaigns.using_campaigns.new_campaigns");
			SetFramework(false, (int)Constants.ApplicationType.Crm, menuup.GetMenuItem(4).Text, helpurl, "");
		}
		private void btnSave_Click(object sender, System.EventArgs e)
		{
			// Any failed validator stops the save and shows a message; nothing is inserted.
			if(!Page.IsValid)
			{
				notifyMsg.Text = ocr["Please check below for errors."];
				notifyMsg.Visible = true;
				return;
			}	

			Hashtable htSP_Parms = main.CaptureValues();
			
			DateTime hitDateTime;
			int pk_ID = new MetaDB().Insert(this.mqs.Me, this.mqs.ExternalId, htSP_Parms, SessionSettings.UserId, out hitDateTime);
			// The new primary key replaces the one in mqs, so the redirect opens the inserted
			// record rather than the record it was cloned from.
			mqs.PrimaryKey = pk_ID;
			Response.Redirect(ocr.AppPath(mqs.ToString(MetaConstants.GetReadUrl(mqs.Me))));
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
			this.btnTopSave.Click += new System.EventHandler(this.btnSave_Click);
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			this.Init += new System.EventHandler(this.Page_Init);
			this.Load += new System.EventHandler(this.Page_Load);
		}
		#endregion

	}
}
