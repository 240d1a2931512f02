using System;
using System.Collections;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Text;
using LorriLia.BusinessLayer.Desktop;

namespace LorriLia.General.Calendar {
    /// <summary>
    ///  User Control used to Information of Invitee for Meeting and Appointment.
    /// </summary>
    public partial class Invitebox : System.Web.UI.UserControl {

        /// <summary>
        /// Used to populate the invitees in the textbox.
        /// </summary>
        public void Populate(ArrayList mai) {
            MeetingAttendeeInfo obj = null;

            StringBuilder sb = new StringBuilder();
            StringBuilder sbvalue = new StringBuilder();

            for (int i = 0; i < mai.Count; i++) {

                if (sb.Length > 0) {
                    sb.Append("\n");
                }
                if (sbvalue.Length > 0) {
                    sbvalue.Append(",");
                }
                obj = (MeetingAttendeeInfo)mai[i];
                string email = obj.EmailAddress == "emailaddress@company.com" ? string.Empty : obj.EmailAddress;

                sb.Append(obj.Name + "(" + email + ")");

                sbvalue.Append(obj.UserId.ToString());
            }

            txtInvite.Text = sb.ToString();
            hdnNames.Value = sb.ToString().Replace("\n", "|");
            hdnIds.Value = sbvalue.ToString();
        }

        /// <summary>
        /// Used to check whether is there is any entry for invitees.
        /// </summary>
        public bool IsEmpty() {
            return hdnIds.Value == string.Empty;
        }

        /// <summary>
        /// Used to get all the Invitees attached to this user control.
        /// </summary>
        public ArrayList GetAttendees() {
            ArrayList attendees = new ArrayList();
            string[] names = hdnNames.Value.Split('|');
            string[] ids = hdnIds.Value.Split(",".ToCharArray());
            string email, name;
            int userId;
            bool isExternal;
            string s;

            for (int i = 0; i < ids.Length; i++) {
                userId = Convert.ToInt32(ids[i]);
                s = names[i];
                name = s.Substring(0, s.IndexOf("("));
                email = s.Substring(s.IndexOf("(") + 1, s.IndexOf(")") - s.IndexOf("(") - 1);
                isExternal = userId <= 0;

                MeetingAttendeeInfo mai = new MeetingAttendeeInfo(userId, name, email, isExternal);

                if (attendees.BinarySearch(0, attendees.Count, mai, (IComparer)mai) < 0) {
                    attendees.Add(mai);
                }
            }

            return attendees;
        }

        /// <summary>
        /// Used to get Ids of all the Invitees for this user control.
        /// </summary>
        public string GetIds() {
            return hdnIds.Value;
        }

        /// <summary>
        /// Used to get Names of all the Invitees for this user control.
        /// </summary>
        public string GetNames() {
            return hdnNames.Value;
        }

        /// <summary>
        /// Used to get Client Id of Id Control.
        /// </summary>
        public string GetClientIdforId() {
            return hdnIds.ClientID;
        }

        /// <summary>
        /// Used to get Client Id of Name Control.
        /// </summary>
        public string GetClientIdforName() {
            return txtInvite.ClientID;
        }

        /// <summary>
        /// Used to get Client Id of Invitee Names Hidden Control.
        /// </summary>
        public string GetHdnClientIdforName() {
            return hdnNames.ClientID;
        }

        /// <summary>
        /// Used to append the Invitees to the Invitebox control.
        /// </summary>
        public void AddAttendees(int id, string text) {
            hdnIds.Value += (hdnIds.Value == string.Empty ? "" : ",") + id.ToString();
            txtInvite.Text += (txtInvite.Text == string.Empty ? "" : "\n") + text;
            hdnNames.Value += (hdnNames.Value == string.Empty ? "" : "|") + text;
        }

        #region Web Form Designer generated code
        override protected void OnInit(System.EventArgs e) {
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
        private void InitializeComponent() {

        }
        #endregion
    }
}
