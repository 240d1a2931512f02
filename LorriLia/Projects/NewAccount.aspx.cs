/*
 * Shows a blank account form built from the group's metadata fields and saves it as a new account.
 * Page_Init configures the metadata widget for a new, editable account record. The two save
 * buttons share one handler that checks the name fields, inserts the captured values and returns
 * to the account list. The back and cancel buttons return there without saving.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Collections;
using LorriLia.Utils;
using LorriLia.BusinessLayer.Framework;
using LorriLia.DBLayer.Framework;
using LorriLia.General.Metabase;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.DBLayer.Metabase;
using LorriLia.BusinessLayer.Framework.Profile;
using Telerik.Web.UI;

namespace LorriLia.Projects
{
	/// <summary>
	/// Account setup
	/// </summary>
	public class NewAccount : LorriLia.General.OCPage
	{       
		protected LorriLia.General.Metabase.Widgets main;
		private LorriLia.BusinessLayer.Metabase.MetaQueryString mqs;

		#region Declaration	
		protected string helpurl = string.Empty;
		protected LorriLia.UserControl.Notify notifyMsg;
		protected LorriLia.Utils.OCResources ocr;
		protected System.Web.UI.HtmlControls.HtmlHead head;
		protected System.Web.UI.HtmlControls.HtmlForm ocform;
		protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
		protected Menus menuup;
		protected LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
        protected LorriLia.Component.Web.UI.OcButton btnBack;
        protected System.Web.UI.WebControls.Label lblNewAcct;
        protected LorriLia.Component.Web.UI.OcButton btnTopSave;
        protected LorriLia.Component.Web.UI.OcButton btnSave;
        protected System.Web.UI.WebControls.LinkButton btnCancel;		
		#endregion 

		#region Events
		protected void Page_Init(Object sender, EventArgs e)
		{
			this.ocr = new OCResources();
			// The query targets the Account entity for the session's group, and the same group id
			// is set as the external id used by both the metadata read and the insert.
			mqs = new MetaQueryString(LorriLia.BusinessLayer.Metabase.MetaConstants.MetaEntity.Account, SessionSettings.GroupId);
			mqs.ExternalId = SessionSettings.GroupId;

			main.Mqs  = mqs;
			// Together with IsNew and IsReadOnly, this makes the widget an empty editable form
			// whose field definitions cannot be changed here.
			main.IsMetaModifyable = false;
			main.IsReadOnly = false;
			main.IsNew = true;

		}

		private void Page_Load(System.Object sender, System.EventArgs e)
		{
			this.menuup.Select(4);
            ProjectGroupProfile pgp = new ProfileDB().GetProjectGroupProfile(SessionSettings.GroupId);
            lblNewAcct.Text = "New " + pgp.AccountAlias;

			this.helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("projects.using_projects.viewing_account_details.html#projects.using_projects.viewing_account_details.creating_accounts");

            // The page title reuses menu button 3's text, the account list label built from the
            // group alias.
            base.SetFramework(false, (int)LorriLia.Utils.AccessFunction.TimeProduct, this.menuup.GetMenuItem(3).Text, this.helpurl, "");
		}

		private void btnSave_Click(Object sender, EventArgs e)
		{
			if (!this.Page.IsValid) 
			{
				notifyMsg.Visible = true;
				return;
			}

			try
			{
				int metaId;
				// Values come back keyed by metadata field id, the same ids read from the metabase
				// rows below.
				Hashtable ht_customValues = main.CaptureValues();

				DataTable dt_mb = new MetaDB().GetMetaBase(mqs.Me, mqs.ExternalId);

				foreach (DataRow dr in dt_mb.Rows)
				{
					metaId = (int)dr["id"];
					// Only the fields named exactly Account Name and Short Acc Name are checked
					// for single quote, tilde and double quote; a hit shows the message and
					// nothing is saved.
					if (dr["name"].ToString() == "Account Name" || dr["name"].ToString() == "Short Acc Name")
					{
						if (ht_customValues[metaId].ToString().Contains("'") || ht_customValues[metaId].ToString().Contains("~") || ht_customValues[metaId].ToString().Contains("\""))
						{
							notifyMsg.Visible = true;
							notifyMsg.Text = ocr["Special characters like single quote('), tilde(~) and double quotes (\") are not supported."];
							return;
						}
					}
				}

				DateTime insertDate;
				new MetaDB().Insert(mqs.Me, mqs.ExternalId, ht_customValues, SessionSettings.UserId, out insertDate);
				this.Response.Redirect(ocr.AppPath("projects/accounts.aspx"));
			}
			catch (Exception ex)
			{
				notifyMsg.Visible = true;
				notifyMsg.Text = ex.Message;
			}

		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			this.Response.Redirect(ocr.AppPath("projects/accounts.aspx"));
		}
	
		#endregion
		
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
		private void InitializeComponent()
		{    
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnTopSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnBack.Click += new System.EventHandler(this.btnCancel_Click);
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			this.Init += new System.EventHandler(this.Page_Init);
			this.Load += new System.EventHandler(this.Page_Load);

		}
		#endregion
	}
}
