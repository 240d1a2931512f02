/*
 * Lets a member pick which contact fields to export and sends the current group's members back as
 * a CSV download. On every request Page_Load selects menu item 4 and frames the page with the
 * export help link. Only the first load sets the cancel link and works out an id from the query
 * string. Clicking the export button posts back to OnExportClick, which turns the 30 checkboxes
 * into a positional flag list and passes it with the session's group id to UserDB.ExportCsv.
 */
using System;
using System.Collections;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using LorriLia.Desktop;
using LorriLia.General;
using LorriLia.DBLayer.Account;
using LorriLia.BusinessLayer.Framework;
using LorriLia.Utils;

namespace LorriLia.Desktop.Member
{
	public partial class CsvExport : OCPage
	{

		protected Menus menuup;
		protected LorriLia.UserControl.Notify notifyMsg;
		protected LorriLia.Utils.OCResources ocr;
		protected string helpurl = string.Empty;

		/// <summary>
		/// Set only on the first, non-postback load; a page instance lives for one request, so
		/// these are back to 0 when a postback handler runs.
		/// </summary>
		private int currentUserId;
		private int id;

		#region Atlas generated code
		protected void Page_Init(object sender, EventArgs e)
		{
			ocr = new LorriLia.Utils.OCResources();
			BusyBoxActivate = false;
			
		}

		protected void Page_Load(object sender, EventArgs e)
		{
			menuup.Select(4);
			helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("users.users_administration.html#users.users_administration.import_and_export.export_users_to_csv_or_vcard_file");

			SetFramework(false, (int)BusinessLayer.Framework.Constants.ApplicationType.Member, menuup.GetMenuItem(4).Text, helpurl, "");
			if (!IsPostBack)
			{
				hypCancel.NavigateUrl = ocr.AppPath("desktop/member/sync.aspx");
				currentUserId =  Utils.SessionSettings.UserId;
				// A missing or empty id falls back to the signed-in user's id; a non-numeric id
				// makes Convert.ToInt32 throw a FormatException.
				if (Request.QueryString["id"] != null && Request.QueryString["id"] != "")
				{
					id = Convert.ToInt32(Request.QueryString["id"]);
				}
				else
				{
					id = currentUserId;
				}
			}
			
		}
		#endregion

		public void OnExportClick(object source, CommandEventArgs e)
		{
			// The page's validators failed, so show the localized error and export nothing.
			if (!Page.IsValid)
			{
				notifyMsg.Text = ocr["*** There is an error, please look below for description"];
				return;
			}
			
			if (e.CommandName == "Export")
			{
				// For group 42 the download is named 42_GroupMembers.csv.
				string fileName = SessionSettings.GroupId.ToString() + "_GroupMembers.csv";
				UserDB userDB = new UserDB();

				// The list holds only booleans, so ExportCsv can tell fields apart by position
				// alone; inserting or reordering an Add shifts every later index.
				ArrayList attributeList = new ArrayList();

				attributeList.Add(chkFirstName.Checked); // [0] (not have to be first item)
				attributeList.Add(chkLastName.Checked); // [1]  
				attributeList.Add(chkWorkTitle.Checked); // [2]  
				attributeList.Add(chkEmailAddress.Checked); // [3]  
				attributeList.Add(chkWorkPhonePrimary.Checked); // [4]  
				attributeList.Add(chkWorkPhoneSecondary.Checked); // [5]  
				attributeList.Add(chkHomePhone.Checked); // [6]  
				attributeList.Add(chkOtherPhone.Checked); // [7]  
				attributeList.Add(chkCellPhone.Checked); // [8]  
				attributeList.Add(chkFaxNumber.Checked); // [9]  
				attributeList.Add(chkOrganization.Checked); // [10] 
				attributeList.Add(chkHomePage.Checked); // [11]
				attributeList.Add(chkWorkAddressLine1.Checked); // [12]
				attributeList.Add(chkWorkAddressLine2.Checked); // [13]
				attributeList.Add(chkWorkCity.Checked); // [14]
				attributeList.Add(chkWorkState.Checked); // [15]
				attributeList.Add(chkWorkZip.Checked); // [16]
				attributeList.Add(chkWorkCountry.Checked); // [17]
				attributeList.Add(chkHomeAddressLine1.Checked); // [18]
				attributeList.Add(chkHomeAddressLine2.Checked); // [19]
				attributeList.Add(chkHomeCity.Checked); // [20]
				attributeList.Add(chkHomeState.Checked); // [21]
				attributeList.Add(chkHomeZip.Checked); // [22]
				attributeList.Add(chkHomeCountry.Checked); // [23]
				attributeList.Add(chkLocation.Checked); // [24]
				attributeList.Add(chkCustomFeild1.Checked); // [25]
				attributeList.Add(chkCustomFeild2.Checked); // [26]
				attributeList.Add(chkCustomFeild3.Checked); // [27]
				attributeList.Add(chkCustomFeild4.Checked); // [28]
				attributeList.Add(chkDepartment.Checked); // [29]
				

				// Export record to CSV, separated by comma.
				string fileContent = userDB.ExportCsv(SessionSettings.GroupId, attributeList, false);
				UpDownLoad.Download(fileName, fileContent);
			}
		}

		#region Web Form Designer generated code
		/// <summary>
		/// InitializeComponent must attach the handlers before base.OnInit raises the Init event,
		/// or Page_Init would not run.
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
			this.Init += new System.EventHandler(this.Page_Init);
			this.Load += new System.EventHandler(this.Page_Load);
			this.btnExport.Command += new CommandEventHandler(this.OnExportClick);
		}
		#endregion
	}
}
