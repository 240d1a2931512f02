/*
 * Lets a rule schedule a call-type calendar event against the record that fired it. When the rule
 * is set up, GetArgumentsList packs the three text boxes into a four-slot array: title, days from
 * now, duration in minutes, and an empty slot. LoadValues puts those values back into the boxes,
 * and ToString renders them as a localized sentence. When the rule fires, Execute reads the same
 * array from ActionInfo.ArgumentList along with an "applicationId_objectId" string. It then works
 * out start and end times, resolves the acting user's session and time zone, and inserts the event
 * through CalendarDB. ToString uses the resource lookup that Page_Init creates, so Init must run
 * first.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using LorriLia.BusinessLayer.Rules;
using LorriLia.DBLayer.Account;
using LorriLia.DBLayer.Framework;
using LorriLia.BusinessLayer.Desktop;
using static LorriLia.BusinessLayer.Framework.Constants;
using LorriLia.Utils;
using LorriLia.DBLayer.Desktop;
using LorriLia.BusinessLayer;
using LorriLia.DBLayer.Rules;

namespace LorriLia.General.Rules.Actions.ContactManager
{
    public class CreateEvent : RuleBaseControls, IRulebaseActionControls, IRulebaseExecuteAllActions
    {
        protected Localize loc22;
        protected TextBox txtTitle;
        protected TextBox txtDays;
        protected TextBox txtDuration;

        private void Page_Init(object sender, EventArgs e)
        {
            // ToString indexes this lookup for every fixed phrase, so it must exist before the
            // control is rendered or described.
            ocr = new OCResources();
        }

        protected void Page_Load(object sender, EventArgs e)
        {

        }

        #region IRulebaseActionControls Members

        public void Execute(object appObject, ActionInfo info, object additionalParameter)
        {
            try
            {
                string[] args = info.ArgumentList;
                // additionalParameter must be a string of the form "applicationId_objectId", for
                // example "3_1045" gives applicationId 3 and objectId 1045. A non-string, a
                // missing part or a non-numeric part throws, and the catch below wraps the error.
                string[] objInfo = ((string)additionalParameter).Split('_');
                int applicationId = Convert.ToInt32(objInfo[0]);
                int objectId = Convert.ToInt32(objInfo[1]);

                // Both offsets count from the moment the rule fires: with args "2" and "30" at
                // 09:00, the start is 09:00 two days later and the end is 09:30 that day.
                DateTime startTime = DateTime.Now.AddDays(Convert.ToInt32(args[1]));
                DateTime endTime = startTime.AddMinutes(Convert.ToInt32(args[2]));

                ProfileDB pdb = new ProfileDB();
                // A UserId of -1 (the system user) books the event for the group's first admin.
                ConfigureInfo uinfo = (info.UserId == -1) ? pdb.GetLoginSession((int)new GroupDB().GetGroupAdmins(info.GroupId)[0], info.GroupId) : pdb.GetLoginSession(info.UserId);
                // The event's time zone comes from the resolved user's profile, not the server.
                int timezoneId = uinfo.UserTzInfo.TimeZoneId;

                EventInfo evinfo = new EventInfo();
                evinfo.EventName = args[0];
                evinfo.StartDatetime = startTime;
                evinfo.EndDatetime = endTime;

                // Every event this action creates is a call, whatever the rule or record.
                evinfo.EventType = EventType.Calls;

                evinfo.EventUserId = uinfo.UserId;
                evinfo.ParentObjectType = BusinessConstants.GetObjectTypeFromApplicationType(
                    (ApplicationType)applicationId);
                evinfo.ParentObjectId = objectId;
                evinfo.TimezoneId = timezoneId;

                # region Replace user full name    
                // This runs after ParentObjectType and ParentObjectId are set, because the name
                // replacement looks up the parent record through them.
                evinfo.EventName = RulesUtils.ReplaceFullName(evinfo.EventName, evinfo.ParentObjectType, evinfo.ParentObjectId);
                # endregion

                // Passed by reference to InsertEvent; nothing here reads the value afterwards.
                DateTime localeDateTime = DateTime.Now;

                CalendarDB cdb = new CalendarDB();
                cdb.InsertEvent(evinfo, uinfo, ref localeDateTime, true);

            }
            catch (Exception ex)
            {
                // Any failure in parsing, lookup or insert surfaces as one OCException carrying
                // the original as its inner exception.
                throw new OCException("Rules GrantAccess:Error performing rule action - Create Event", ex);
            }
        }

        public void TimedExecute(int ruleId, BusinessConstants.ObjectType parentObjectType, int parentId , ActionInfo actionInfo )
        {
            // This action has no timed form; callers must use Execute.
            throw new NotSupportedException();
        }

        /// <summary>
        /// The try block is empty, so this returns without creating anything.
        /// </summary>
        public void ExecuteAll(object appObject, ActionInfo info, object opt)
        {
            try
            {
            }
            catch (Exception ex)
            {
                throw new OCException("Rules GrantAccess:Error performing rule action - Create Task", ex);
            }
        }

        public bool IsUserFeedBack
        {
            get { return false; }
        }

        public bool IsErrorAction
        {
            get { return false; }
        }

        #endregion

        #region RulebaseControls Members

        //Title check
        public override string IsValid()
        {
            // An empty string means valid, and any other value is the message to show.
            string ret = "";
            // Only checks that each box is non-empty; numbers are first parsed in Execute.
            if ((!string.IsNullOrEmpty(txtTitle.Text)) &&
                ((!string.IsNullOrEmpty(txtDays.Text)))&& 
                (!string.IsNullOrEmpty(txtDuration.Text)))
            {
            }
            else
            {
                ret = "Please enter a value in textbox.";
            }
            return ret;
        }

        public override string[] GetArgumentsList()
        {
            // The slot order must match the indexes Execute reads: 0 title, 1 days, 2 minutes.
            string[] retArg = new string[4];
            retArg[0] = txtTitle.Text.Trim();
            retArg[1] = txtDays.Text.Trim();
            retArg[2] = txtDuration.Text.Trim();
            retArg[3] = string.Empty;
            return retArg;
        }

        public override void LoadValues(string arg1, string arg2, string arg3, string arg4)
        {
            txtTitle.Text = arg1;
            txtDays.Text = arg2;
            txtDuration.Text = arg3;
        }

        /// <summary>
        /// All four outputs are empty; the stored settings come from GetArgumentsList instead.
        /// </summary>
        public override void SaveValues(out string string1, out string string2, out string string3, out string string4)
        {
            string1 = "";
            string2 = "";
            string3 = "";
            string4 = "";
        }

        public override string ToString()
        {
            // The user-entered values are HTML-encoded because they are placed inside <i> markup.
            return string.Format("{0} <i>{1}</i> {2} <i>{3}</i> {4} <i>{5}</i> {6}",
                ocr["Create Event with Subject:"],
                HttpUtility.HtmlEncode(txtTitle.Text.Trim()),
                ocr["and starting"],
                HttpUtility.HtmlEncode(txtDays.Text.Trim()),
                ocr["days later and duration"],
                HttpUtility.HtmlEncode(txtDuration.Text.Trim()),
                ocr["minutes"]);
        }

        #endregion
   

        #region Web Form Designer generated code
        /// <summary>
        /// InitializeComponent must come before base.OnInit, which raises Init. Otherwise Page_Init
        /// would not be attached and ocr would stay null.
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
            this.Init += new System.EventHandler(this.Page_Init);
        }
        #endregion

        #region Private Members
        /// <summary>
        /// Null until Page_Init assigns it.
        /// </summary>
        OCResources ocr = null;
        #endregion
    }
}
