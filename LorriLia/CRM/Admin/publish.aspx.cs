/*
 * Admin page that prepares the web form publisher for one entity. Page_Init reads the entity from
 * the id query value and gives PublishCtrl the group id, an empty project name, continue and
 * finish links, and the popup page that renders the form code. Page_Load then runs FillOutput,
 * which adds one PublishOutput per publishable field with its default display and validate
 * choices, and sets up the menu and frame.
 */
using System;
using System.Data;

using LorriLia.BusinessLayer.Account;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.DBLayer.Account;
using LorriLia.DBLayer.Metabase;
using System.Web.UI;
using Telerik.Web.UI;
using LorriLia.Utils;
using System.Web.UI.HtmlControls;
using LorriLia.DBLayer.Security;
using LorriLia.UserControl;
using LorriLia.BusinessLayer.Framework;
using LorriLia.General;
using LorriLia.General.Publish;
using LorriLia.Component.Web.UI;


namespace LorriLia.CRM.Admin
{
	public class Publish : OCPage
	{

        protected string helpurl = string.Empty;
		MetaConstants.MetaEntity entityID = MetaConstants.MetaEntity.Unknown;
        protected LorriLia.General.QuickHelp quickhelp;

        protected Menus menuup;
		protected LorriLia.General.Publish.PublishCtrl publishCtrl;
		protected LorriLia.Utils.OCResources ocr;

		private string retURL; 
		protected FreeGuardWarning free;
		protected System.Web.UI.HtmlControls.HtmlHead head;
		protected System.Web.UI.HtmlControls.HtmlForm ocform;
		protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
		protected System.Web.UI.HtmlControls.HtmlTable tblTop;
		
		protected void Page_Init(object sender, System.EventArgs e)
		{
			this.ocr = new OCResources();
			this.publishCtrl.Id = SessionSettings.GroupId;
			this.publishCtrl.ProjName = string.Empty;
			this.publishCtrl.ContinueLink = ocr.AppPath("crm/admin/rulesmain.aspx?id=2");
			this.publishCtrl.FinishedLink = ocr.AppPath("crm/contacts/list.aspx?mid=2");
			this.publishCtrl.PopupLocation = ocr.AppPath("crm/admin/publishpopup.aspx");
			try
			{
				// A non-numeric id is rethrown wrapped in OCException; a missing one converts to
				// 0.
				this.entityID = (MetaConstants.MetaEntity)System.Convert.ToInt32(this.Request.QueryString["id"]);
			}
			catch (Exception ex)
			{
				throw new OCException(ExceptionType.GlobalException, "Cannot retrive the query string", ex);
			}

			try
			{
				SecurityObjectDB objectFunctionDB = new SecurityObjectDB();
				LorriLia.BusinessLayer.BusinessConstants.ObjectType oType = (LorriLia.BusinessLayer.BusinessConstants.ObjectType)(-1);
				switch(this.entityID)
				{
					case MetaConstants.MetaEntity.Contact: oType = LorriLia.BusinessLayer.BusinessConstants.ObjectType.Contact_WebForms ; break;
					case MetaConstants.MetaEntity.Opportunity: oType = LorriLia.BusinessLayer.BusinessConstants.ObjectType.Opportunity_WebForms; break;
					case MetaConstants.MetaEntity.Account: oType = LorriLia.BusinessLayer.BusinessConstants.ObjectType.Account_WebForms; break;
				}
                quickhelp.QuickHelpID = 25;
                quickhelp.IsFancyBoxUsed = true;
                quickhelp.IsTitleAlignRight = true;
                quickhelp.Title = "Create Web Forms";

            }
			catch (Exception exception)
			{
				throw exception;
			}
			
		}
		

		protected void Page_Load(object sender, System.EventArgs e)
		{
			this.retURL = this.ocr.AppPath(MetaConstants.GetListUrl(this.entityID)) + "?mid=" + ((int)this.entityID).ToString();
			menuup.entityId = this.entityID;
			menuup.Select(5);
		
			FillOutput();
			// The help page and application type passed to SetFramework are the contact ones for
			// every entity.
			helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("contacts.contacts_administration.web_forms.html#contacts.contacts_administration.web_forms");
			SetFramework(false,(int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.ContactManager,menuup.GetMenuItem(5).Text,helpurl,string.Empty);
		}

		/// <summary>
		/// Required fields always start displayed. Otherwise a field starts displayed only when its
		/// column name is one of the six listed: a non-required last_name is displayed, and an
		/// unlisted column is not.
		/// </summary>
		private bool IsDisplayChecked(DataRow dataRow)
		{
			// if the attribute is required (for contacts: f.ex. first_name, last_name, company, email, workphone) then make it displayed automatically 
			if ((bool)dataRow["isRequired"])
				return true;

            switch ((string)dataRow["columnName"])
			{
				case "first_name":
				case "last_name":
				case "company_name":
				case "work_phone":
				case "email_address":
				case "notes":
					return true;
				default:
                    return false;
			}
		}


		protected void FillOutput()
		{
			MetaSqlDB meta = new MetaSqlDB();
			DataSet ds = meta.GetMetaDataSet(SessionSettings.GroupId, this.entityID);
			foreach(DataRow dataRow in ds.Tables[0].Rows)
			{
				MetaConstants.MetaBasicType metaBasicType = MetaConstants.GetBasicType((MetaConstants.MetaType)(short)dataRow["type"]);
				// Grid fields and read-only fields are left out of the publish list.
				if ((metaBasicType != MetaConstants.MetaBasicType.Grid) && !(bool)dataRow["isReadOnly"])
				{
					bool displayChecked = IsDisplayChecked(dataRow);
					bool validateChecked = (bool)dataRow["isRequired"];
					// A required field starts both validated and displayed. isRequired is passed
					// as both the first and the last flag, so those two stay equal for every
					// field.
					publishCtrl.PublishOutList.Add(new PublishOutput(MetaConstants.GetBasicTypeName(metaBasicType), (string)dataRow["name"], (int)dataRow["id"], validateChecked, displayChecked, validateChecked));
				}
			}
		}

		#region Web Form Designer generated code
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
