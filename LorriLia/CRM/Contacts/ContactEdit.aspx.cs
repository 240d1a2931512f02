/*
 * Lets a user edit one contact record that is identified by the request's query string, and
 * enforces that user's per-record permissions. Page_Init builds the MetaQueryString and the cancel
 * URL, loads the record's owner and then sets the Widgets control and the buttons by permission.
 * Users who are neither admin nor the record's creator are checked for read, write and delete
 * rights. Saving writes the values captured from the widget, updates the parent link, runs the
 * contact rule and returns to the read page. Deleting removes the record and its attachments and
 * then opens the list page.
 */
#region  Using Directives
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Collections;
using LorriLia.Utils;
using LorriLia.General;
using LorriLia.General.Metabase;
using LorriLia.BusinessLayer.Framework;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.DBLayer.Metabase;
using LorriLia.BusinessLayer.Security;
using LorriLia.Service;
using LorriLia.DBLayer.Desktop;
using LorriLia.DBLayer.Security;
using System.Collections.Generic;
using Constants = LorriLia.BusinessLayer.Framework.Constants;
using ApplicationType = LorriLia.BusinessLayer.Framework.Constants.ApplicationType;

#endregion

namespace LorriLia.CRM.Contacts
{
	public partial class ContactEdit : OCPage
	{
		#region Member Declaration
		/// <summary>
		/// Carries the entity (Me), external id and primary key taken from the request; Page_Init
		/// sets it and the save and delete handlers read it.
		/// </summary>
		private MetaQueryString mqs;
		/// <summary>
		/// Points to the read page of the same record; Page_Load gives it to the back and cancel
		/// links, and a successful save redirects here.
		/// </summary>
		private string cancelUrl;
		protected string helpurl = string.Empty;
		/// <summary>
		/// Stays null for admins and creators, because the permission lookup only runs for other
		/// users.
		/// </summary>
		private BusinessLayer.Security.SecurityObject sob = null;
		private DataView dv = null;
		#endregion Member Declaration

		#region Page_Init
		/// <summary>
		/// On Page initialization, initialize few important variables.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		protected void Page_Init(object sender, EventArgs e)
		{
			ocr = new OCResources();
			mqs = new MetaQueryString(this, SessionSettings.GroupId);
			cancelUrl = ocr.AppPath(mqs.ToString(MetaConstants.GetReadUrl(mqs.Me)));
			
			main.Mqs = mqs;
			main.IsReadOnly = false;

			// Only the first row is read, so the lookup must return at least one row with an
			// integer ownerId column.
			dv = new MetaDB().GetMetaOwnerInfo(mqs.Me, mqs.ExternalId, mqs.PrimaryKey);

			// Admins and creators skip every check below, so the save and delete buttons keep
			// their markup visibility.
			if (!SessionSettings.IsAdminOrCreator((int)dv[0]["ownerId"]))
			{
				sob = new MetaDB().GetAccessPermission(mqs.Me, mqs.PrimaryKey, SessionSettings.UserId, SessionSettings.GroupId);

				// Throwing here stops the page before anything is rendered for a user without read
				// access.
				if (!sob.AccessRead)
				{
					throw new OCException("You are not authenticated to view this page");
				}
				// Without write permission, the FullAccessOnContact function still keeps the form
				// editable.
				if (!sob.AccessWrite && !SessionSettings.IsAllowed(AccessFunction.FullAccessOnContact))
				{
					main.IsReadOnly = true;
					btnTopSave.Visible = false;
				}

				// Delete visibility follows the delete permission alone, whatever the write result
				// was.
				btnTopDelete.Visible = sob.AccessDelete;
			}
			btnTopDelete.SetConfirmAlert("Delete this Contact?");
			menuup.Select(3);
			menuup.SetText(3, ocr["Edit Contact"]);
			menuup.Show(3);
			menuup.Me = mqs.Me;
			menuup.ExternalId = mqs.ExternalId;
		}
		#endregion

		#region Page_Load
		/// <summary>
		/// On Page loading, set variables.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Page_Load(object sender, EventArgs e)
		{
			btnBack.NavigateUrl = hypCancel.NavigateUrl = cancelUrl;
			BusyBoxActivate = true;
			helpurl = Constants.GetHelpUrl("contacts.using_contacts.editing_contacts.html#contacts.using_contacts.editing_contacts");

			SetFramework(false, (int)ApplicationType.Contacts, ocr["Edit Contacts"], helpurl, "");
		}
		#endregion

		#region btnSave_Click
		/// <summary>
		/// On click btnSave, save resource values and redirect to parent page.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnSave_Click(object sender, EventArgs e)
		{
			// When validators fail, only the notice is shown and nothing is written.
			if (!Page.IsValid)
			{
				notifyMsg.Text = ocr["Please check below for errors."];
				notifyMsg.Visible = true;
			}
			else
			{
				MetaDB objMd = new MetaDB();

				// Values come from the same widget that Page_Init bound to mqs, so they belong to
				// this record.
				Hashtable hashValues = main.CaptureValues();
				DateTime lastUpdated;
				objMd.Update(mqs.Me, mqs.ExternalId, mqs.PrimaryKey, hashValues, SessionSettings.GetConfigureInfo(), out lastUpdated);
				// The parent link is stored after the field update, using the parent chosen in the
				// widget.
				objMd.UpdateMetaParentInfo(mqs.Me, mqs.ExternalId, mqs.PrimaryKey, main.ParentType, main.ParentId);
				// The event key is the integer of ApplicationType.Contacts, an underscore and the
				// primary key, so a key of 42 ends in "_42".
				string eventInfo = String.Format("{0}_{1}", (int)ApplicationType.Contacts, mqs.PrimaryKey);
				// The rule gets the same captured values that were just saved, and runs only the
				// rule named in the list.
				MetaDB.RunRule(SessionSettings.GetConfigureInfo(), ApplicationType.Contacts, hashValues, new List<string>() { "ContactManagerGrantAccess" }, eventInfo);

                // Response.Redirect ends the request, so nothing after the save runs for this
                // page.
                Response.Redirect(cancelUrl); 
			}
		}
		#endregion

		#region btnDelete_ServerClick
		private void btnDelete_ServerClick(object sender, EventArgs e)
		{
			
			// A one-element key list deletes just this record, scoped to the current user and
			// group.
			int rowsAffected = new MetaDB().Delete(mqs.Me, mqs.ExternalId, new List<int> { mqs.PrimaryKey }, SessionSettings.UserId, SessionSettings.GroupId);

			// Attachments are removed only when the delete reports at least one affected row.
			if (rowsAffected > 0)
			{
				DocumentDB doc = new DocumentDB();
				doc.RemoveAllMetaAttachments(mqs.Me, new List<int> { mqs.PrimaryKey }, SessionSettings.UserId);
			}

			// The list page opens whether or not anything was deleted.
			Response.Redirect(ocr.AppPath(mqs.ToString(MetaConstants.GetListUrl(mqs.Me))));	
		}
		#endregion

		#region Web Form Designer generated code
		/// <summary>
		/// InitializeComponent runs before base.OnInit so that Page_Init is attached before the
		/// Init event is raised.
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
		private void InitializeComponent()
		{    
			this.btnTopSave.Click += new EventHandler(this.btnSave_Click);
			this.btnTopDelete.Click += new EventHandler(this.btnDelete_ServerClick);
			this.Init += new EventHandler(this.Page_Init);
			this.Load += new System.EventHandler(this.Page_Load);
		}
		#endregion
	}
}
