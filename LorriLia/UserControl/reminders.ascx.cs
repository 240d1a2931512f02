using System;
using System.Web.UI.WebControls;
using LorriLia.Utils;

namespace LorriLia.UserControl
{
    /// <summary>
    /// Who is reminded and how long before the item is due ("m:5", "h:1", "d:1"; "0" is none).
    /// </summary>
    public class reminders : System.Web.UI.UserControl
    {
        protected DropDownList ddlWhoToRemind;
        protected DropDownList ddlWhenToRemind;
        protected Label lblBefore;

        private string setWhen = "0";
        private string setWho = "Remind Me";

        protected override void OnInit(EventArgs e)
        {
            new PopulateDateItems().PopulateReminder(ddlWhenToRemind);
            ddlWhoToRemind.Items.Add("Remind Me");
            ddlWhoToRemind.Items.Add("Remind Everybody");
            base.OnInit(e);
        }

        public string WhenToRemind() { return ddlWhenToRemind.SelectedValue; }

        public string WhoToRemind() { return ddlWhoToRemind.SelectedValue; }

        /// <summary>How long before the item the reminder goes ("h:2" is two hours; "0" is none).</summary>
        public TimeSpan WhenToRemindTimeSpan
        {
            get
            {
                DateTime today = DateTime.Today, remindAt = OCConvert.ToReminderDateTime(today, WhenToRemind());
                return remindAt == DateTime.MinValue ? TimeSpan.Zero : today - remindAt;
            }
        }

        public bool IsReminderSelected { get { return ddlWhenToRemind.SelectedValue != "0"; } }

        public bool IsWhenToRemindChanged { get { return WhenToRemind() != setWhen; } }

        public bool WhoToRemindChanged { get { return WhoToRemind() != setWho; } }

        public void SetWhenToRemind(string value)
        {
            setWhen = value;
            ddlWhenToRemind.SelectedValue = value;
        }

        public void SetWhoToRemind(string value)
        {
            setWho = value;
            ddlWhoToRemind.SelectedValue = value;
        }

        public void SetToReadOnly(bool readOnly)
        {
            ddlWhenToRemind.Enabled = ddlWhoToRemind.Enabled = !readOnly;
        }

        public void setOnlyRemindMe()
        {
            ddlWhoToRemind.Items.Remove("Remind Everybody");
        }
    }
}
