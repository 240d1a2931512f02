/*
 * Builds the form for creating a new organization and, on the Create command, creates it through
 * GroupDB for the current user. Page_Init fills the timezone list before any click is handled, so
 * the chosen timezone is read from a list that is already bound. After a successful create,
 * buttonClick points the session configuration at the new group and reloads its application
 * matrix. It then records the group as the user's last accessed one, resets the Contacts and
 * Timesheet first-use flags, optionally loads demo data, and redirects to the settings list.
 * Negative result codes are shown as localized messages instead.
 */
using System;
using System.Data.SqlClient;
using System.Web.UI;
using System.Web.UI.WebControls;

using LorriLia.DBLayer.Account;
using LorriLia.DBLayer.Framework;
using LorriLia.BusinessLayer.Framework.Profile;
using LorriLia.BusinessLayer.Framework;
using LorriLia.General;
using LorriLia.Setup.master;
using LorriLia.UserControl;
using LorriLia.Utils;

using LorriLia.BusinessLayer.Account;
using Constants = LorriLia.BusinessLayer.Framework.Constants;


namespace LorriLia.Setup.Organization
{
	public partial class CreateNewGroup : OCPage
	{
		protected OCResources ocr;
		protected Setting master;
		protected Notify notifyMsg;
		protected Localize loc9;
		protected System.Web.UI.HtmlControls.HtmlInputText inpGrpName;
		protected System.Web.UI.WebControls.RequiredFieldValidator valInpGrpNameReq;
		protected Localize loc14;
		protected DropDownList ddlGrpTimezoneLst;
		protected Localize loc15;
		protected CheckBox chkDemoData;
		protected LorriLia.Component.Web.UI.OcButton btnCreate;
		protected HyperLink hypCancel;

		#region Web Form Designer generated code
		/// <summary>
		/// Handlers are wired before base.OnInit so that Page_Init, hooked to Init, runs during
		/// base.OnInit in the same pass.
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
            this.btnCreate.Command += new System.Web.UI.WebControls.CommandEventHandler(this.buttonClick);
            this.Init += new System.EventHandler(this.Page_Init);
            this.Load += new System.EventHandler(this.Page_Load);}
		#endregion

		private void Page_Init(object sender, System.EventArgs e)
		{
			// The page must run under the Setting master page, because this cast throws if another
			// master is used.
			master = (Setting) this.Master;
			ocr = new OCResources();
			master.Heading = "Create New Organization";
			hypCancel.NavigateUrl = ocr.AppPath("setup/Settings/AllSettings.aspx");

			// Runs on every request, postbacks included, so the list is rebound each time before
			// the Create command reads its selection.
			loadValues();

			// The key check stops the refreshFrame call from being registered twice in one
			// response.
			if (!this.Page.ClientScript.IsStartupScriptRegistered("refreshScript"))
				this.Page.ClientScript.RegisterStartupScript(
					this.Page.GetType(),
					"refreshScript",
					"javascript:refreshFrame();", true);

			SetHelpPage(master.Heading, Constants.GetHelpUrl("lorrilia_settings.organization_settings.organization.html#lorrilia_settings.organization_settings.organization.create_new_organization"));
		}

		private void Page_Load(object sender, System.EventArgs e)
		{

		}

		private string whoToAddText(string name, string EmailAddress, bool IsAdmin)
		{
			return name + " (" + EmailAddress + ") "+ (IsAdmin?"**":String.Empty);
		}

	

		/// <summary>
		/// Binds the timezone list straight from a data reader, then selects the entry whose value
		/// equals the session user's timezone id. If no item matches, the list keeps its default
		/// selection.
		/// </summary>
		private void loadValues()
		{
			var tzDB = new TimezoneDB();
			SqlDataReader reader = tzDB.GetTimezones();
			ddlGrpTimezoneLst.DataSource = reader;
			ddlGrpTimezoneLst.DataTextField = "timezone";
			ddlGrpTimezoneLst.DataValueField = "timezoneId";
			ddlGrpTimezoneLst.DataBind();
			// The reader is closed right after DataBind, because binding has already copied its
			// rows into list items.
			reader.Close();
			ListItem selectedItem = ddlGrpTimezoneLst.Items.FindByValue(SessionSettings.UserTzInfo.TimeZoneId.ToString());
			if (selectedItem != null)
			{
				selectedItem.Selected = true;
			}
		}

