/*
 * Lists the issue-tracker binders of the current group in a grid and lets the user switch between
 * active and archived binders through a bool kept in ViewState["isActive"]. Page_Load sets that
 * flag on the first request and sets up the menu and links. During a postback, the toggle buttons
 * change the flag and grid row commands archive, restore or delete a binder. Page_PreRender then
 * rebinds the grid from GetProjects, so the same response shows those changes. Row creation shows
 * or hides the action icons by the same flag, and the protected Get... methods build each row's
 * link targets.
 */
using System;
using System.Data;
using LorriLia.BusinessLayer.Framework;
using LorriLia.BusinessLayer.Security;
using LorriLia.Component.Web.UI;
using LorriLia.CustomControl;
using LorriLia.DBLayer.Tracker;
using LorriLia.General;
using LorriLia.UserControl;
using LorriLia.Utils;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Telerik.Web.UI;
using BaseConversion = LorriLia.Utils.BaseConversion;

namespace LorriLia.Tracker
{
	/// <summary>
	/// Summary description for Projects.
	/// </summary>
	public class Projects : CaseListState
	{
		/// <summary>
		/// Holds the inherited filterId as read in Page_Load, because getNavigateUrl overwrites
		/// filterId for every row it builds.
		/// </summary>
		private string mFilterId = "0";
		protected ActivitiesStream activityStream;
		public  NewImportButton btnList;
		protected Menus menuup;
		protected Notfound notFound;
		protected string helpurl = string.Empty;
		protected OCResources ocr;
		int orgId;
		protected LorriLia.General.QuickHelp quickhelp1;
		protected HtmlHead head;
		protected HtmlForm Form1;
		protected ZenreNoResource ZenreNoResource1;
		protected OCScriptManager ScriptManager1;
		protected HtmlGenericControl tblCellActive;
		protected OCRadButton btnTxtShowAll;
		protected OCRadButton btnTxtShowArchive;
		protected OCGrid grdProjects;
		protected HtmlGenericControl QHIssueList;

				#region page event handlers
		private void Page_Init(object sender, EventArgs e)
		{
			SetLastVisitedApplicationId(BusinessLayer.Framework.Constants.ApplicationType.ISSUE_TRACKER);
			// Created in Init because Page_Load, row creation and every URL helper use it.
			ocr = new OCResources();
			setViewStates();
			// The Add button appears only when the session passes the add-project permission
			// check.
			btnList.AddButtonVisible = SessionSettings.IsAllowed(AccessFunction.BTN_Projects_ADD_PROJECT);
		}

		private void Page_Load(object sender, EventArgs e)
		{
			base.Page_Load(sender, e);
			if (!Page.IsPostBack)
			{
				// Non-admins lose grid column 4 and the active/archive toggle cell. This runs only
				// on the first request, and NewGridPage repeats it after paging.
				if (!SessionSettings.IsAdmin)
				{
					grdProjects.Columns[4].Visible = false;
					tblCellActive.Visible = false;
				}

				// Must be set before GetProjects or grdProjects_RowCreated run, because both unbox
				// it to bool. Later postbacks keep whatever itemClick last stored.
				ViewState["isActive"] = true;
			}

			menuup.Select(Menus.Module.ISSUE_TRACKER);
			menuup.Hide(Menus.Main.INDIVISION_AUDIT_TASK);
			menuup.Hide(Menus.Main.TIMESLIP);
			menuup.Hide(Menus.Main.LITLINKS);
			menuup.Hide(Menus.Main.BILLING_INVOICE);
			menuup.Hide(Menus.Main.ADMINISTRATIONS);
			menuup.Hide(Menus.Main.CSS);
			menuup.ShowNewProjectMenu = (SessionSettings.IsAdmin);
			menuup.SetSeparatorWidth(1);
			helpurl = BusinessLayer.Framework.Constants.GetHelpUrl("issue_tracker.using_issue_tracker.html#issue_tracker.using_issue_tracker.binders.viewing_binders");
			// Snapshot taken before the grid is bound in PreRender, where getNavigateUrl replaces
			// filterId row by row.
			mFilterId = filterId;
			quickhelp1.Title = "Issue List";
			quickhelp1.QuickHelpID = (int)LorriLia.BusinessLayer.Framework.QuickHelpConstants.QuickHelpType.IssueList;
			SetFramework(true, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.ISSUE_TRACKER, menuup.GetMenuItem(Menus.Module.ISSUE_TRACKER).Text, helpurl, string.Empty);
			quickhelp1.IsFancyBoxUsed = true;
			// Both the add and import links carry orgId in the query string.
			btnList.AddNavigateUrl = ocr.AppPath(string.Format("Tracker/Admin/newProject.aspx?orgid={0}&isNew=", orgId));
			btnList.ImportNavigateUrl = ocr.AppPath(string.Format("Desktop/Calendar/ImportExport.aspx?orgid={0}&isNew=",orgId));
						
			loadValues();
		}

