/*
 * Shows the contacts scheduled for calls in a grid grouped by call date, with a quick-action menu
 * on each row. Page_Load reads the entity and group from the query string, labels the columns from
 * metadata, picks the date and handles a "Remove" postback. LoadGrid passes the picked date and
 * the cmbDate mode to LoadDailyCallList. That method fetches the rows, moves past recurring dates
 * forward and stores them, and in mode 0 keeps only today's rows. Page_PreRender binds the grid
 * again after the event handlers run. ItemDataBound builds each row's menu from that contact's
 * permissions.
 */
using System;
using System.Globalization;
using System.Data;
using System.Web.UI;
using System.Web.UI.WebControls;
using LorriLia.Utils;
using LorriLia.General;
using Telerik.Web.UI;
using LorriLia.BusinessLayer.Framework;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.DBLayer.Metabase;
using LorriLia.BusinessLayer.Security;
using Constants = LorriLia.BusinessLayer.Framework.Constants;
using ApplicationType = LorriLia.BusinessLayer.Framework.Constants.ApplicationType;

namespace LorriLia.CRM.Contacts
{

	#region	Public Class Dailycalllist declaration
	public partial class DailyCallList : OCPage
	{
		#region Declaration

		/// <summary>
		/// Recomputed for each bound row, so after binding it holds the value of the last row.
		/// </summary>
		public bool ReadOnly = false;
		/// <summary>
		/// Filled only for rows whose owner check fails.
		/// </summary>
		private SecurityObject securityObject = null;
		protected Menus menuup;
		protected OCResources ocr;
		private DataView dvOwnerInfo = null;
		/// <summary>
		/// Page_Load sets it for the page, then ItemDataBound replaces it with each row's contact
		/// key, so later uses see the last bound contact.
		/// </summary>
		protected MetaQueryString metaQueryString;
		private MetaConstants.MetaEntity metaEntity;
		private int groupId;
		private MetaDB metaDb;
		/// <summary>
		/// Passed as otypeid and applicationType in the quick-create and history URLs that each row
		/// builds.
		/// </summary>
		private const int QuickCreateObjectTypeId = 14;
		#endregion

		#region Page_Load
		protected void Page_Load(object sender, EventArgs e)
		{
			// Created first because the remove path and the grid loading in this request both use
			// it.
			metaDb = new MetaDB();
			string helpurl = Constants.GetHelpUrl("contacts.using_contacts.html#contacts.using_contacts.call_list");
			ocr = new OCResources();
			menuup.Show(9);
			menuup.Select(9);

			// A missing mid or eid converts to 0, because Convert.ToInt32 of a null string returns
			// 0.
			metaEntity = (MetaConstants.MetaEntity)Convert.ToInt32(Request.QueryString["mid"]);
			groupId = Convert.ToInt32(Request.QueryString["eid"]);

			metaQueryString = new MetaQueryString(metaEntity, groupId);
			
			// Needs metaQueryString, so it must stay after the line above.
			DailyCallListHeader();
			ocdpDate.DateInput.DateFormat = CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern;
			if (!Page.IsPostBack)
			{
				// callDate is parsed with the current culture's short date pattern, the same
				// format ocdpDate_SelectedDateChanged writes.
				ocdpDate.SelectedDate = (Request.QueryString["callDate"] == null) ? DateTime.Today : Convert.ToDateTime(Request.QueryString["callDate"], CultureInfo.CurrentCulture);
				LoadGrid();
			}
			if (Page.IsPostBack)
			{
				// These are the standard ASP.NET postback fields; a missing one becomes an empty
				// string so the comparison below cannot fail.
				string eventTarget = (Request.Params.Get("__EVENTTARGET") == null) ? string.Empty : Request.Params.Get("__EVENTTARGET");
				string eventArgument = (Request.Params.Get("__EVENTARGUMENT") == null) ? string.Empty : Request.Params.Get("__EVENTARGUMENT");

				if (eventTarget == "Remove")
				{
					// The argument must be a numeric daily call id, or Convert.ToInt32 throws.
					RemoveFromDailyCall(eventArgument);
				}
			}
			// The grouping is rebuilt on every request so that the current cmbDate choice sets the
			// group order.
			SetGridGroupByField();
			SetQuickHelp();
			// The page title reuses menu item 9's text, the item shown and selected above.
			SetFramework(true, (int)ApplicationType.Contacts, menuup.GetMenuItem(9).Text, helpurl, "");
			AjaxLoadingPanel();
		}
		#endregion Page_Load
		#region SetQuickHelp
		private void SetQuickHelp()
		{
			quickhelp1.Title = "Call List";
			quickhelp1.IsFancyBoxUsed = true;
			quickhelp1.QuickHelpID = 15;
		}
		#endregion SetQuickHelo
		#region SetGridGroupByField
		private void SetGridGroupByField()
		{
			GridGroupByExpression gridGroupByExpression = new GridGroupByExpression();
			GridGroupByField gridGroupByField = new GridGroupByField();
			// This select field only formats the group header, as an abbreviated month, a
			// two-digit day and a four-digit year.
			gridGroupByField = new GridGroupByField
				{
					FieldName = "call_date",
					HeaderText = "Call Date",
					FormatString = "<span class='oc-subheader'>{0:MMM dd yyyy}</span>"
				};
			gridGroupByExpression.SelectFields.Add(gridGroupByField);

			// A second field on the same column decides group order: descending when cmbDate is
			// "0", ascending otherwise.
			gridGroupByField = new GridGroupByField { FieldName = "call_date" };
			gridGroupByField.SortOrder = (cmbDate.SelectedValue == "0") ? GridSortOrder.Descending : GridSortOrder.Ascending;
			gridGroupByExpression.GroupByFields.Add(gridGroupByField);

			// Clearing first keeps expressions from piling up across postbacks.
			grdDailyCall.MasterTableView.GroupByExpressions.Clear();
			grdDailyCall.MasterTableView.GroupByExpressions.Add(gridGroupByExpression);
		}
		#endregion
		#region On Page_PreRender
		private void Page_PreRender(object sender, EventArgs e)
		{
			// PreRender runs after the postback handlers, so the grid is bound again with the
			// state they left.
			LoadGrid();
		}
		#endregion
		#region RemoveFromDailyCall
		private void RemoveFromDailyCall(string dailyCallDatesId)
		{
            metaDb.DeleteDailyCallList(Convert.ToInt32(dailyCallDatesId), false);
			// The grid is reloaded at once so the removed entry disappears.
			LoadGrid();
		}
		#endregion