		/// <summary>
		/// Acts only for the Create command and ignores other command names.
		/// </summary>
		public void buttonClick(object source, CommandEventArgs e)
		{
			int groupId;

			if(e.CommandName == "Create")
			{
				if (!Page.IsValid)
				{
					// A failed validator such as valInpGrpNameReq makes Page.IsValid false, so
					// nothing is created and only a summary message is shown.
					notifyMsg.Text = ocr["*** There is an error, please look below for description"];
				}
				else
				{
					notifyMsg.Text = "";
					var sDB = new GroupDB();
					// A result of zero or more counts as success, and groupId then holds the new
					// group's id.
					int resCode = sDB.CreateGroup(SessionSettings.UserId.ToString(), inpGrpName.Value, Convert.ToInt32(ddlGrpTimezoneLst.SelectedItem.Value), SessionSettings.GetConfigureInfo(), false, out groupId);

					if (resCode >= 0) //created
					{
						//make sure the Group Id is correct
						ConfigureInfo sessionConfigureInfo = SessionSettings.GetConfigureInfo();
						// Updates the session configuration object in place, so later pages see
						// the new group's id, name and application matrix.
						sessionConfigureInfo.GroupId = groupId;
						sessionConfigureInfo.GroupName = inpGrpName.Value;
						//load the features
						ApplicationDB appDB = new ApplicationDB();
						sessionConfigureInfo.Applications = appDB.GetApplicationMatrix(sessionConfigureInfo.UserId, groupId);

						var pDB = new ProfileDB();
						GeneralUserProfile generalUserProfile = pDB.GetGeneralUserProfile(SessionSettings.UserId);
						generalUserProfile.LastAccessedGroupId = groupId;
						// Saving LastAccessedGroupId marks the new group as the one the user last
						// accessed.
						pDB.SetGeneralUserProfile(SessionSettings.UserId, generalUserProfile);

						//set the first time accessing CRM flag
						CRMUserProfile userProfile = pDB.GetCRMUserProfile(SessionSettings.UserId, SessionSettings.GroupId, Constants.ApplicationType.Contacts);
						// True marks Contacts as not yet opened, so the first-use flow
						// runs again.
						userProfile.IsFirstTimeContactAccessing = true;
						pDB.SetCRMUserProfile(SessionSettings.UserId, SessionSettings.GroupId, userProfile, Constants.ApplicationType.Contacts);

						TimesheetUserProfile tsUserProfile = pDB.GetTimesheetUserProfile(SessionSettings.UserId, SessionSettings.GroupId);
						tsUserProfile.IsFirstTimeTimesheetAccessing = true;
						pDB.SetTimesheetUserProfile(SessionSettings.UserId, SessionSettings.GroupId, tsUserProfile);

						//Loading the Demo Data if the demodata checkbox is checked

						if (chkDemoData.Checked)
						{
							int codeDemo = new DBLayer.DemoData().RunDemoData(SessionSettings.GroupId, SessionSettings.UserId);
							// A demo-data result of -1 stops here with a message and skips the
							// redirect, but the group and profile changes already made are kept.
							if (codeDemo == -1)
							{
								notifyMsg.Text = "Error in creating Demo Data.";
								return;
							}
						}
                        

                        // Passes id=1 and isRefresh=1 as query values to AllSettings.aspx.
                        Response.Redirect(ocr.AppPath("setup/Settings/AllSettings.aspx?id=1&isRefresh=1"));						
					}
					else // errors
					{

						// Codes not listed here, such as -2, leave notifyMsg empty, as it was set
						// above.
						switch (resCode)
						{
							case -7:
								notifyMsg.Text = ocr["The current user can not be added because the site license user limit has been reached."];
								break;
							case -6:
								notifyMsg.Text = ocr["The current user can not be added because the account has reached the number of users limit."];
								break;
							case -5:
								notifyMsg.Text = ocr["The current user can not be added because the user already belongs to another account."];
								break;
							case -4:
								notifyMsg.Text = ocr["The current user can not be added because the accounting is enabled and the account where the user should belong could not be determined."];
								break;
							case -3:
								notifyMsg.Text = ocr["There was an error in sending the alert"];
								break;
							case -1:
								notifyMsg.Text = ocr["The user being added already belongs to this Organization"];
								break;
							case -100:
								notifyMsg.Text = ocr["This Organization already exists"];
								break;
						}
					}
				}
			}
		}
	}

}