        private void Page_PreRender(object sender, EventArgs e)
        {
            // The same value 9 is passed to SecurityObject.GetNavigateUrl in GetPermissionUrl.
            activityStream.ApplicationType = 9;
            btnList.ImportButtonVisible = false;
            btnList.AddButtonTooltip = "Create a New Binder";
            // Binding here rather than in Page_Load lets archive, restore, delete and the
            // show-all/show-archive commands, which run after Load, appear in the same response.
            ShowEmptyScreen();
        }

		private void SetNotFound()
		{
			notFound.ButtonText = "New Binder";
			notFound.NotFoundTitle = "Create your first Binder";
			notFound.NotFoundDescription = "Binders are used to store similar type of issues.";
			notFound.RedirectUrl = ocr.AppPath(string.Format("Tracker/Admin/newProject.aspx?orgid={0}&isNew=", orgId));
		}
		
		/// <summary>
		/// Binds the grid when at least one row passes the filter. Otherwise it hides the grid and
		/// shows the not-found panel, whose button URL SetNotFound set during Load.
		/// </summary>
		private void ShowEmptyScreen()
		{
			DataView dv = GetProjects();
			if (dv.Count > 0)
			{
				grdProjects.DataSource = dv;
				grdProjects.DataBind();
				grdProjects.Visible = true;
				notFound.Visible = false;
                notFound.ShowButton = false;
			}
			else
			{
				grdProjects.Visible = false;
				notFound.Visible = true;
                notFound.ShowButton = true;
			}
		}

		private void loadValues()
		{
			SetNotFound();
		}

		/// <summary>
		/// This method gets the Tracker Projects
		/// </summary>
		protected DataView GetProjects()
		{
			TrackerDB db = new TrackerDB();
			// Takes the first table of the admin project list and narrows it with a DataView row
			// filter instead of a new query.
			DataTable dt = db.GetAdminProjectList(SessionSettings.GetConfigureInfo()).Tables[0];
			// For example, GroupId 12 in the active view gives "GroupId=12 AND isActive='Y' AND
			// accessRead=true", so only that group's readable binders of the chosen state remain.
			dt.DefaultView.RowFilter = (bool)ViewState["isActive"]
				? "GroupId=" + SessionSettings.GroupId + " AND isActive='Y'"
				: "GroupId=" + SessionSettings.GroupId + " AND isActive='N'";
			dt.DefaultView.RowFilter += " AND accessRead=true";
			return dt.DefaultView;
		}

		/// <summary>
		/// Fills the inherited case-list state fields for one row, then serializes them with
		/// createQueryString into a caseList.aspx link.
		/// </summary>
		protected string getNavigateUrl(object id, object name, object accessAppend, object createdByUserId)
		{
			// The saved filter is kept only for the binder named in the pNum query value. For
			// example, with pNum=5, row 5 gets mFilterId and row 6 gets "0".
			filterId = (id.ToString() == Request.QueryString["pNum"])
				? mFilterId
				: "0";
			pId = id.ToString();
			projName = name.ToString();
			isAppend = (bool)accessAppend ? "Y" : "N";
			int userId = Convert.IsDBNull(createdByUserId)
				? LorriLia.Utils.Constants.NotAvailable : Convert.ToInt32(createdByUserId);
			// "N" only when the creator is known and the user is neither admin nor that creator. A
			// DBNull creator gives "Y".
			isOwnerOrAdmin = ((userId != LorriLia.Utils.Constants.NotAvailable) && !SessionSettings.IsAdminOrCreator(userId)) ? "N" : "Y";
			sortListText = string.Empty;
			return ocr.AppPath("tracker/caseList.aspx") + "?" + createQueryString();
		}