		#region LoadDailyCallList
		protected virtual void LoadDailyCallList(DateTime startDate, int isTodayOrFuture)
		{
			// With chkMyCallList checked only the current user's calls are fetched; otherwise
			// Utils.Constants.NotAvailable is passed in place of a user id.
			DataTable dailyCallListTable = metaDb.GetDailyCallList(startDate, isTodayOrFuture, SessionSettings.GroupId, (chkMyCallList.Checked ? SessionSettings.UserId : LorriLia.Utils.Constants.NotAvailable));
			UpdateRecurringCallDate(ref dailyCallListTable,isTodayOrFuture);
			grdDailyCall.DataSource = dailyCallListTable;
			grdDailyCall.DataBind();
		}
		#endregion LoadDailyCallList
		#region UpdateRecurringCallDate
		private void UpdateRecurringCallDate(ref DataTable dailyCallListTable, int isTodayOrFuture)
		{
			foreach (DataRow row in dailyCallListTable.Rows)
			{
				int recurrenceFequency = Convert.ToInt32(row["recurrencefreq"]);
				DateTime contactCallDate = Convert.ToDateTime(row["call_date"]);
				// A row is recurring when recurrencefreq is above 0; only those dated before today
				// are moved, and the new date is written back by dailycalllist_id.
				if (recurrenceFequency > 0 && contactCallDate.Date < DateTime.Today.Date)
				{
					contactCallDate = contactCallDate.GetClosestRecurringDate(recurrenceFequency);
					metaDb.ReplaceDailyCallListRecurringDate(Convert.ToInt32(row["dailycalllist_id"]), contactCallDate);
				}
				// In mode 0, a row whose (possibly moved) date is today gets that date in the
				// table, and any other row is marked deleted.
				if (isTodayOrFuture == 0)
				{
					if (contactCallDate.Date == DateTime.Today.Date)
						row["call_date"] = contactCallDate;
					else
						row.Delete();
				}
			}
			// AcceptChanges drops the rows marked deleted, so the grid never binds them.
			dailyCallListTable.AcceptChanges();
		}
		#endregion

		#region Page index change method

		#region grdDailyCall_PageIndexChanged
		protected void grdDailyCall_PageIndexChanged(object sender, Telerik.Web.UI.GridPageChangedEventArgs e)
		{
			grdDailyCall.CurrentPageIndex = e.NewPageIndex;
			grdDailyCall.Rebind();
		}
		#endregion

		#endregion

