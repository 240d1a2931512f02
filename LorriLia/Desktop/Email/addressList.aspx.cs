/*
 * Popup page that builds a list of recipient email addresses and hands them to an autocomplete box
 * on the opener window. Addresses come from a whole group, a mailing list, selected users or a
 * typed address, and are held in ViewState as an ArrayList of MeetingAttendeeInfo. Every button
 * and each repeater Remove link is routed to OnAddCommand, which dispatches on the CommandName set
 * in Page_Load. The group, mailing-list and user adds skip any address already in the list; the
 * typed address is added without that check. "finished" writes a script that fills the opener
 * control named by the "alc" query value and closes the popup, and "cancel" just closes it.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI.WebControls;
using LorriLia.General;
using LorriLia.Utils;
using LorriLia.UserControl;
using LorriLia.Component.Web.UI;
using System.Collections;
using LorriLia.DBLayer.Desktop.Email;
using LorriLia.BusinessLayer.Account;
using LorriLia.DBLayer.Account;
using LorriLia.BusinessLayer.Desktop;
using LorriLia.BusinessLayer.Desktop.Email;

namespace LorriLia.Desktop.Email
{
	public class addressList : OCBase
	{
		protected OCResources ocr;
		protected Notify notifyMsg;
		protected Localize loc1;
		protected Localize loc3;
		protected DropDownList ddlGroupList;
		protected OcButton btnAddAllMembers;
		protected Localize loc4;
		protected DropDownList ddlMailingList;
		protected OcButton btnAddMailingList;
		protected Localize loc5;
		protected Localize loc6;
		protected ListBox lstUsers;
		protected OcButton btnAddMember;
		protected Localize loc7;
		protected Localize loc8;
		protected TextBox txtExternalEmailAddress;
		protected OcButton btnAddExternalEmail;
		protected Localize loc9;
		protected Repeater rptEmailAddressList;
		protected OcButton btnFinished;
		protected LinkButton btnCancel;

		DateTime eventDate = DateTime.MinValue;
		/// <summary>
		/// The field starts empty on every request; command handlers reload it from ViewState
		/// before changing it, and PreRender binds whatever it holds at that point.
		/// </summary>
		ArrayList eaList = new ArrayList();
		EmailDB edb = null;

		#region event handlers

		protected void Page_Init(object sender, EventArgs e)
		{
			ocr = new OCResources();
			edb = new EmailDB();

		}
		protected void Page_Load(object sender, EventArgs e)
		{
            // Command names are set in Load, before postback command events are raised, so
            // OnAddCommand sees them.
            btnCancel.CommandName = "cancel";
            btnAddExternalEmail.CommandName = "addExternalEmail";
            btnAddMailingList.CommandName = "addMailingList";
            btnFinished.CommandName = "finished";
            btnAddMember.CommandName = "addMember";
            btnAddAllMembers.CommandName = "addAllMembers";
		}
		#endregion

		#region methods

		protected void Page_PreRender(object sender, EventArgs e)
		{
			if (!IsPostBack)
			{
				// The form name and opener control id are kept in ViewState so later postbacks can
				// still use them.
				this.ViewState["formName"] = Request.QueryString["fn"];
				this.ViewState["alControl"] = Request.QueryString["alc"];
				this.ViewState["eaList"] = new ArrayList();
			}
			// The lists are rebound on every request, resetting selection; the user's choice is
			// still read in time because command events run before PreRender.
			GroupDB gdb = new GroupDB();
			ddlGroupList.DataSource = gdb.GetGroupList(SessionSettings.UserId);
			ddlGroupList.DataTextField = "GroupName";
			ddlGroupList.DataValueField = "GroupId";
			ddlGroupList.DataBind();
			// The placeholder has index 0 and value "0", which is why addAllMembers requires
			// SelectedIndex > 0.
			ddlGroupList.Items.Insert(0, new System.Web.UI.WebControls.ListItem(ocr["-- Select --"], "0"));
			ddlGroupList.SelectedIndex = 0;

			ddlMailingList.DataSource = edb.GetMailingLists(SessionSettings.UserId);
			ddlMailingList.DataTextField = "mailingListName";
			ddlMailingList.DataValueField = "mailingListId";
			ddlMailingList.DataBind();
			// No placeholder is inserted here, so the first mailing list sits at index 0 and
			// the check below accepts it.
			ddlMailingList.SelectedIndex = 0;

			DataView dvUsers = edb.GetMailingListSelectionList(SessionSettings.UserId, SessionSettings.GroupId, SessionSettings.IsAdmin);

			lstUsers.DataSource = dvUsers;
			lstUsers.DataTextField = "memberNameAndEmail";
			lstUsers.DataValueField = "memberUserId";
			lstUsers.DataBind();

			// The repeater shows the list as left by this request's command, or an empty list if
			// no add or remove command reloaded it.
			rptEmailAddressList.DataSource = eaList;
			rptEmailAddressList.DataBind();
		}

		protected void OnAddCommand(Object sender, CommandEventArgs e)
		{
			if (e.CommandName == "addAllMembers")
			{
				if (ddlGroupList.SelectedIndex > 0)
				{

					UserDB udb = new UserDB();

					notifyMsg.Text = string.Empty;
					eaList = (ArrayList)this.ViewState["eaList"];

					int gId = Convert.ToInt32((ddlGroupList.Items[ddlGroupList.SelectedIndex].Value));
					var uiList = udb.GetUsersByGroup(Utils.SortByName.FirstNameLastName, gId, ((UserType.BA)), null);
					foreach (UserInfo uInfo in uiList)
					{
						MeetingAttendeeInfo mai = new MeetingAttendeeInfo(Convert.ToInt32(uInfo.UserId), Convert.ToString(uInfo.FullName), Convert.ToString(uInfo.EmailAddress), true);
						bool dupRec = false;
						for (int i = 0; i < eaList.Count && !dupRec; i++)
						{
							MeetingAttendeeInfo mai1 = (MeetingAttendeeInfo)eaList[i];
							// Duplicates are detected by exact, case-sensitive string equality of
							// the email address.
							if (mai1.EmailAddress == uInfo.EmailAddress) dupRec = true;
						}
						if (!dupRec)
						{
							eaList.Add(mai);
						}
					}


					this.ViewState["eaList"] = eaList;

				}
				else
				{
					notifyMsg.Text = ocr["Please select a group or address book and press Add"];
				}
			}

			if (e.CommandName == "addMailingList")
			{
				if (ddlMailingList.SelectedIndex >= 0)
				{
					UserDB udb = new UserDB();

					notifyMsg.Text = string.Empty;
					eaList = (ArrayList)this.ViewState["eaList"];

					int mlId = Convert.ToInt32((Convert.ToInt32(ddlMailingList.Items[ddlMailingList.SelectedIndex].Value)));
					
					MailingListInfo mli = edb.GetMailingListInfo(mlId);
					if (mli.MailingListMembers != null && mli.MailingListMembers.Count > 0)
					{
						// Mailing-list entries get negative random ids; the Remove command later
						// matches entries by this id.
						Random random = new Random((int)DateTime.Now.Ticks);
						for (int ml = 0; ml < mli.MailingListMembers.Count; ml++)
						{
							MailingListMemberInfo mailingListMemberInfo = (MailingListMemberInfo)mli.MailingListMembers[ml];
							MeetingAttendeeInfo mai = new MeetingAttendeeInfo((-1 * random.Next()), mailingListMemberInfo.MemberName, mailingListMemberInfo.MemberEmailAddress, false);
							bool dupRec = false;
							for (int i = 0; i < eaList.Count && !dupRec; i++)
							{
								MeetingAttendeeInfo mai1 = (MeetingAttendeeInfo)eaList[i];
								if (mai1.EmailAddress == mai.EmailAddress) dupRec = true;
							}
							if (!dupRec)
							{
								eaList.Add(mai);
							}
						}
					}
					this.ViewState["eaList"] = eaList;
				}
				else
				{
					notifyMsg.Text = ocr["Please select a Mailing list and press Add"];
				}
			}

			if (e.CommandName == "addMember")
			{
				if (lstUsers.SelectedIndex != -1)
				{
					notifyMsg.Text = string.Empty;
					eaList = (ArrayList)this.ViewState["eaList"];

					for (int i = 0; i < lstUsers.Items.Count; i++)
					{
						if (lstUsers.Items[i].Selected)
						{
							// The value's part before the first '~' is the user id; the text is
							// split around the first "(" and ")", so "Name (mail)" gives nm "Name
							// " with its trailing space and em "mail".
							int userId = Convert.ToInt32(lstUsers.Items[i].Value.Split("~".ToCharArray())[0]);
							string val = lstUsers.Items[i].Text;
							string nm = val.Substring(0, val.IndexOf("("));
							string em = val.Substring(val.IndexOf("(") + 1, val.IndexOf(")") - val.IndexOf("(") - 1);

							MeetingAttendeeInfo mai = new MeetingAttendeeInfo(userId, nm, em, true);

							bool dupRec = false;
							for (int j = 0; j < eaList.Count && !dupRec; j++)
							{
								MeetingAttendeeInfo mai1 = (MeetingAttendeeInfo)eaList[j];
								if (mai1.EmailAddress == em) dupRec = true;
							}
							if (!dupRec)
							{
								eaList.Add(mai);
							}
						}
					}
					this.ViewState["eaList"] = eaList;
				}
				else
				{
					notifyMsg.Text = ocr["Please select member addresses first and then press Add"];
				}
			}

			if (e.CommandName == "Remove")
			{
				eaList = (ArrayList)this.ViewState["eaList"];
				// Entries whose UserId equals the command argument, parsed as an int, are removed.
				for (int i = 0; i < eaList.Count; i++)
				{
					if (((MeetingAttendeeInfo)eaList[i]).UserId == Convert.ToInt32(e.CommandArgument)) eaList.RemoveAt(i);
				}
			}

			if (e.CommandName == "addExternalEmail")
			{
				eaList = (ArrayList)this.ViewState["eaList"];

				// The typed address gets a fresh negative random id and is added with an empty
				// name.
				eaList.Add(new MeetingAttendeeInfo(-1 * new Random((int)DateTime.Now.Ticks).Next(), string.Empty, txtExternalEmailAddress.Text, false));
				this.ViewState["eaList"] = eaList;
			}

			if (e.CommandName == "cancel")
			{
				string formName = Convert.ToString(ViewState["formName"]);
				string js = @"
<html>
<body OnLoad=""uploadIds()"">
 <script language=""JavaScript"" type=""text/javascript"">
  function uploadIds() 
  {
  self.close();
  }
 </script>
</body>
</html>
";
				// Response.End stops the page so this small script is the whole response, and it
				// only closes the popup.
				Response.Write(js);
				Response.End();
			}

			if (e.CommandName == "finished")
			{

				eaList = (ArrayList)this.ViewState["eaList"];
				string eIds = string.Empty;
				for (int i = 0; i < eaList.Count; i++)
				{
					MeetingAttendeeInfo mai = (MeetingAttendeeInfo)eaList[i];
					// Addresses are joined with ';', e.g. entries "a" and "b" give "a;b", which
					// the script splits again.
					eIds = eIds == string.Empty ? mai.EmailAddress : eIds + ";" + mai.EmailAddress;
				}
				// Encoding lets the joined addresses sit inside the single-quoted JavaScript
				// literal below.
				eIds = HttpUtility.JavaScriptStringEncode(eIds);

				string formName = Convert.ToString(ViewState["formName"]);
				string alControl = HttpUtility.JavaScriptStringEncode(Convert.ToString(ViewState["alControl"]));
				// The script finds the opener's control with $find and adds one
				// AutoCompleteBoxEntry per address, but only when that box currently has no
				// entries.
				string js = @"<html>
<remove name=""Telerik_Web_UI_WebResource_axd""/>
<add name=""Telerik_Web_UI_WebResource_axd"" path=""Telerik.Web.UI.WebResource.axd"" 
type=""Telerik.Web.UI.WebResource"" verb=""*"" preCondition=""integratedMode"" />
<body OnLoad=""uploadIds()"">
<script language=""JavaScript"" type=""text/javascript"">

this.$ = window.opener.$telerik.$;
 function uploadIds() 
 {
 var ele = window.opener.$find('" + alControl + @"');


var length=ele.get_entries().get_count();
 var oldVal = ele.get_entries();
var entry;
 if (length == 0)
  {
    var eId='" + eIds + @"'.split(';');
    for(var i =0;i<eId.length;i++)
    {
alert(eId[i]);
        entry = new window.opener.Telerik.Web.UI.AutoCompleteBoxEntry();
alert('test');
        entry.set_text(eId[i]);
         ele.get_entries().add(entry);
}

//  if (oldVal.substring(oldVal.length-1) != ',' && oldVal.substring(oldVal.length-1) != ';')
//   {
//		oldVal = oldVal + ';" + eIds + @"';
//	 } 
//	else
//   {
//	 oldVal = oldVal + '" + eIds + @"';
//	 }
  //self.opener.document.forms[0]." + alControl + @".value = oldVal;
  
  }
// else
//  {
//entry.set_text('" + eIds + @"');
//  ele.get_entries().add(entry);
//	}
 self.close();
}
</script>
</body>
</html>
";

				Response.Write(js);
				Response.End();
			}
		}

		protected void OnEmailListItemCreated(object sender, RepeaterItemEventArgs e)
		{
			// ListItemType.Item and AlternatingItem rows get the Remove link wired.
			if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
			{
				// Remove links are wired in ItemCreated so the handler is attached whenever the
				// repeater rows are created, before any click event reaches it.
				LinkButton lbSelected = (LinkButton)e.Item.FindControl("btnRemove");
				lbSelected.Text = ocr["Remove"];
				lbSelected.CommandName = "Remove";
				lbSelected.Command += OnAddCommand;
			}
		}

		#endregion
		#region Web Form Designer generated code
		override protected void OnInit(EventArgs e)
		{
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			InitializeComponent();
			// InitializeComponent attaches Page_Init before base.OnInit raises Init, so the
			// resources and EmailDB exist for later events.
			base.OnInit(e);
		}
		
		/// <summary>
		///		Required method for Designer support - do not modify
		///		the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.btnAddAllMembers.Command += OnAddCommand;
			this.btnAddMailingList.Command += OnAddCommand;
			this.btnAddMember.Command += OnAddCommand;
			this.btnAddExternalEmail.Command += OnAddCommand;
			this.btnCancel.Command += OnAddCommand;
			this.rptEmailAddressList.ItemCreated += OnEmailListItemCreated;
			this.btnFinished.Command += OnAddCommand;
			this.Load += Page_Load;
			this.Init += Page_Init;
			this.PreRender += Page_PreRender;
		}
		#endregion

	}
}
