/*
 * Handles the edit page for a single account record. Page_Init builds the query-string context and
 * the read-view URL that cancel and save return to. It also reads the record's owner and, for
 * users other than an admin or the creator, applies access permissions that can hide buttons or
 * make the widget area read-only. Saving validates, captures the widget values, updates the
 * record, runs a grant-access rule and redirects. Deleting removes the record and its attachments,
 * then goes to the list view.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.Utils;
using LorriLia.BusinessLayer.Security;
using LorriLia.DBLayer.Metabase;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.General;
using LorriLia.DBLayer.Desktop;
using LorriLia.Component.Web.UI;
using LorriLia.CustomControl;
using Constants = LorriLia.BusinessLayer.Framework.Constants;


namespace LorriLia.CRM.Accounts
{
	public class AccountEdit : OCPage
	{
		protected Menus menuup;
		protected UserControl.Notify notifyMsg;
		protected General.Metabase.Widgets main;
		protected System.Web.UI.HtmlControls.HtmlTable Table1;
		MetaQueryString mqs;
		protected OCResources ocr;
		string cancelUrl;
		protected HtmlHead head;
		protected HtmlForm ocform;
		protected OCScriptManager ScriptManager1;
		protected ZenreNoResource ZenreNoResource1;
		protected HtmlGenericControl tblContent;
		protected OcButton btnBack;
		protected OcButton btnTopDelete;
		protected OcButton btnTopSave;
		protected LinkButton DoNothing;
		protected HyperLink hypCancel;

		SecurityObject sob = null;

		DataView dv = null;

		protected void Page_Init(object sender, System.EventArgs e)
		{
			ocr = new OCResources();
			mqs = new MetaQueryString(this, SessionSettings.GroupId);
			// The read-view URL is computed once here and reused by the back link, the cancel link
			// and the redirect after a successful save.
			cancelUrl = ocr.AppPath(mqs.ToString(MetaConstants.GetReadUrl(mqs.Me)));
			main.Mqs = mqs;
			main.IsReadOnly = false;

			MetaDB metaDB = new MetaDB();
			dv = metaDB.GetMetaOwnerInfo(mqs.Me, mqs.ExternalId, mqs.PrimaryKey);
			// The owner is read from the first row of the view. For an admin or the creator, the
			// permission lookup is skipped, so save and delete keep their default visibility.
			if (!SessionSettings.IsAdminOrCreator((int)dv[0]["ownerId"]))
			{
				sob =  metaDB.GetAccessPermission(mqs.Me, mqs.PrimaryKey, SessionSettings.UserId, SessionSettings.GroupId);
				if (sob.AccessRead == false) throw new OCException("You are not authenticated to view this page");
				// Organization-wide edit permission overrides a missing write permission. The form
				// becomes read-only and save is hidden only when both are absent.
				if (sob.AccessWrite == false && SessionSettings.IsAllowed(AccessFunction.OrganizationWideEditingModify) == false)
				{
					main.IsReadOnly = true;
					this.btnTopSave.Visible = false;
				}
				btnTopDelete.Visible = sob.AccessDelete;
			}

			menuup.Select(2);
			menuup.Show(2);
			btnTopDelete.SetConfirmAlert("All items related to this account will be DELETED and cannot be recovered. Delete this Account?");


			menuup.Me = mqs.Me;
			menuup.ExternalId = mqs.ExternalId;
		}

		protected string helpurl = string.Empty;

		private void Page_Load(object sender, System.EventArgs e)
		{
			this.btnBack.NavigateUrl = this.hypCancel.NavigateUrl = cancelUrl;
			helpurl = BusinessLayer.Framework.Constants.GetHelpUrl("accounts.using_accounts.editing_accounts.html#accounts.using_accounts.editing_accounts");
			base.SetFramework(false, Constants.AppTemplate.ACCOUNT, menuup.GetMenuItem(2).Text, helpurl, "");
			
		}

		private void btnSave_Click(object sender, System.EventArgs e)
		{
			// When validation fails, a notice is shown and the method returns before any values
			// are captured or written.
			if (!this.IsValid)
			{
				notifyMsg.Text = ocr["Please check below for errors."];
				notifyMsg.Visible = true;
				return;
			}

			Hashtable ht = main.CaptureValues();

			MetaDB metaDB = new MetaDB();
			DateTime modifiedDate;
			try
			{
				metaDB.Update(mqs.Me, mqs.ExternalId, mqs.PrimaryKey, ht, SessionSettings.GetConfigureInfo(), out modifiedDate);
			}
			catch (Exception ex)
			{
				notifyMsg.Text = ex.Message;
				notifyMsg.Visible = true;
				return;
			}

			// The rule's id joins the account template and the record key with an underscore.
			string generatedXmlId = Constants.AppTemplate.ACCOUNT +  "_" + mqs.PrimaryKey;
			MetaDB.RunRule(SessionSettings.GetConfigureInfo(), (Constants.ApplicationType)Constants.AppTemplate.ACCOUNT, ht, new List<string>(){"AccountManagerGrantAccess"}, generatedXmlId);

			Response.Redirect(cancelUrl);
		}

		private void btnDelete_ServerClick(object sender, System.EventArgs e)
		{
			MetaDB metaDB = new MetaDB();
			int iCount = metaDB.Delete(mqs.Me, mqs.ExternalId, new List<int>(){mqs.PrimaryKey}, SessionSettings.UserId, SessionSettings.GroupId);
			// Attachments are removed only when the delete reported at least one affected row.
			if (iCount > 0)
			{
				DocumentDB docDB = new DocumentDB();
				docDB.RemoveAllMetaAttachments(mqs.Me, new List<int>(){mqs.PrimaryKey}, SessionSettings.UserId);
			}
			Response.Redirect(ocr.AppPath(mqs.ToString(MetaConstants.GetListUrl(mqs.Me))));
		}

		#region Web Form Designer generated code
		protected override void OnInit(EventArgs e)
		{
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			InitializeComponent();
			// InitializeComponent must run first, because it subscribes Page_Init to the Init
			// event that base.OnInit raises.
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