		#region LoadGrid
		protected void LoadGrid()
		{
			DateTime startDate = DateTime.Today; 
			// A cleared picker gives a null SelectedDate, which Convert.ToDateTime turns into
			// DateTime.MinValue.
			startDate = Convert.ToDateTime(ocdpDate.SelectedDate);
			// cmbDate's value is the isTodayOrFuture mode, where "0" means today only.
			LoadDailyCallList(startDate, Convert.ToInt32(cmbDate.SelectedValue));
		}
		#endregion

		#region AjaxLoadingPanel
		/// <summary>
		/// This method is used for creating the loading panel.
		/// </summary>
		protected void AjaxLoadingPanel()
		{
			// A change in cmbDate updates the grid by ajax and shows LoadingPanel1 during the
			// call.
			AjaxSetting setting1 = new AjaxSetting();
			setting1.AjaxControlID = cmbDate.ID;
			AjaxUpdatedControl updatedControl2 = new AjaxUpdatedControl(grdDailyCall.ID, LoadingPanel1.ID);
			setting1.UpdatedControls.Add(updatedControl2);
			ajaxManager.AjaxSettings.Add(setting1);
		}
		#endregion
		#region ItemDataBound
		protected void grdDailyCall_ItemDataBound(object sender, Telerik.Web.UI.GridItemEventArgs e)
		{
			// Only data rows get links and menus; header, footer and group rows are skipped.
			if (e.Item.ItemType == Telerik.Web.UI.GridItemType.Item || e.Item.ItemType == Telerik.Web.UI.GridItemType.AlternatingItem)
			{
				HyperLink hypDetail = (HyperLink)e.Item.FindControl("hypDetail");
				HyperLink hypEmailAddress = (HyperLink)e.Item.FindControl("hypEmailAddress");
				HyperLink hypEditCall = (HyperLink)e.Item.FindControl("hypEditCall");
				HiddenField hdndailyCallDatesId = (HiddenField)e.Item.FindControl("hdndailyCallDatesId");
				HiddenField hdnContactId = (HiddenField)e.Item.FindControl("hdnContactId");
				RadComboBox cmbQuickActions = (RadComboBox)e.Item.FindControl("cmbActions");

				// Rebuilt with this row's contact id so that every URL below targets that contact.
				metaQueryString = new MetaQueryString(metaEntity, groupId, Convert.ToInt32(hdnContactId.Value));

				if (hypDetail != null)
				{
					hypDetail.NavigateUrl = ocr.AppPath(metaQueryString.ToString("crm/contacts/contact.aspx"));
					// The call log link carries the entity's object type and the row's work phone.
					hypEditCall.NavigateUrl = string.Format("{0}&objectTypeId={1}&phone_num={2}", ocr.AppPath(metaQueryString.ToString("desktop/call/calllog.aspx")), 
						(int)LorriLia.BusinessLayer.Metabase.MetaConstants.GetObjectTypeFromEntity(metaQueryString.Me), DataBinder.Eval(e.Item.DataItem, "work_phone"));
					hypEmailAddress.NavigateUrl = string.Format("{0}&email={1}", ocr.AppPath(metaQueryString.ToString("CRM/NewEmail.aspx")), DataBinder.Eval(e.Item.DataItem, "email_address"));

					string addNoteNavigateUrl = OCResources.AddSignature(ocr.AppPath(string.Format("{0}{1}{2}", metaQueryString.ToString("CRM/EditNote.aspx"), "&cmode=new", "&isWindow=" + true.ToString())), false);
					string addEventNavigateUrl = OCResources.AddSignature(ocr.AppPath(string.Format("general/quickcreate/event.aspx?otypeid={0}&pkey={1}&mid=2", QuickCreateObjectTypeId.ToString(), hdnContactId.Value)), false);
					string addTaskNavigateUrl = OCResources.AddSignature(ocr.AppPath(string.Format("general/quickcreate/task.aspx?otypeid={0}&pkey={1}&mid=2", QuickCreateObjectTypeId.ToString(), hdnContactId.Value)), false);
					string historyNavigateUrl = OCResources.AddSignature(ocr.AppPath(string.Format("general/ActivityStream.aspx?applicationType={0}&objectId={1}&mid=2", QuickCreateObjectTypeId.ToString(), hdnContactId.Value)), false);

					// Owner and permission lookups run once per bound row.
					bool isMetaEditable = MetaConstants.IsMetaEditable(metaQueryString.Me, SessionSettings.RoleAccess);
					dvOwnerInfo = new MetaDB().GetMetaOwnerInfo(metaQueryString.Me, metaQueryString.ExternalId, metaQueryString.PrimaryKey);
					bool isAdminCheck = SessionSettings.IsAdminOrCreator((int)dvOwnerInfo[0]["ownerId"]);

					if (!isAdminCheck)
					{
						securityObject = new MetaDB().GetAccessPermission(metaQueryString.Me, metaQueryString.PrimaryKey, SessionSettings.UserId, SessionSettings.GroupId);
						// A non-owner is read-only unless they have append permission and the
						// entity is editable for their role.
						ReadOnly = !(securityObject.AccessAppend && isMetaEditable);
					}
					else
					{
						ReadOnly = false;
					}
					// The Remove item's value is the daily call id, which RemoveFromDailyCall
					// parses as an integer.
					string removeUrl = hdndailyCallDatesId.Value;
					RadComboBoxItem itemSelect = new RadComboBoxItem("--select--", string.Empty);
					itemSelect.Style.Add("text-align", "center");
					
					RadComboBoxItem itemContactDetails = new RadComboBoxItem("Contact Details", hypDetail.NavigateUrl);
					itemContactDetails.ImageUrl = ocr.ImagePath("icons/small/detail.png");
					RadComboBoxItem itemRemove=new RadComboBoxItem("Remove", removeUrl);
					itemRemove.ImageUrl=ocr.ImagePath("buttonbar/RemoveCall.png");
					RadComboBoxItem itemAddNote = new RadComboBoxItem("Add Note", addNoteNavigateUrl);
					itemAddNote.ImageUrl = ocr.ImagePath("leftbar/notes.png");
					RadComboBoxItem itemAddEvent = new RadComboBoxItem("Add Event", addEventNavigateUrl);
					itemAddEvent.ImageUrl = ocr.ImagePath("leftbar/calendar.png");
					RadComboBoxItem itemAddTask = new RadComboBoxItem("Add Task", addTaskNavigateUrl);
					itemAddTask.ImageUrl = ocr.ImagePath("leftbar/task.png");
					RadComboBoxItem itemHistory = new RadComboBoxItem("History", historyNavigateUrl);
					itemHistory.ImageUrl = ocr.ImagePath("leftbar/time1.png");
					RadComboBoxItem itemCall = new RadComboBoxItem("Call", hypEditCall.NavigateUrl);
					itemCall.ImageUrl = ocr.ImagePath("leftbar/contact2.png");
					RadComboBoxItem itemEmail = new RadComboBoxItem("Email", hypEmailAddress.NavigateUrl);
					itemEmail.ImageUrl = ocr.ImagePath("leftbar/mail.png");
					// The placeholder, details and remove items are always added; the other six
					// only when the row is not read-only.
					cmbQuickActions.Items.Add(itemSelect);
					cmbQuickActions.Items.Add(itemContactDetails);
					cmbQuickActions.Items.Add(itemRemove);
					if (!ReadOnly)
					{
						cmbQuickActions.Items.Add(itemAddNote);
						cmbQuickActions.Items.Add(itemAddEvent);
						cmbQuickActions.Items.Add(itemAddTask);
						cmbQuickActions.Items.Add(itemHistory);
						cmbQuickActions.Items.Add(itemCall);
						cmbQuickActions.Items.Add(itemEmail);
					}
				}
			}
		}
		#endregion
		#region Get NavigateUrl
		/// <summary>
		/// Builds on the current metaQueryString, which after binding belongs to the last bound
		/// row.
		/// </summary>
		protected string GetEmailNavigateUrl(object emailAddress)
		{
			return String.Format("{0}&email={1}", ocr.AppPath(metaQueryString.ToString("CRM/NewEmail.aspx")), emailAddress);
		}
		#endregion