		/// <summary>
		/// Returns an empty string for DBNull or for a value that is DateTime.MinValue after
		/// conversion to the user's time zone.
		/// </summary>
		protected string getLastdate(object o)
		{
			if (Convert.IsDBNull(o))
				return string.Empty;
	
			DateTime d = Convert.ToDateTime(o);
			d = OCDateTime.ConvertToUserTz(d, null);
			if (d == DateTime.MinValue)
				return string.Empty;
			else
				return d.ToString(DateTimeConst.MediumDateTimeFormat);
		}

		protected void GetAdminFunctionJavaScript(ref System.Text.StringBuilder sb, object oId, object oName, string url, string text, string imagePath)
		{
			// Doubled braces are literal braces of the JavaScript block. The name passes through
			// OCString.EscapeJavascriptComment before insertion, and the popup gets 200 as its
			// second argument.
			sb.Append(string.Format(@"
		 <a href=""javascript:{{displayAdminPopup('{0}?id={1}&name={2}', 200);}}""><img border=""0"" src=""{3}"" title=""{4}""/></a>&nbsp;
		 ", url, oId, OCString.EscapeJavascriptComment(oName.ToString(), 2), imagePath, text));
		}


		/// <summary>
		/// The command argument is parsed as the project id. Command names other than these three
		/// are ignored, and the grid is refreshed afterwards in Page_PreRender.
		/// </summary>
		protected void grdProjects_RowCommand(object sender, GridCommandEventArgs e)
		{
			TrackerDB db = new TrackerDB();
			switch (e.CommandName)
			{
				case "Archive":
					db.ArchiveProject(Convert.ToInt32(e.CommandArgument), true);
					break;
				case "Restore":
					db.ArchiveProject(Convert.ToInt32(e.CommandArgument), false);
					break;
				case "Delete":
					db.DeleteProject(Convert.ToInt32(e.CommandArgument), SessionSettings.UserId, SessionSettings.GroupId);
					break;
			}
		}

		/// <summary>
		/// Only the flag changes here. The rebinding in Page_PreRender applies it.
		/// </summary>
		protected void itemClick(object sender, CommandEventArgs e)
		{
			if (e.CommandName == "showAll")
			{
				ViewState["isActive"] = true;
			}
			else if (e.CommandName == "showArchive")
			{
				ViewState["isActive"] = false;
			}
		}

		/// <summary>
		/// Runs for data rows only and sets icon text and confirm handlers each time a row is
		/// created.
		/// </summary>
		protected void grdProjects_RowCreated(object sender, GridItemEventArgs e)
		{
			if (e.Item.ItemType == GridItemType.Item || e.Item.ItemType == GridItemType.AlternatingItem)
			{
				LinkButton imgButtonArchive = (LinkButton)e.Item.FindControl("imgArchive");
				LinkButton imgButtonRestore = (LinkButton)e.Item.FindControl("imgRestore");
				LinkButton imgButtonDelete = (LinkButton)e.Item.FindControl("imgDelete");
				HyperLink imgbtnModify = (HyperLink)e.Item.FindControl("hypModify");
				HyperLink imgButtonShare = (HyperLink)e.Item.FindControl("hypShare");
				HyperLink imgButtonRename = (HyperLink)e.Item.FindControl("hypRename");
                HyperLink imgButtonPermission = (HyperLink)e.Item.FindControl("hypPermission");
				// Share is hidden in both views.
				imgButtonShare.Visible = false;
				// The active view offers archive, modify, rename and permission. The archived view
				// offers only restore, besides delete.
				if ((bool)ViewState["isActive"])
				{
					imgButtonArchive.Visible = true;
					imgButtonRestore.Visible = false;
					imgbtnModify.Visible = true;
					imgButtonRename.Visible = true;
					imgButtonArchive.Attributes.Add("onclick", OCConvert.ToJavascriptConfirmString(ocr["Archive this Binder?"]));
                    imgButtonArchive.Text = "<i class=\"icon-oc-archive link-button-icon\"></i>";
                    imgbtnModify.Text = "<i class=\"icon-oc-edit HyperLinkIcon\"></i>";
                    imgButtonRename.Text= "<i class=\"icon-oc-rename HyperLinkIcon\"></i>";
                    imgButtonPermission.Text = "<i class=\"icon-oc-permission HyperLinkIcon\"></i>";
				}
				else
				{
					imgButtonArchive.Visible = false;
					imgButtonRestore.Visible = true;
                    imgButtonRestore.Text = "<i class=\"icon-oc-accrual link-button-icon\"></i>";
					imgButtonRestore.Attributes.Add("onclick", OCConvert.ToJavascriptConfirmString(ocr["Restore this Binder?"]));
					imgbtnModify.Visible = false;
					imgButtonRename.Visible = false;
				}
                imgButtonPermission.Visible = (bool)ViewState["isActive"];
                imgButtonShare.Text = "<i class=\"icon-oc-share HyperLinkIcon\"></i>";
                imgButtonDelete.Text = "<i class=\"icon-oc-delete link-button-icon\"></i>";
                // Delete stays visible in both views, behind a confirm prompt.
                imgButtonDelete.Attributes.Add("onclick", OCConvert.ToJavascriptConfirmString(ocr["Binder and all associated issues will be removed and cannot be recovered. Continue?"]));
			}
		}
		protected string GetModifyUrl(object projectId, object projectName)
		{
			// The id is converted to int and the name is placed into the query string unchanged.
			return string.Format("{0}?id={1}&name={2}", ocr.AppPath("tracker/admin/confFixedFields.aspx"), Convert.ToInt32(projectId), (string)projectName);
		}

		protected string GetShareUrl(object projectId, object projectName)
		{
			return string.Format("{0}?pid={1}&pname={2}", ocr.AppPath("tracker/addshare.aspx"), Convert.ToInt32(projectId), (string)projectName);
		}

		protected string GetRenameUrl(object projectId, object projectName)
		{
			string srt = projectName.ToString();
			// Unlike the modify and share links, the name is Base32-encoded before being put into
			// the popup URL. The popup gets 300 as its second argument.
			return string.Format("javascript:{{displayAdminPopup('{0}?id={1}&name={2}', 300);}}", ocr.AppPath("tracker/admin/renameProject.aspx"), Convert.ToInt32(projectId), BaseConversion.ToBase32String(srt));
		}

        protected string GetPermissionUrl(object projectId, object projectName, object createdByUserId, object userName)
		{
			int userId = !Convert.IsDBNull(createdByUserId)
				? Convert.ToInt32(createdByUserId) : LorriLia.Utils.Constants.NotAvailable;
			// A missing creator or a user who is neither admin nor creator gets a JavaScript alert
			// instead of a navigation link.
			if ((userId == LorriLia.Utils.Constants.NotAvailable) || !SessionSettings.IsAdminOrCreator(userId))
			{
				string alertTexts = ocr["Permission can only be set by creator or administrator"];
				return string.Format("javascript:{{alert('{0}');}}", alertTexts);
			}
			string projName = BaseConversion.ToBase32String((string)projectName);
			// The name is Base32-encoded, and a DBNull user name becomes an empty string.
			return SecurityObject.GetNavigateUrl(Convert.ToInt32(projectId), userId, System.Convert.IsDBNull(userName) ? string.Empty : (string)userName, 9, projName.ToString(), false);
		}

		/// <summary>
		/// Only stores the new page index and re-hides the admin-only parts. The data is bound
		/// later in Page_PreRender.
		/// </summary>
		protected void NewGridPage(object sender, GridPageChangedEventArgs e)
		{
			((OCGrid)sender).CurrentPageIndex = e.NewPageIndex;

			if (!SessionSettings.IsAdmin)
			{
				grdProjects.Columns[4].Visible = false;
				tblCellActive.Visible = false;
			}
		}
		protected override void OnInit(EventArgs e)
		{
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			InitializeComponent();
			// InitializeComponent runs first so Page_Init is already attached when base.OnInit
			// raises Init.
			base.OnInit(e);
		}
		
		#endregion

		private void InitializeComponent()
		{    
			this.Init += new System.EventHandler(this.Page_Init);
			this.Load += new System.EventHandler(this.Page_Load);
			this.PreRender += Page_PreRender;
            this.btnTxtShowAll.Command += new CommandEventHandler(this.itemClick);
            this.btnTxtShowArchive.Command += new CommandEventHandler(this.itemClick);
			grdProjects.PageIndexChanged += NewGridPage;
			grdProjects.ItemCommand += this.grdProjects_RowCommand;
			grdProjects.ItemCreated += this.grdProjects_RowCreated;
		}

		#region Private method handlers
		/// <summary>
		/// Redirects to the new project screen.
		/// </summary>
		private void btnNew_Click(object sender, EventArgs e)
		{
			// Redirects without the orgid parameter that the Add button and not-found links carry.
			Response.Redirect(ocr.AppPath("tracker/Admin/newProject.aspx"));
		}
		#endregion
	}
}
