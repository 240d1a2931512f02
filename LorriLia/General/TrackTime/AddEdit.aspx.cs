/*
 * Runs a popup page for adding, editing and deleting time entries recorded against one item, which
 * the appId and pId query values identify. Page_Init checks the query string, reads the ids, fills
 * the hour combo and loads the heading notes and total duration. The Add and Reset buttons and
 * each grid row's edit and delete links all go to OnCommand, which branches on the command name.
 * The id of the entry being edited lives in view state through TrackTimeId, where NotAvailable
 * means a new entry. Page_PreRender rebinds the grid after the postback handlers have run, so a
 * save or delete shows up in the same response.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using LorriLia.BusinessLayer.Framework.TrackTime;
using LorriLia.Component.Web.UI;
using LorriLia.DBLayer.Framework;
using LorriLia.Utils;
using Telerik.Web.UI;

namespace LorriLia.General.TrackTime
{
	public class AddEdit : OCBase
	{
		private PopupMaster master;
		private int applicationId;
		private int primaryId;
		private bool isShowAll;		
		/// <summary>
		/// Page_PreRender passes this to limitLabel1 as the maximum length for txtNotes.
		/// </summary>
		protected int maxDescLen = 2048;
		protected System.Web.UI.WebControls.HyperLink HyperLink1;
		protected System.Web.UI.WebControls.HyperLink HyperLink2;
		protected LorriLia.UserControl.Notify notify1;
		protected LorriLia.UserControl.TextBoxLimit limitLabel1;
		protected Literal litTracktime;
		protected Literal litHeading;
		protected OCGrid grdTracktime;
		protected Literal lit2;
		protected Localize loc1;
		protected OCCombobox ddlHours;
		protected OCCombobox ddlMin;
		protected Localize loc2;
		protected OCDatePicker ocDatePick;
		protected Localize loc3;
		protected Localize Localize1;
		protected System.Web.UI.WebControls.TextBox txtNotes;
		protected OcButton btnAdd;
		protected OcButton btnReset;
		protected System.Web.UI.WebControls.HyperLink hypCancel;


        /// <summary>
        /// Kept in ViewState so the id chosen by an edit click survives until Save posts back. An
        /// unset value reads as NotAvailable, which Save treats as an insert.
        /// </summary>
        public int TrackTimeId
        {
            get { if (ViewState["trackTimeId"] != null) return Convert.ToInt32(ViewState["trackTimeId"]);
                return Constants.NotAvailable;}
            set { ViewState["trackTimeId"] = value; }
        }

        protected OCResources ocr;

        private void Page_Init(Object sender, EventArgs e)
		{
			// The whole query string goes through the signature check before any of its values are
			// read.
			OCResources.VerifySignature(Request.QueryString.ToString());
			master = (PopupMaster) Master;
			ocr = new OCResources();
			
			// Convert.ToInt32 turns a missing key into 0, and Convert.ToBoolean turns a missing
			// "all" into false.
			applicationId = Convert.ToInt32(Request.QueryString["appId"]);
			primaryId = Convert.ToInt32(Request.QueryString["pId"]);
			isShowAll = Convert.ToBoolean(Request.QueryString["all"]);
			ocDatePick.DateInput.DateFormat = DateTimeConst.MediumDateFormat;
			ocDatePick.SelectedDate = DateTime.Today;
			((GridBoundColumn)grdTracktime.Columns[1]).DataFormatString = "{0:" + DateTimeConst.MediumDateFormat + "}";
			((PopupMaster) Master).Title = ocr["Track Time"];
			litHeading.Text = new TrackTimeDB().GetTimeTrackerNotes(applicationId, SessionSettings.GroupId, primaryId, SessionSettings.UserId);
			litTracktime.Text = new TrackTimeDB().GetTimeTrackerDuration(applicationId, SessionSettings.GroupId, primaryId, SessionSettings.UserId);
			// Hour items show two digits but hold plain values (text "05", value "5"), because the
			// Change case looks items up by hour.ToString().
			ddlHours.Items.Clear();
			for(int i = 0; i < 24; i++)
				ddlHours.Items.Add(new OCComboBoxItem(String.Format("{0:00}",i), i.ToString ("d")));
			
			master.DisableMenuUp(1);
			master.DisableMenuUp(2);
			master.DisableMenuUp(3);
			master.DisableMenuUp(4);
		}

        private void Page_PreRender(Object sender, EventArgs e)
		{
			limitLabel1.MaxLength = maxDescLen;
			limitLabel1.ControlToCheck = txtNotes;
			List<TracktimeInfo> tracktimes = new TrackTimeDB().GetTracktimes(Constants.NotAvailable, applicationId, Constants.NotAvailable, primaryId, SessionSettings.GroupId);
			grdTracktime.DataSource = tracktimes;
			grdTracktime.DataBind();
		}

		/// <summary>
		/// Splits minutes into hours and zero-padded minutes, so 135 gives "2h 15m". A null value
		/// gives "0h 0m".
		/// </summary>
		protected string SetDuration(object oDur)
		{
			if(oDur == null) return "0h 0m";
			int min = Convert.ToInt32(oDur);
			int hour = min/60;
			int minutes = min%60;
			return String.Format("{0}h {1:00}m",hour,minutes);
		}

		/// <summary>
		/// Wires both row links to OnCommand each time a row's controls are created, so their
		/// clicks reach OnCommand on postback. OnCommand only handles the names Save, Change,
		/// Delete and Reset.
		/// </summary>
		protected void grdTracktime_ItemCreated(object sender, GridItemEventArgs e)
		{
			if(e.Item.ItemType == GridItemType.Item || e.Item.ItemType == GridItemType.AlternatingItem)
			{
				
				LinkButton imgEdit = (LinkButton)e.Item.FindControl("imgEdit");
				imgEdit.Text="<i class=\"icon-oc-edit link-button-icon\"></i>"; 
				imgEdit.Command += new CommandEventHandler(OnCommand);
				
				imgEdit =(LinkButton) e.Item.FindControl("imgDelete");
				imgEdit.Text = "<i class=\"icon-oc-delete link-button-icon\"></i>";
				imgEdit.Command += new CommandEventHandler(OnCommand);
				// Adds a client-side confirm dialog in front of the delete postback.
				imgEdit.Attributes.Add("onclick", OCConvert.ToJavascriptConfirmString(ocr["Delete this Entry?"])); 
			}
		}

		/// <summary>
		/// Puts the entry id into both links' CommandArgument, which OnCommand parses back with
		/// Convert.ToInt32.
		/// </summary>
		protected void grdTracktime_ItemDataBound(object sender, GridItemEventArgs e)
		{
			if(e.Item.ItemType == GridItemType.Item || e.Item.ItemType == GridItemType.AlternatingItem)
			{
				TracktimeInfo info = (TracktimeInfo)e.Item.DataItem;
				LinkButton imgEdit =(LinkButton) e.Item.FindControl("imgEdit");
				imgEdit.CommandArgument = info.TracktimeId.ToString ();;
				
				imgEdit =(LinkButton) e.Item.FindControl("imgDelete");
				imgEdit.CommandArgument = info.TracktimeId.ToString();
			}
		}

		/// <summary>
		/// Returns null and shows an error in notify1 when the duration is zero or no date is
		/// picked. Otherwise it builds an entry for the current user and group that carries the
		/// given id and has empty remaining fields.
		/// </summary>
		private TracktimeInfo GetScreenData(int tracktimeId)
		{
			int min = GetDuration();
			if(min == 0)
			{				
				notify1.Text = ocr["Please select duration greater than zero"];				
				notify1.IsError = true;				
				notify1.Visible = true;
				return null;
			}			
			if(!ocDatePick.SelectedDate.HasValue)
			{
				notify1.Text = ocr["Please select a date"];
				notify1.IsError = true;
				notify1.Visible = true;
				return null;
			}
			return new TracktimeInfo(tracktimeId, applicationId, primaryId, SessionSettings.UserId, SessionSettings.GroupId, ocDatePick.SelectedDate.Value, min, false, txtNotes.Text.Trim(), String.Empty, DateTime.MinValue, String.Empty, String.Empty, String.Empty, String.Empty);
		}

		/// <summary>
		/// Turns the two combo values into total minutes, so hour "2" and minute "15" give 135.
		/// </summary>
		private int GetDuration()
		{
			int hour = Convert.ToInt32(ddlHours.SelectedValue) * 60;
			int minutes = Convert.ToInt32(ddlMin.SelectedValue);
			return hour + minutes;
		}

		private void OnCommand(object sender, CommandEventArgs e)
		{
			TracktimeInfo info;
			switch(e.CommandName)
			{
				case "Save":
					info = GetScreenData(TrackTimeId);
					// A null result means validation failed, and the fields stay as entered so the
					// user can correct them.
					if(info == null) return ;
					if(TrackTimeId == Constants.NotAvailable) new TrackTimeDB().InsertTrackTime(info);
					else new TrackTimeDB().UpdateTracktime(info);
					// Clearing TrackTimeId here puts the form back into add mode after a save.
					ResetFields();
					break;
				case "Change":					
					// Storing the id makes the next Save call UpdateTracktime instead of
					// InsertTrackTime.
					TrackTimeId = Convert.ToInt32(e.CommandArgument);
					List<TracktimeInfo> tracktimes = new TrackTimeDB().GetTracktimes(TrackTimeId, applicationId, Constants.NotAvailable, primaryId, SessionSettings.GroupId);
					txtNotes.Text = tracktimes[0].Notes;
					ocDatePick.SelectedDate = tracktimes[0].TrackDate;
					// A duration of 135 gives hour 2 and min "15". Both combos need an item with
					// exactly that value, or FindItemByValue returns nothing.
					int hour = tracktimes[0].Duration/60;					
					String min = (tracktimes[0].Duration%60).ToString ();
					// Clears the old selections before the stored values are selected.
					ddlHours.SelectedIndex = -1;
					ddlMin.SelectedIndex = -1;
					lit2.Text = ocr["Edit Time"];					
					ddlHours.Items.FindItemByValue(hour.ToString()).Selected = true;
					ddlMin.Items.FindItemByValue(min).Selected = true;
					
					break;
				case "Delete":
					new TrackTimeDB().DeleteTracktime(Convert.ToInt32(e.CommandArgument));
					// The reset also leaves edit mode if the deleted entry was the one being
					// edited.
					ResetFields();
					break;
				case "Reset":
					ResetFields();
					break;
			}
		}

		/// <summary>
		/// Returns the form to add mode and reloads the heading notes and total duration so they
		/// reflect the latest save or delete.
		/// </summary>
		private void ResetFields()
		{
			TrackTimeId = Constants.NotAvailable;
			txtNotes.Text = String.Empty;
			ocDatePick.SelectedDate = DateTime.Today;
			ddlHours.SelectedIndex = -1;
			ddlMin.SelectedIndex = -1;
			lit2.Text = ocr["Add New"];
			litHeading.Text = new TrackTimeDB().GetTimeTrackerNotes(applicationId, SessionSettings.GroupId, primaryId, SessionSettings.UserId);
			litTracktime.Text = new TrackTimeDB().GetTimeTrackerDuration(applicationId, SessionSettings.GroupId, primaryId, SessionSettings.UserId);
			
		}

		/// <summary>
		/// Converts the row's user id and asks SessionSettings whether the current user is an admin
		/// or that entry's creator.
		/// </summary>
		protected bool IsVisible(object userId)
		{
			return SessionSettings.IsAdminOrCreator(Convert.ToInt32 (userId));
		}

		#region Web Form Designer generated code
		/// <summary>
		/// The handlers have to be attached before base.OnInit raises Init, otherwise Page_Init
		/// would never run.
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
			this.Init += new System.EventHandler(this.Page_Init);
			this.PreRender += new System.EventHandler(this.Page_PreRender);
			this.grdTracktime.ItemCreated += new GridItemEventHandler(grdTracktime_ItemCreated);
			this.grdTracktime.ItemDataBound +=new GridItemEventHandler(grdTracktime_ItemDataBound);
			this.btnAdd.Command +=new CommandEventHandler(OnCommand);
			this.btnReset.Command +=new CommandEventHandler(OnCommand);
		}
		#endregion
	}
}
