/*
 * Composes an alert and sends it either to one user picked from a list or to the sender's whole
 * group. Page_Init sets up validator texts and the cancel link. Page_Load fills the user list on
 * the first request. OnButSendClick stores the alert and then delivers it to each recipient by SMS
 * or email, collecting any failures in lblErrorMsg. The page redirects back to the list only when
 * no error text was collected. The validators sSelectUser and sLenMessage guard the send.
 */
using System;
using System.Web.UI.HtmlControls;
using LorriLia.Utils;
using LorriLia.DBLayer.OfficePortal;
using LorriLia.DBLayer.Account;
using LorriLia.BusinessLayer.Framework;
using LorriLia.DBLayer.Framework;
using LorriLia.DBLayer.Integration;
using LorriLia.Component.Web.UI;
using LorriLia.CustomControl;
using System.Web.UI.WebControls;
using Constants = LorriLia.BusinessLayer.Framework.Constants;

namespace LorriLia.OfficePortal.Alert
{ 
	/// <summary>
	/// Summary description for NewAlert.
	/// </summary>
	public class NewAlert : General.OCPage
	{
		protected string helpurl = String.Empty;
		/// <summary>
		/// The length validator allows this plus 20, so messages of up to 180 characters pass.
		/// </summary>
		private int alertMessageLimit = 160;

		protected Menus menuup;
		protected OCResources ocr;
		protected HtmlHead head;
		protected HtmlForm ocform;
		protected ZenreNoResource ZenreNoResource1;
		protected OCScriptManager ScriptManager1;
		protected Label lblErrorMsg;
		protected HtmlGenericControl loc101;
		protected RadioButton radUser;
		protected HtmlGenericControl loc102;
		protected DropDownList ddlList;
		protected CustomValidator usrSelectMsg;
		protected RadioButton radGroup;
		protected HtmlGenericControl loc103;
		protected Label lblGroupName;
		protected Localize locMessages;
		protected HtmlTextArea alMessage;
		protected RequiredFieldValidator valAlMessageReq;
		protected CustomValidator valAlMessageCust;
		protected OCSpell speller;
		protected OcButton btnSend;
		protected LorriLia.Component.Web.UI.OcSmallButton hypCancel;

		#region Page Init
		protected void Page_Init(object sender, System.EventArgs e)
		{
			ocr = new OCResources();

			speller.ButtonText = ocr["Spell Check"];
			// Gives each account its own custom spelling dictionary.
			speller.CustomDictionarySuffix = "-" + SessionSettings.AccountId.ToString();
			valAlMessageReq.ErrorMessage = "*<br>(" + ocr["Message cannot be empty!"] + ")";
			valAlMessageCust.ErrorMessage = "*<br>(" + ocr["Message too long!"] + ")";
			usrSelectMsg.ErrorMessage = "*<br>(" + ocr["Please select an User!"] + ")";

			hypCancel.NavigateUrl = ocr.AppPath("officeportal/alert/alertlist.aspx");
			hypCancel.Text = ocr["Cancel"];
			lblGroupName.Text = SessionSettings.GroupName;
		}
		#endregion

