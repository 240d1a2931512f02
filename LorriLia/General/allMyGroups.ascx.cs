/*
 * Offers three buttons that choose which groups are shown: the current group, all groups of the
 * signed-in user, or private. InitializeDataView turns the user's group list into a DataView that
 * the host reads from dv; the view is filtered to the current group when isAllRow is false.
 * loadDataView runs on every load and picks a scope from the public flags. A button click then
 * runs its own setter after Load, so the clicked scope wins for that request.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using LorriLia.Utils;
using LorriLia.DBLayer;
using LorriLia.BusinessLayer;
using LorriLia.DBLayer.Account;
using LorriLia.BusinessLayer.Account;
using LorriLia.Component.Web.UI;

namespace LorriLia.General
{
	public class allMyGroups : System.Web.UI.UserControl
	{
		protected OCResources ocr;
		protected HtmlGenericControl tblCellActive;
		protected Label loc2;
		protected OCRadButton btnThisGroup;
		protected OCRadButton btnAllGroups;
		protected OCRadButton btnPrivate;
		/// <summary>
		/// Rebuilt only by setThisGroup and setAllGroups. setPrivate leaves it as it was.
		/// </summary>
		public DataView dv;
		/// <summary>
		/// false filters the view to SessionSettings.GroupId.
		/// </summary>
		public bool isAllRow = true;
		public bool ShowPrivate = false;
		public bool ShowAllGroups = true;
		public bool ShowThisGroup = true;
		public bool EnableAllGroups = true;
		public bool IsPrivate = false;

		String _title = string.Empty;

		protected void Page_Init(object sender, EventArgs e)
		{
			ocr = new OCResources();
		}

		protected void Page_Load(object sender, EventArgs e)
		{
			if (!IsPostBack)
			{
				// Visibility and labels are set on the first request only. View state keeps them
				// on postbacks.
				btnPrivate.Visible = (ShowPrivate ? true : false);
				btnThisGroup.Visible = (ShowThisGroup ? true : false);
				btnAllGroups.Visible = (ShowAllGroups ? true : false);
				btnAllGroups.Enabled = (EnableAllGroups ? true : false);
				btnThisGroup.Text = ocr["This Organization"] + " (" + SessionSettings.GroupName + ")";
				btnAllGroups.Text = ocr["All My Organizations"];
				btnPrivate.Text = ocr["Private"];
			}
			loadDataView();
		}
		
		public string Title
		{
			get { return _title; }
			set { _title = value; }
		}

		protected DataView InitializeDataView()
		{
			GroupDB gDB = new GroupDB();
			List<GroupInfo> userGroupList = gDB.GetGroupList(SessionSettings.UserId);

			DataTable groupDT = new DataTable();
			// The columns are GroupId, name and type, with one row per group.
			groupDT.Columns.Add(new DataColumn("GroupId", System.Type.GetType("System.Int32")));
			groupDT.Columns.Add(new DataColumn("name", System.Type.GetType("System.String")));
			groupDT.Columns.Add(new DataColumn("type", System.Type.GetType("System.String")));

			DataRow dtRow;
			foreach (GroupInfo groupInfo in userGroupList)
			{
				dtRow = groupDT.NewRow();
				dtRow["GroupId"] = groupInfo.GroupId;
				dtRow["name"] = groupInfo.GroupName;
				dtRow["type"] = groupInfo.GroupType;
				groupDT.Rows.Add(dtRow);
			}
			DataView dataView = new DataView(groupDT);
			if (!isAllRow)
			{
				// For group 12 the filter is "GroupId = 12".
				dataView.RowFilter = "GroupId = " + SessionSettings.GroupId.ToString();
			}
			return dataView;
		}

		private void setThisGroup()
		{
			isAllRow = false;
			dv = InitializeDataView();
			IsPrivate = false;
			btnAllGroups.Checked = false;
			btnThisGroup.Checked = true;
		}

		private void setAllGroups()
		{
			isAllRow = true;
			dv = InitializeDataView();
			IsPrivate = false;
			btnAllGroups.Checked = true;
			btnThisGroup.Checked = false;
		}

		/// <summary>
		/// Only the flags change here. dv and the buttons' checked states stay as they were.
		/// </summary>
		private void setPrivate()
		{
			isAllRow = false;
			IsPrivate = true;
		}

		protected void OnGroupSelectionCommand(object sender, CommandEventArgs e)
		{
			switch(e.CommandName)
			{
				case "thisGrp":
					setThisGroup();
					break;
				case "allGrp":
					setAllGroups();
					break;
				case "private":
					setPrivate();
					break;
			}
		}

		/// <summary>
		/// With the defaults (ShowThisGroup true, IsPrivate false), the current group is chosen.
		/// All groups are chosen only when ShowThisGroup is false and both isAllRow and
		/// ShowAllGroups are true.
		/// </summary>
		public void loadDataView()
		{
			if (ShowThisGroup && !IsPrivate)
			{
				setThisGroup();
			}
			else if (isAllRow && ShowAllGroups)
			{
				setAllGroups();
			}
			else
			{
				setPrivate();
			}
		}

		//getters and setters to allow custom code-behinds to set the html for the buttons
		public OCRadButton LinkButtonThisGroupOnly
		{
			get { return btnThisGroup; }
		}
		public OCRadButton LinkButtonAllGroups 
		{
			get { return btnAllGroups; }
		}
		public OCRadButton LinkButtonPrivate
		{
			get { return btnPrivate; }
		}

		protected override void OnInit(EventArgs e)
		{
			InitializeComponent();
			base.OnInit(e);
		}

		/// <summary>
		/// All three buttons share OnGroupSelectionCommand, which switches on CommandName. An
		/// unknown command name changes nothing.
		/// </summary>
		private void InitializeComponent()
		{
			this.Load += new EventHandler(Page_Load);
			this.Init += new EventHandler(Page_Init);
			btnAllGroups.Command += new CommandEventHandler(OnGroupSelectionCommand);
			btnThisGroup.Command += new CommandEventHandler(OnGroupSelectionCommand);
			btnPrivate.Command += new CommandEventHandler(OnGroupSelectionCommand);
		}
	}
}
