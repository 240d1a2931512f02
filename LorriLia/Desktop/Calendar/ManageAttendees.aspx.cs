/*
 * Lets an organizer build a meeting's guest list in a popup, see member and resource availability
 * for the chosen day, and send the list back to the opener window. On the first request, Page_Load
 * fills the member combo and the date and time pickers from the query string, and Page_PreRender
 * builds the attendee list from the "uidl"/"unml" values or from the current or proxied user,
 * storing it in ViewState under "maList". The Invite and Remove commands edit that ViewState list,
 * and every PreRender reloads it through loadLists and rebinds the attendee, user and resource
 * repeaters. Finished writes a small script page that calls showAttendeeList on the opener and
 * closes the popup.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using LorriLia.Utils;
using LorriLia.UserControl;
using LorriLia.BusinessLayer.Account;
using LorriLia.DBLayer.Account;
using LorriLia.BusinessLayer.Desktop;
using LorriLia.DBLayer.Desktop;
using LorriLia.General;
using System.Data.SqlClient;
using LorriLia.General.Calendar;
using Telerik.Web.UI;
using Constants = LorriLia.Utils.Constants;

namespace LorriLia.Desktop.Calendar
{
	public class ManageAttendees : OCBase
	{
		protected OCResources ocr;
		protected Label notifyMsgContacts, blErrorAddressBookEntries;
		protected Notify notifyMsg;
		protected ArrayList userList;
		protected System.DateTime dtStart;
		protected System.Web.UI.WebControls.Label loc4;
		protected System.Web.UI.WebControls.RadioButton radMembers;
		protected LorriLia.Component.Web.UI.OCCombobox ddlUsers;
		protected System.Web.UI.WebControls.RadioButton radOther;
		protected System.Web.UI.WebControls.TextBox txtExternalMemberName;
		protected System.Web.UI.WebControls.Label loc7;
		protected System.Web.UI.WebControls.TextBox txtExternalMemberEmailAddress;
		protected System.Web.UI.WebControls.Label loc8;
		protected LorriLia.Component.Web.UI.OcButton hypFind, btnInvite;
		protected Localize lclStartDate;
		protected LorriLia.Component.Web.UI.OCDatePicker ocdpStart;
		protected LorriLia.Component.Web.UI.OCTimePicker octpStart;
		protected Localize lclEndDate;
		protected LorriLia.Component.Web.UI.OCDatePicker ocdpEnd;
		protected LorriLia.Component.Web.UI.OCTimePicker octpEnd;
		protected Localize loc6;
		protected Repeater rptUsers;
		protected Localize Localize2;
		protected Repeater rptResources;
		protected Localize Localize3, loc9, loc10, loc11, loc12;
		protected Repeater rptAttendees;
		protected LorriLia.Component.Web.UI.OcButton btnFinished;
		protected System.Web.UI.WebControls.HyperLink hypCancel;

		/// <summary>
		/// Working copy of the attendee list; the ViewState "maList" entry is authoritative, so
		/// handlers reload it from there before editing and store it back afterwards.
		/// </summary>
		private ArrayList maList = new ArrayList();
		/// <summary>
		/// Comma-separated attendee ids and pipe-separated "Name(email)" entries for the opener;
		/// fields are not persisted, so on a postback they start empty.
		/// </summary>
		private string uidList = string.Empty;
		private string unmList = string.Empty;
		/// <summary>
		/// Organizer id; it stays NotAvailable until the first-request PreRender sets it, and
		/// isRemovable falls back to the session user.
		/// </summary>
		private int EventUserId = Constants.NotAvailable;
		private CalendarDB cdb = null;
		/// <summary>
		/// Holds the first availability view produced while binding the user rows.
		/// </summary>
		protected System.Data.DataView adv = null;
		/// <summary>
		/// Striping flag shared by both availability repeaters, so resource rows continue the
		/// alternation left by the user rows.
		/// </summary>
		private bool isAlternate = false;
		
		/// <summary>
		/// Runs before Load, so the popup script and the Find link are in place on every request.
		/// </summary>
		protected void Page_Init(object sender, System.EventArgs e)
		{
			ocr = new OCResources();
			cdb = new CalendarDB();
			SetFindNavigateUrl();

			// Passes the client ids of the two text boxes to the find page, so the popup can write
			// the chosen name and email straight back into them.
			hypFind.NavigateUrl = string.Format("javascript:displayFindPopup('{0}?txtNameId={1}&txtEmailId={2}');",
				ocr.AppPath("general/findname.aspx"), txtExternalMemberName.ClientID, txtExternalMemberEmailAddress.ClientID);
		}

		protected void Page_Load(object sender, System.EventArgs e)
		{
			((PopupMaster)Master).Title = ocr["Manage Guests"];
            ocdpStart.DateInput.DateFormat = DateTimeConst.MediumDateFormat;
            ocdpEnd.DateInput.DateFormat = DateTimeConst.MediumDateFormat;
			if (!Page.IsPostBack)
			{

				LoadUsers();
                

				// Called directly so the enabled state matches the initially checked radio button.
				SetRadioButtonState(sender, e);
				// The "stDate", "endDate", "sTime" and "eTime" values are required; a missing time
				// makes the ToLower call throw, and unparsable text makes Convert.ToDateTime
				// throw.
				string date = Request.QueryString["stDate"];
                DateTime stDate = Convert.ToDateTime(date);
                ocdpStart.SelectedDate = stDate;
			
                string enddate = Request.QueryString["endDate"];
                DateTime eDate = Convert.ToDateTime(enddate);
                ocdpEnd.SelectedDate = eDate;
				
                string strtime = Request.QueryString["sTime"];
				// Completes a one-letter meridiem before parsing, e.g. "9:30p" becomes "9:30pM"
				// and is then joined with the date string.
				if (strtime.ToLower().EndsWith("a") || strtime.ToLower().EndsWith("p"))
					strtime += "M";

				DateTime sTime = Convert.ToDateTime(string.Format("{0} {1}", date, strtime));

				string endTime = Request.QueryString["eTime"];
				if (endTime.ToLower().EndsWith("a") || endTime.ToLower().EndsWith("p"))
					endTime += "M";

				DateTime eTime = Convert.ToDateTime(string.Format("{0} {1}", enddate, endTime));
                // Formatting as "hh:mm tt" and parsing again keeps only the rounded time of day,
                // so the picker gets today's date with that time.
                octpStart.SelectedDate = Convert.ToDateTime(OCDateTime.Roundup15(sTime).ToString("hh:mm tt"));
                octpEnd.SelectedDate = Convert.ToDateTime(OCDateTime.Roundup15(eTime).ToString("hh:mm tt"));

                
			}
		}

		/// <summary>
		/// Rebuilds the combo with a placeholder at index 0 whose value is NotAvailable, followed
		/// by each other member; the FullNameWithEmail text is later split at its parentheses by
		/// ParseUserAndEmail.
		/// </summary>
		protected void LoadUsers()
		{
			UserDB uDB = new UserDB();
			List<UserInfo> uList = uDB.GetMembersList(SessionSettings.UserId);

            ddlUsers.Items.Clear();
            ddlUsers.Items.Add(new RadComboBoxItem(ocr[" -- Select User --"], Constants.NotAvailable.ToString()));
			
			foreach (UserInfo u in uList)
			{
                if (u.UserId != SessionSettings.UserId)
                {
                    ddlUsers.Items.Add(new RadComboBoxItem(u.FullNameWithEmail, u.UserId.ToString()));
                }
			}
		}

		/// <summary>
		/// The key "_findScript" keeps the block from being registered twice, and the fixed window
		/// name "findWindow" makes repeated clicks reuse one popup.
		/// </summary>
		protected void SetFindNavigateUrl()
		{

			string script = @"
		<script language=""javascript"" type=""text/javascript"">
		function displayFindPopup(url)
		{
			prop =  'toolbar=0,location=0,scrollbars=1,height=450';
			prop += ',width=600,left=200,top=200,resizable=yes,scrollbars=yes';
			popupHandle = window.open(url, 'findWindow', prop);
			popupHandle.focus();
		}
		</script>
		";

			if(!Page.ClientScript.IsClientScriptBlockRegistered(GetType(), "_findScript"))
				Page.ClientScript.RegisterClientScriptBlock(GetType(), "_findScript", script);
		}

		/// <summary>
		/// Builds the attendee list only on the first request; every request then reloads it and
		/// rebinds all three repeaters.
		/// </summary>
		protected void Page_PreRender(object sender, System.EventArgs e)
		{
            ResourcesDB rDB = new ResourcesDB();

			if(!Page.IsPostBack)
			{
				// Opener control names are kept in ViewState for the Finished handler, which
				// echoes them back to showAttendeeList.
				this.ViewState["controlName"] = Request.QueryString["ctrlnm"];
				this.ViewState["hdnName"] = Request.QueryString["hdnName"];
				this.ViewState["controlId"] = Request.QueryString["ctrlid"];

				uidList = Request.QueryString["uidl"];
				unmList = Request.QueryString["unml"];

				if(!string.IsNullOrEmpty(uidList))
				{
					string[] ids = null;
					string[] names = null;

					char[] sep = new char[2] {',', '\n'};

					ids = uidList.Split(sep);

					sep[0] = '|';

					names = Server.UrlDecode(unmList).Split(sep);
					string usr, eml;
					int id;
					bool isExternal;
					for(int i=0; i < ids.Length; i++)
					{
						usr = string.Empty;
						eml = string.Empty;

						id = Convert.ToInt32(ids[i]);
						ParseUserAndEmail(names[i], ref usr, ref eml);
						// An id of zero or less sets the flag passed as the fourth constructor
						// argument.
						isExternal = id <= 0;

						maList.Add(new MeetingAttendeeInfo(id, usr, eml, isExternal));
					}
				}
				else
				{
                    // When a proxied user is in the session, that user becomes the first attendee
                    // and organizer instead of the signed-in user.
                    if (System.Web.HttpContext.Current.Session["1-1-Proxied"] != null)
                    {
                        EventUserId = Convert.ToInt32(System.Web.HttpContext.Current.Session["1-1-Proxied"]);
                        UserInfoDB inDB = new UserInfoDB();

                        UserInfo inInfo = inDB.GetUserInfo(EventUserId, SessionSettings.GroupId);
                        maList.Add(new MeetingAttendeeInfo(EventUserId, inInfo.FullName, inInfo.EmailAddress, true));
                        uidList = EventUserId.ToString();
                        unmList = inInfo.FullName + " (" + inInfo.EmailAddress + ")";

                    }
                    else
                    {
                        EventUserId = SessionSettings.UserId;
                        maList.Add(new MeetingAttendeeInfo(EventUserId, SessionSettings.Name, SessionSettings.EmailAddress, true));
                        uidList = SessionSettings.UserId.ToString();
                        unmList = SessionSettings.Name + " (" + SessionSettings.EmailAddress + ")";
                    }
				}

				this.ViewState["maList"] = maList;
			}
			
			loadLists();

			// With a member selected in the combo, the availability grid shows only that member;
			// otherwise it shows every current attendee.
			if(ddlUsers.SelectedIndex > 0)
			{
					userList = new ArrayList();
					AddToUserList(ddlUsers.SelectedItem.Text, Convert.ToInt32(ddlUsers.SelectedItem.Value));

					rptUsers.DataSource = userList;
					rptUsers.DataBind();

                    DataView dv = rDB.GetCalendarResources(SessionSettings.UserId).Tables[0].DefaultView;
					// Drops the first row of the resource table and commits the change so it is
					// gone from the bound view; the table needs at least one row.
					dv.Table.Rows[0].Delete();
					dv.Table.AcceptChanges();

					rptResources.DataSource = dv;
					rptResources.DataBind();

			}
			else
			{
				rptUsers.DataSource = maList;
				rptUsers.DataBind();

                DataView dv = rDB.GetCalendarResources(SessionSettings.UserId).Tables[0].DefaultView;
				dv.Table.Rows[0].Delete();
				dv.Table.AcceptChanges();

				rptResources.DataSource = dv;
				rptResources.DataBind();
			}
		}

		/// <summary>
		/// Marks the row whose id matches the proxied user, or else the session user, as the
		/// organizer.
		/// </summary>
		protected string GetPermit(object oUserid)
		{
			int UserId = (System.Web.HttpContext.Current.Session["1-1-Proxied"] != null) ? Convert.ToInt32(System.Web.HttpContext.Current.Session["1-1-Proxied"]) : SessionSettings.UserId; 
			
			return UserId == Convert.ToInt32(oUserid) ? ocr["Organizer"] : string.Empty;
		}

		/// <summary>
		/// Hides the delete button on the organizer's row, using the same proxied-or-session rule
		/// as GetPermit.
		/// </summary>
		protected bool IsDeleteButtonVisible(object oUserid)
		{
			int UserId = (System.Web.HttpContext.Current.Session["1-1-Proxied"] != null) ? Convert.ToInt32(System.Web.HttpContext.Current.Session["1-1-Proxied"]) : SessionSettings.UserId;

			return UserId != Convert.ToInt32(oUserid);
		}

		/// <summary>
		/// Overloads Object.GetType by parameter; the parameterless GetType() in SetFindNavigateUrl
		/// still resolves to the type lookup. Positive ids other than NotAvailable get the member
		/// label.
		/// </summary>
		protected string GetType(object oUserid)
		{
			return Convert.ToInt32(oUserid) > 0 && Convert.ToInt32(oUserid) != Constants.NotAvailable ?
				ocr["LorriLia User"] : ocr["External Attendee"];
		}

		/// <summary>
		/// An empty result means valid; OnAttendeeCommand uses any non-empty text both as the
		/// message and as the signal to stop.
		/// </summary>
		string testExternalAttendeeValid()
		{
			if(txtExternalMemberName.Text.Trim() == string.Empty &&
				txtExternalMemberEmailAddress.Text.Trim() == string.Empty)
			{
				return ocr["Information Required"];
			}
			else if(!Constants.IsValidEmailAddress(txtExternalMemberEmailAddress.Text))
			{
				return ocr["Email Address Format Incorrect"];
			}

			return string.Empty;
		}

		void loadLists()
		{
			maList = (ArrayList)this.ViewState["maList"];
			rptAttendees.DataSource = maList;
			rptAttendees.DataBind();
						  
			MeetingAttendeeInfo m;

			for(int i=0; i<maList.Count; i++)
			{
				m = (MeetingAttendeeInfo)maList[i];
				if (m.UserId != 0)
				{
					uidList = uidList == string.Empty ?	
						m.UserId.ToString() : 
						string.Format("{0},{1}", uidList, m.UserId.ToString());

					unmList = unmList == string.Empty ?
						string.Format("{0}({1})", m.Name, m.EmailAddress) : 
						string.Format("{0}|{1}({2})", unmList, m.Name, m.EmailAddress);
				}
			}
		}

		protected void ParseUserAndEmail(string input, ref string usr, ref string eml)
		{
			usr = Server.UrlDecode(input.Substring(0, input.IndexOf("(")).Replace("-  ", string.Empty));
			eml = input.Substring(input.IndexOf("(") + 1, input.IndexOf(")") - input.IndexOf("(") - 1);
			eml = eml.ToString() == "emailaddress@company.com" ? string.Empty : eml;
		}

		/// <summary>
		/// Shared by both radio buttons' CheckedChanged events; only radMembers is read, so the
		/// state of the other button is implied.
		/// </summary>
		protected void SetRadioButtonState(object sender, System.EventArgs e)
		{
			if(radMembers.Checked)
			{
				ddlUsers.Enabled = true;
				txtExternalMemberEmailAddress.Enabled = false;
				txtExternalMemberName.Enabled = false;
				hypFind.Enabled = false;
			}
			else
			{
				ddlUsers.Enabled = false;
				txtExternalMemberEmailAddress.Enabled = true;
				txtExternalMemberName.Enabled = true;
				hypFind.Enabled = true;
			}
		}

		/// <summary>
		/// Handles both the Invite and the Finished button; each branch is chosen by CommandName.
		/// </summary>
		protected void OnAttendeeCommand(object sender, CommandEventArgs e)
		{
			MeetingAttendeeInfo meet = null;
				
			if(e.CommandName == "Invite")
			{									  
				maList = (ArrayList)this.ViewState["maList"];
				string usr, eml;
				int uid;
				if(radMembers.Checked)
				{
					// Index 0 is the placeholder item added by LoadUsers.
					if(ddlUsers.SelectedIndex == 0)
					{
						notifyMsg.Text = ocr["*** LorriLia members must be selected to be invited"];
						return;
					}
					
					uid = Convert.ToInt32(ddlUsers.SelectedValue);

					if (uid > 0)
					{
						usr = string.Empty;
						eml = string.Empty;

						ParseUserAndEmail(ddlUsers.SelectedItem.Text, ref usr, ref eml);
						meet = new MeetingAttendeeInfo(uid, usr, eml, true);

						// Duplicate detection depends on how MeetingAttendeeInfo defines equality.
						if (!maList.Contains(meet))
							maList.Add(meet);
					}
				}
				else
				{
					notifyMsg.Text = testExternalAttendeeValid();

					if(notifyMsg.Text.Length > 0)
						return;

					meet = null;

					// An ordinal, case-sensitive substring match of the typed email against each
					// combo item's text; a match turns the entry into that member, and the last
					// matching item wins.
					foreach(RadComboBoxItem i in ddlUsers.Items)
					{
						if(i.Text.IndexOf(txtExternalMemberEmailAddress.Text.Trim(), StringComparison.Ordinal) != -1)
						{
                            uid = Convert.ToInt32(i.Value);

							usr = string.Empty;
							eml = string.Empty;

							ParseUserAndEmail(i.Text, ref usr, ref eml);

							meet = new MeetingAttendeeInfo(uid, usr, eml, true);
						}
					}

					// With no member match, the guest is added as external with the id
					// NotAvailable.
					if(meet == null)
					{
						meet = new MeetingAttendeeInfo(Constants.NotAvailable,
							txtExternalMemberName.Text.Trim(),
							txtExternalMemberEmailAddress.Text.Trim(),
							false);
					}

					if(!maList.Contains(meet))
						maList.Add(meet);

				
				}

				// Saves the list, rebuilds the combo and clears the external fields so the next
				// invite starts fresh.
				this.ViewState["maList"] = maList;
				LoadUsers();

				txtExternalMemberEmailAddress.Text = string.Empty;
				txtExternalMemberName.Text = string.Empty;
			}

			if(e.CommandName == "finished")
			{
				// Fills uidList and unmList from the saved list, because this handler runs before
				// PreRender and the request ends here.
				loadLists();

				string controlName = System.Web.HttpUtility.JavaScriptStringEncode(Convert.ToString(this.ViewState["controlName"]));
				string hdnName = System.Web.HttpUtility.JavaScriptStringEncode(Convert.ToString(this.ViewState["hdnName"]));
				string controlId = System.Web.HttpUtility.JavaScriptStringEncode(Convert.ToString(this.ViewState["controlId"]));

				// Argument order for the opener is control name, control id, hidden field name,
				// ids, names, start date, end date, start time and end time.
				string script = string.Format("self.opener.showAttendeeList('{0}', '{1}', '{2}', '{3}', '{4}', '{5}', '{6}', '{7}','{8}');",
					controlName, controlId, hdnName, System.Web.HttpUtility.JavaScriptStringEncode(uidList), OCString.EscapeJavascriptComment(unmList, 0), ocdpStart.SelectedDate,
                    ocdpEnd.SelectedDate, octpStart.SelectedDate, octpEnd.SelectedDate);

				string sOutput = @"
		<html>
		 <head>
			<script language=""JavaScript"" type=""text/javascript"">
			function uploadIds() {
			{0}
			self.close();
			}
		 </script>
		 </head>
		 <body onLoad=""uploadIds();"">
		 </body>
		</html>
		";
				// Replace is used instead of string.Format because the template's literal
				// JavaScript braces would break format parsing.
				sOutput = sOutput.Replace("{0}", script);
				Response.Write(sOutput);
				// Ending the response stops PreRender and normal page rendering, so only the
				// script page is sent.
				Response.End();
			}
		}

		/// <summary>
		/// Also stores the fallback, so EventUserId holds the session user once this has run.
		/// </summary>
		protected bool isRemovable(object o)
		{
			int id = Convert.ToInt32(o);
			EventUserId = EventUserId == Constants.NotAvailable ? SessionSettings.UserId : EventUserId;
			return EventUserId != id;
		}

		/// <summary>
		/// Each data row's delete link gets icon markup and a confirmation prompt on click.
		/// </summary>
		protected void rptAttendees_ItemCreated(object sender, RepeaterItemEventArgs e)
		{
			if(e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
			{
				LinkButton lbl = (LinkButton)e.Item.FindControl("img");
                lbl.Text = "<i class=\"icon-oc-delete link-button-icon\"></i>";
				lbl.Attributes.Add("onclick", OCConvert.ToJavascriptConfirmString(ocr["Are you sure you want to remove this Attendee?"]));
			}
		}

		protected void rptAttendees_ItemCommand(object source, RepeaterCommandEventArgs e)
		{
			if(e.CommandName == "Remove")
			{
				maList = (ArrayList)this.ViewState["maList"];

				for(int i=0; i<maList.Count; i++)
				{
					// Matches entries by email address rather than by id.
					if(((MeetingAttendeeInfo)maList[i]).EmailAddress == (string)e.CommandArgument)
						maList.RemoveAt(i);
				}

				this.ViewState["maList"] = maList;
			}
		}

		/// <summary>
		/// Moves the end date to the newly chosen start date.
		/// </summary>
		protected void ocdpStart_SelectedDateChanged(object sender, Telerik.Web.UI.Calendar.SelectedDateChangedEventArgs e)
		{
            DateTime date = Convert.ToDateTime(((RadDatePicker)sender).SelectedDate);
            ocdpEnd.SelectedDate = date;
		}

		/// <summary>
		/// Parses the text like ParseUserAndEmail but without URL-decoding; a non-positive uid adds
		/// every member instead. userList must already be created.
		/// </summary>
		protected void AddToUserList(string text, int uid)
		{
			string usr, eml;
			MeetingAttendeeInfo meet = null;
			if (uid > 0)
			{

				usr = text.Substring(0, text.IndexOf("(")).Replace("-  ", string.Empty);
				eml = text.Substring(text.IndexOf("(") + 1, text.IndexOf(")") - text.IndexOf("(") - 1);
				eml = eml.ToString() == "emailaddress@company.com" ? string.Empty : eml;

				meet = new MeetingAttendeeInfo(uid, usr, eml, false);
				if (!userList.Contains(meet))
					userList.Add(meet);
			}
			else
			{
				UserDB uDB = new UserDB();
                List<UserInfo> uList = uDB.GetMembersList(SessionSettings.UserId);

				foreach (UserInfo u in uList)
				{
					meet = new MeetingAttendeeInfo(u.UserId, u.FullName, u.EmailAddress, false);
					if (!userList.Contains(meet))
						userList.Add(meet);
				}

			}
		}

		/// <summary>
		/// Rows rebuilt from ViewState on postback have no data item and are skipped.
		/// </summary>
		protected void OnAvailabilityItemCreated(object sender, RepeaterItemEventArgs e)
		{
			if(e.Item.DataItem == null)
				return;
			int uId = Convert.ToInt32(DataBinder.Eval(e.Item.DataItem, "UserId"));
			AvailabilityCell a = (AvailabilityCell)e.Item.FindControl("availUser");
            // A null selected date converts to MinValue, which means no date is chosen, so no
            // availability is loaded.
            if (Convert.ToDateTime(ocdpStart.SelectedDate) != DateTime.MinValue)
			{
                // Loads the member's availability for the 24 hours starting at the selected start
                // date.
                a.Dv = cdb.GetUserAvailability(uId, Convert.ToDateTime(ocdpStart.SelectedDate), Convert.ToDateTime(ocdpStart.SelectedDate).AddDays(1));
				if(adv == null)
				{
					adv = a.Dv;
				}

				// Striping is toggled only when a date is set here, but on every data row for
				// resources.
				a.IsAlternate = isAlternate;
				isAlternate = !isAlternate;
			}
		}

		protected void OnResAvailabilityItemCreated(object sender, RepeaterItemEventArgs e)
		{
			if(e.Item.DataItem != null)
			{
				int resourceId = Convert.ToInt32(DataBinder.Eval(e.Item.DataItem, "resourceId"));
				AvailabilityCell a = (AvailabilityCell)e.Item.FindControl("availResource");
                if (Convert.ToDateTime(ocdpStart.SelectedDate) != DateTime.MinValue)
				{
                    a.Dv = cdb.GetResourceAvailability(resourceId, Convert.ToDateTime(ocdpStart.SelectedDate), Convert.ToDateTime(ocdpStart.SelectedDate).AddDays(1));
                    
				}
				a.IsAlternate = isAlternate;
				isAlternate = !isAlternate;
			}
		}


		#region Web Form Designer generated code
		/// <summary>
		/// Wires the handlers before base.OnInit raises Init, so Page_Init is attached in time to
		/// run.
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
			btnInvite.Command += new System.Web.UI.WebControls.CommandEventHandler(this.OnAttendeeCommand);
			btnFinished.Command += new System.Web.UI.WebControls.CommandEventHandler(this.OnAttendeeCommand);
			this.Load += new System.EventHandler(this.Page_Load);
			this.Init += new System.EventHandler(this.Page_Init);
			this.PreRender += new System.EventHandler(this.Page_PreRender);
			rptAttendees.ItemCreated += new System.Web.UI.WebControls.RepeaterItemEventHandler(rptAttendees_ItemCreated);
			rptAttendees.ItemCommand += new System.Web.UI.WebControls.RepeaterCommandEventHandler(rptAttendees_ItemCommand);
			radMembers.CheckedChanged += new EventHandler(SetRadioButtonState);
			radOther.CheckedChanged += new EventHandler(SetRadioButtonState);
			rptUsers.ItemCreated += new RepeaterItemEventHandler(OnAvailabilityItemCreated);
			rptResources.ItemCreated += new RepeaterItemEventHandler(OnResAvailabilityItemCreated);
			this.ocdpStart.SelectedDateChanged += new global::Telerik.Web.UI.Calendar.SelectedDateChangedEventHandler(this.ocdpStart_SelectedDateChanged);

		}
		#endregion

	}
}
