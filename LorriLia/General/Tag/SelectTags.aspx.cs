/*
 * Hosts the ManageTags control so that one record, identified from the query string through
 * MetaQueryString, can have its tags chosen. Page_Init loads every organization tag and the
 * record's own tags, builds a heading from the entity name and the record's name, and hands the
 * query data to the tags control in selection mode. Page_Load picks a help topic for the entity
 * and sets up the page frame. IsEditIconVisible relies on allOrgTags, so it works only after
 * Page_Init has run.
 */
using System;

namespace LorriLia.General.Tag
{
	//
	//	SelectTags Items
	//
	public class SelectTags : OCPage
	{
		#region Page Controls

		protected LorriLia.BusinessLayer.Metabase.MetaQueryString mqs;
		protected ManageTags tags;
		protected System.Web.UI.HtmlControls.HtmlHead head;
		protected System.Web.UI.HtmlControls.HtmlForm form1;
		protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;

		#endregion

		#region Private Member Variables
		
		private System.Collections.Generic.List<LorriLia.BusinessLayer.Framework.TagInfo> tInfos			= null ;
		private System.Collections.Generic.List<LorriLia.BusinessLayer.Framework.TagInfo> allOrgTags	= null ;
		
		private LorriLia.DBLayer.Framework.TagDB tdb;
		private LorriLia.Utils.OCResources ocr;
		
		#endregion

		#region Page Events

		protected void Page_Init(object sender, System.EventArgs e)
		{
			ocr = new LorriLia.Utils.OCResources();
			tdb = new LorriLia.DBLayer.Framework.TagDB();

			mqs = new LorriLia.BusinessLayer.Metabase.MetaQueryString(this, LorriLia.Utils.SessionSettings.GroupId);

			// NotAvailable is passed as the second filter, alongside the group id.
			allOrgTags  = tdb.GetTagsForOrganization(LorriLia.Utils.SessionSettings.GroupId, LorriLia.Utils.Constants.NotAvailable) ;
			// The record's tags are looked up by the object type mapped from the entity and by the
			// record's primary key.
			tInfos		= tdb.GetTagsForObject( LorriLia.BusinessLayer.Metabase.MetaConstants.GetObjectTypeFromEntity(mqs.Me), mqs.PrimaryKey ) ;

			string parent = LorriLia.BusinessLayer.Metabase.MetaConstants.GetMetaEntityName(mqs.Me);
			string sname  = new LorriLia.DBLayer.Metabase.MetaDB().GetMetaName(mqs.Me, mqs.PrimaryKey); 

			// An entity label E and record name N produce the heading "E: N".
			this.tags.ParentDetails = parent + ": " + sname ;
			this.tags.Mqs = mqs;
			this.tags.IsSelectTag = true;
		}

		private void Page_Load(object sender, System.EventArgs e)
		{
			string helpUrl = string.Empty;

			// Only contacts, accounts and opportunities have a help topic; any other entity leaves
			// helpUrl empty.
			switch(mqs.Me)
			{
				case LorriLia.BusinessLayer.Metabase.MetaConstants.MetaEntity.Me_Contact :
					helpUrl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("contacts.using_contacts.viewing_contact_details.html#contacts.using_contacts.viewing_contact_details.tags");
					break;

				case LorriLia.BusinessLayer.Metabase.MetaConstants.MetaEntity.Me_Account :
					helpUrl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("accounts.using_accounts.viewing_account_details.html#accounts.using_accounts.viewing_account_details.account_tags");
					break;

				case LorriLia.BusinessLayer.Metabase.MetaConstants.MetaEntity.Me_Opportunity :
					helpUrl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("opportunities.using_opportunities.viewing_opportunity_details.html#opportunities.using_opportunities.viewing_opportunity_details.opportunity_tags");
					break;
			}

			SetFramework(false, (int)LorriLia.BusinessLayer.Metabase.MetaConstants.GetApplicationTypeFromMetaEntity(mqs.Me), ocr["New Tag"], helpUrl, string.Empty);
		}

		/// <summary>
		/// oId must be a boxed int, or the cast throws InvalidCastException. It returns false only
		/// for an organization tag that belongs to a system group; unknown ids and all other tags
		/// return true.
		/// </summary>
		protected bool IsEditIconVisible(Object oId)
		{
			int Id = (int) oId;

			foreach(LorriLia.BusinessLayer.Framework.TagInfo item in allOrgTags)
			{
				if(item.TagId == Id)
					if(item.IsSystemGroup)
						return false;
			}

			return true;
		}
	
		#endregion

		#region web Form Designer generated code

		/// <summary>
		/// InitializeComponent runs before base.OnInit so that Page_Init is attached before the
		/// Init event fires.
		/// </summary>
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
			this.Load += new System.EventHandler(this.Page_Load);
		}
		#endregion
	}
}
