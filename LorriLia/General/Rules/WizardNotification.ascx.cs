/*
 * Rule-wizard step that shows one user control per notification type and writes their values into
 * the wizard's current rule. FillNotifications loads each control from the notification's
 * Location, names it by NotificationName and, in edit mode, preloads it from the rule's saved
 * arguments. SaveNotifications later finds the controls by that name and replaces the rule's
 * notifications with fresh NotificationInfo objects. NotificationListFromRuleBase must be set
 * before either call, and the controls exist only in a request where FillNotifications has run.
 */
using System;
using System.Collections.Generic;
using LorriLia.BusinessLayer.Rules;
using System.Web.UI.WebControls;

namespace LorriLia.General.Rules
{
    public class WizardNotification : System.Web.UI.UserControl
    {
        #region event handlers
        #region private members
        private LorriLia.Utils.OCResources ocr;
        private Wizard parent;
        #endregion

        protected Literal litNotification;
        protected Literal litNotificationText;
        protected Literal Literal8;
        protected PlaceHolder phNotifications;

        #region public members
        public List<NotificationInfo> NotificationListFromRuleBase { get; set; }

        public bool IsEdit
        {
            get;
            set; 
        }
        #endregion
        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(Page_Load);
            this.Init += new System.EventHandler(Page_Init);
        }

        /// <summary>
        /// The cast requires the control to sit on a Wizard page, whose CurrentRuleInfo is the
        /// shared rule both methods read and change.
        /// </summary>
        protected void Page_Init(object sender, System.EventArgs e)
        {
            ocr = new LorriLia.Utils.OCResources();
            parent = (Wizard)this.Page;
            litNotification.Text = ocr["Created Rule:"];
        }

        protected void Page_Load(object sender, System.EventArgs e)
        {
            if(!IsPostBack)
            {
                phNotifications.Controls.Clear();
            }
        }
        #endregion

        #region public methods

        public string NotificationText
        {
            get 
            {
                return litNotificationText.Text;
            }
            set
            {
                litNotificationText.Text= value;
            }
        }
            
        public void FillNotifications()
        {
            foreach(NotificationInfo notification in NotificationListFromRuleBase)
            {
                RuleBaseControls notificationControl = (RuleBaseControls)this.LoadControl(notification.Location);
                // SaveNotifications passes this ID to FindControl, so it has to match
                // NotificationName.
                notificationControl.ID = notification.NotificationName;
                phNotifications.Controls.Add(notificationControl);
                if(IsEdit)
                {
                    foreach(NotificationInfo info in parent.CurrentRuleInfo.GetNotificationInfoList())
                    {
                        if(info.NotificationName.Equals(notification.NotificationName))
                        {
                            string[] args = info.ArgumentList;
                            // Saved notifications must carry at least four arguments, matching the
                            // four values each control takes and returns.
                            notificationControl.LoadValues(args[0],args[1],args[2],args[3]);
                        }
                    }
                }
            }
        }

        public void SaveNotifications()
        {
            if(IsEdit)
            {
                // In edit mode all existing notifications are removed first, so after saving the
                // rule holds only those rebuilt below.
                List<NotificationInfo> changedNot = parent.CurrentRuleInfo.GetNotificationInfoList();
                int length = changedNot.Count;
                // Walking from the last index down keeps the remaining indices valid if removal
                // shrinks this same list.
                for(int i=length-1;i>=0;i--)
                {
                    parent.CurrentRuleInfo.RemoveNotification(changedNot[i]);
                }
            }
                       
            foreach(NotificationInfo notification in NotificationListFromRuleBase)
            {

                RuleBaseControls uc = (RuleBaseControls)phNotifications.FindControl(notification.NotificationName);
                // A control whose ToString() is empty is skipped and adds no notification.
                if(uc.ToString().Equals(string.Empty))
                {
                    continue;
                }
                string[] notArgList = uc.GetArgumentsList();

                // The control's ToString() text is stored with the four arguments, and an empty
                // string fills the last value.
                NotificationInfo notificationInfo = new NotificationInfo(notification.NotificationName,uc.ToString(),
                                                                 notArgList[0],
                                                                 notArgList[1],
                                                                 notArgList[2],
                                                                    notArgList[3],
                                                                 string.Empty);
                parent.CurrentRuleInfo.AddNotification(notificationInfo);
            }
        }
        #endregion
    }
}