		protected void Page_Load(object sender, System.EventArgs e)
		{
			if(!IsPostBack)
			{
				LoadAlertUsers();
			}

            menuup.Select(2);

			helpurl = Constants.GetHelpUrlProxy("index.html");
			
			SetFramework(false, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Alerts, menuup.GetMenuItem(2).Text, helpurl, "");
		}
		public void OnButSendClick(object source, System.EventArgs e)
		{
            int alertId = -1;
			if(!Page.IsValid)
			{
				lblErrorMsg.Text = ocr["*** There is an error, please look below for description"];
			}
			else
			{
                lblErrorMsg.Text = "";
                string errorMessage;
                // The recipient id is read from the drop-down even when the group option is
                // chosen.
                int ToId = Convert.ToInt32(ddlList.SelectedItem.Value);
				// 0 marks a single user and 1 marks the group.
				int ToType = radUser.Checked ? 0 : 1;
                AlertDB alDB = new AlertDB();

                alertId = alDB.SetAlert(ToId, ToType, alMessage.Value, string.Empty, ocr["General"], "L", 15, 0, 0, 0, 0, SessionSettings.UserId, SessionSettings.GroupId);

                // A failed save is reported, but delivery below still runs.
                if (alertId < 0)
                {
                    lblErrorMsg.Text = ocr[" *** An error was found while sending the alert."];
                }

                // send alert via SMS or email
                if (radUser.Checked)
                {
                    // user
                    UserInfoDB userInfoDb = new UserInfoDB();
                    BusinessLayer.Account.UserInfo ui = userInfoDb.GetUserInfo(ToId, SessionSettings.GroupId);
                    lblErrorMsg.Text += SendSMSOrEmail(ui, alMessage.Value, out errorMessage);
                }
                else
                {
                    // group

                    UserDB userListDB = new UserDB();
                    // Group delivery goes to every user returned for the session's group, not only
                    // to the entries in the drop-down.
                    var members = userListDB.GetUsersByGroup(SortByName.LastName, SessionSettings.GroupId, UserType.User, null);

                    foreach (var ui in members)
                    {
                        lblErrorMsg.Text += SendSMSOrEmail(ui, alMessage.Value, out errorMessage);
                    }
                }             
                // Redirect happens only if no save or delivery error added text; otherwise the
                // page stays so the messages show.
                if (lblErrorMsg.Text.Trim().Length == 0)
                {
                    Response.Redirect(ocr.AppPath("OfficePortal/Alert/alertlist.aspx"));
                }
			}			
		}

        /// <summary>
        /// SMS is used only when the user has SMS info with both SMS and manual alerts enabled;
        /// every other user gets an email. Returns an empty string on success, or a line naming the
        /// user's email address on failure, so callers can append the results.
        /// </summary>
        protected string SendSMSOrEmail(BusinessLayer.Account.UserInfo ui, string message, out string errorMessage)
        {
            bool result = true;
            errorMessage = string.Empty;

            if (ui.UserSmsInfo != null && ui.UserSmsInfo.SmsEnabled && ui.UserSmsInfo.SmsEnableManualAlerts)
            {
                TwilioDB notifier = new TwilioDB();
                result = notifier.SendMessage(SessionSettings.GroupId, ui.UserSmsInfo.SmsPhoneNumber,
                                              SessionSettings.UserId, message, out errorMessage);
            }
            else
            {
                string status;
                result = OCEmail.SendMail(SessionSettings.Name, SessionSettings.EmailAddress, ui.FullName, ui.EmailAddress,
                                          ocr["LorriLia Alert"], message, "High", null, out errorMessage, out status);
            }
            return (result == true ? string.Empty : String.Format(" *** Could not send SMS/Email to: {0}", ui.EmailAddress));
        }

		protected void sLenMessage(Object Sender, ServerValidateEventArgs args)
		{	
			args.IsValid = args.Value.Length <= alertMessageLimit + 20;
		}

		protected void sSelectUser(Object Sender, ServerValidateEventArgs args)
		{	
			// Fails only when "user" is chosen and the "0" placeholder is still selected.
			args.IsValid = !(radUser.Checked && ddlList.SelectedItem.Value == "0");
		}

		protected void LoadAlertUsers()
		{	
			UserDB users = new UserDB();
			// The placeholder value "0" is what sSelectUser checks for.
			ListItem li = new ListItem(ocr["-- Select User --"], "0");
			ddlList.Items.Add(li);
			var members = users.GetMembersList(SessionSettings.UserId);
			foreach (var user in members)
			{
				li = new ListItem(user.FullNameWithEmail, user.UserId.ToString());
				ddlList.Items.Add(li);	
			}
		}

		#region Web Form Designer generated code
		override protected void OnInit(EventArgs e)
		{
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			InitializeComponent();
			// Handlers are attached before base.OnInit so Init reaches Page_Init.
			base.OnInit(e);
		}
		
		/// <summary>
		///		Required method for Designer support - do not modify
		///		the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{    
			this.btnSend.Click += new EventHandler(this.OnButSendClick);
			this.Load += new System.EventHandler(this.Page_Load);
			this.Init += new System.EventHandler(this.Page_Init);

		}
		#endregion
	}
}