		protected string GetSortOrder()
		{
			// Gives the same direction as the group ordering in SetGridGroupByField.
			return (cmbDate.SelectedValue == "0") ? "Descending" : "Ascending";
		}

		#region Get Modified User
		protected string GetModifiedString(object lastname, object firstname)
		{
			// For example, "Smith" and "Ann" give "Smith, Ann".
			return lastname.ToString() + ", " + firstname.ToString();
		}
		#endregion
		#region Get Date
		protected string GetDate(object callDate)
		{
			return Convert.ToDateTime(callDate).ToShortDateString();
		}
		#endregion
		#region CmbDate_SelectedIndexChanged
		protected void cmbDate_SelectedIndexChanged(object sender, RadComboBoxSelectedIndexChangedEventArgs e)
		{
			LoadGrid();
		}
		#endregion
		#region Load call list
		protected virtual void DailyCallListHeader()
		{
			// Each Select below takes element [0], so every listed attribute must exist or an
			// IndexOutOfRangeException is thrown.
			DataTable dtPlanGridHeader = new MetaFilterDB().GetAttributesForDropDown(metaQueryString.Me, metaQueryString.ExternalId, false, false, true);
			string columnHeaderName = dtPlanGridHeader.Select("columnName = 'company_name'")[0]["name"].ToString();
			grdDailyCall.MasterTableView.GetColumn("CompanyName").HeaderText = columnHeaderName;
			columnHeaderName = dtPlanGridHeader.Select("columnName = 'first_name'")[0]["name"].ToString();
			grdDailyCall.MasterTableView.GetColumn("Name").HeaderText = "Name";
			columnHeaderName = dtPlanGridHeader.Select("columnName = 'last_name'")[0]["name"].ToString();
			grdDailyCall.MasterTableView.GetColumn("Name").HeaderText = "Name";
			columnHeaderName = dtPlanGridHeader.Select("columnName = 'email_address'")[0]["name"].ToString();
			grdDailyCall.MasterTableView.GetColumn("EmailAddress").HeaderText = columnHeaderName;
			columnHeaderName = dtPlanGridHeader.Select("columnName = 'work_phone'")[0]["name"].ToString();
			grdDailyCall.MasterTableView.GetColumn("MobilePhone").HeaderText = columnHeaderName;
		} 
		#endregion
		#region Sort Time Summary grid
		#region grdDailyCall_SortCommand
		protected void grdDailyCall_SortCommand(object sender, Telerik.Web.UI.GridSortCommandEventArgs e)
		{
			string sortExpression = e.SortExpression;
			if (grdDailyCall.MasterTableView.GroupByExpressions.Count > 0)
			{
				// Sorting on the grouping column copies the new order to the group field, so the
				// groups are reordered.
				string groupByFieldExpression = grdDailyCall.MasterTableView.GroupByExpressions[0].GroupByFields[0].FieldName;
				if (groupByFieldExpression == sortExpression)
					grdDailyCall.MasterTableView.GroupByExpressions[0].GroupByFields[0].SortOrder = e.NewSortOrder;
			}
		} 
		#endregion
		#region grdDailyCall_RebindGrid
		protected void grdDailyCall_NeedDataSource(object sender, Telerik.Web.UI.GridNeedDataSourceEventArgs e)
		{
			if (grdDailyCall.MasterTableView.GroupByExpressions.Count > 0)
			{
				// Resets the group order to None; no data source is set here, because LoadGrid
				// binds the grid directly.
				grdDailyCall.MasterTableView.GroupByExpressions[0].GroupByFields[0].SortOrder = GridSortOrder.None;
			}
		}
		#endregion 
		#endregion
		#region ocdpDate_SelectedDateChanged
		protected void ocdpDate_SelectedDateChanged(object sender, Telerik.Web.UI.Calendar.SelectedDateChangedEventArgs e)
		{
				// The page reloads with mid=2, eid taken from the session group and the date in
				// current-culture short format, which Page_Load then parses.
				Response.Redirect(ocr.AppPath(string.Format(
					"crm/contacts/dailycalllist.aspx?mid=2&eid={0}&callDate={1}",
					SessionSettings.GroupId,
					Convert.ToDateTime(ocdpDate.SelectedDate).ToString(CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern))));
		}
		#endregion

		#region Web Form Designer generated code
		/// <summary>
		/// InitializeComponent attaches the handlers before base.OnInit raises Init.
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
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.Load += new System.EventHandler(this.Page_Load);
			this.PreRender += new EventHandler(this.Page_PreRender);
			this.grdDailyCall.ItemDataBound += new Telerik.Web.UI.GridItemEventHandler(this.grdDailyCall_ItemDataBound);
			this.grdDailyCall.PageIndexChanged += new Telerik.Web.UI.GridPageChangedEventHandler(this.grdDailyCall_PageIndexChanged);
			this.cmbDate.SelectedIndexChanged += new RadComboBoxSelectedIndexChangedEventHandler(this.cmbDate_SelectedIndexChanged);
			this.grdDailyCall.NeedDataSource += new Telerik.Web.UI.GridNeedDataSourceEventHandler(this.grdDailyCall_NeedDataSource);
			this.grdDailyCall.SortCommand += new Telerik.Web.UI.GridSortCommandEventHandler(this.grdDailyCall_SortCommand);
			this.ocdpDate.SelectedDateChanged += new Telerik.Web.UI.Calendar.SelectedDateChangedEventHandler(ocdpDate_SelectedDateChanged);
		}
		#endregion
	}
	#endregion
}
