/*
 * Lets a rule put the triggering record on a daily call list with up to three fixed call dates,
 * each a number of days from now. GetArgumentsList stores the three day counts in order.
 * LoadValues restores them, and ToString turns them into a localized sentence. When the rule
 * fires, Execute converts each count into a date relative to the current time and passes all three
 * to MetaDB.InsertDailyCallList. It passes a repeat interval of 0 and DateTime.MinValue as the
 * schedule time.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using LorriLia.BusinessLayer;
using LorriLia.BusinessLayer.Rules;
using LorriLia.DBLayer.Account;
using LorriLia.DBLayer.Framework;
using LorriLia.BusinessLayer.Desktop;
using static LorriLia.BusinessLayer.Framework.Constants;
using LorriLia.Utils;
using System.Collections.Generic;
using LorriLia.DBLayer.Desktop;
using LorriLia.DBLayer.Metabase;

namespace LorriLia.General.Rules.Actions.ContactManager
{
    public class DailyCallListFixed : RuleBaseControls, IRulebaseActionControls, IRulebaseExecuteAllActions
    {
        protected Localize loc22;
        protected TextBox txtDays1;
        protected TextBox txtDays2;
        protected TextBox txtDays3;
        protected RequiredFieldValidator RequiredFieldValidator1;

        private void Page_Init(object sender, EventArgs e)
        {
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
                string[] objInfo = ((string)additionalParameter).Split('_');
                int applicationId = Convert.ToInt32(objInfo[0]);
                int objectId = Convert.ToInt32(objInfo[1]);

                // This variant passes DateTime.MinValue for the schedule time and 0 for the
                // interval. The recurring variant instead passes its first call time and weeks
                // times 7.
                DateTime scheduleTime = DateTime.MinValue;
                // The first day count is always required and parsed; a blank or non-numeric value
                // throws and is wrapped below.
                DateTime firstCallTime = DateTime.Now.AddDays(Convert.ToInt32(args[0]));
                // A blank second or third count becomes DateTime.MinValue rather than a date. For
                // example, args "1", "3", "" give a first call tomorrow, a second call in three
                // days and a third of MinValue.
                DateTime secondCallTime = (args[1].Trim().Length == 0) ? DateTime.MinValue : DateTime.Now.AddDays(Convert.ToInt32(args[1]));
                DateTime thirdCallTime = (args[2].Trim().Length == 0) ? DateTime.MinValue : DateTime.Now.AddDays(Convert.ToInt32(args[2]));

                string msg = firstCallTime.Date.ToString("MMM dd yyyy");

                MetaDB mdb = new MetaDB();
                // info.UserId is passed as given, with no substitution for the system user.
                mdb.InsertDailyCallList(objectId, info.GroupId, info.UserId, DateTime.Now, 0, scheduleTime,
                    firstCallTime, secondCallTime, thirdCallTime);

            }
            catch (Exception ex)
            {
                // Failures are rethrown as OCException with the original error as the inner
                // exception.
                throw new OCException("Rules GrantAccess:Error performing rule action - Daily Call List Fixed", ex);
            }
        }

        public void TimedExecute(int ruleId, BusinessConstants.ObjectType parentObjectType, int parentId, ActionInfo actionInfo)
        {
            // There is no timed form of this action.
            throw new NotSupportedException();
        }

        public void ExecuteAll(object appObject, ActionInfo info, object opt)
        {
            // Empty, so ExecuteAll adds nothing to the call list.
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

        /// <summary>
        /// All three boxes must be non-empty before the settings are accepted.
        /// </summary>
        public override string IsValid()
        {
            string ret = "";
            if ((!string.IsNullOrEmpty(txtDays1.Text)) &&
                (!string.IsNullOrEmpty(txtDays2.Text)) &&
                (!string.IsNullOrEmpty(txtDays3.Text)))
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
            string[] retArg = new string[4];
            // Execute reads these as args 0, 1 and 2, in this order.
            retArg[0] = txtDays1.Text.Trim();
            retArg[1] = txtDays2.Text.Trim();
            retArg[2] = txtDays3.Text.Trim();
            retArg[3] = string.Empty;
            return retArg;
        }

        public override void LoadValues(string arg1, string arg2, string arg3, string arg4)
        {
            txtDays1.Text = arg1;
            txtDays2.Text = arg2;
            txtDays3.Text = arg3;
        }

        public override void SaveValues(out string string1, out string string2, out string string3, out string string4)
        {
            // The saved state comes from GetArgumentsList; these outputs are always empty.
            string1 = "";
            string2 = "";
            string3 = "";
            string4 = "";
        }

        public override string ToString()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append(ocr["Add to Daily Call List to call after "]);
            sb.AppendFormat("<b>{0}</b>", txtDays1.Text.Trim());
            // The third count is shown only when the second one is present. With "1", "3" and ""
            // the text reads "...after <b>1</b> days, <b>3</b> days".
            if (txtDays2.Text.Trim() != string.Empty)
            {
                sb.Append(ocr[" days, "]);
                sb.AppendFormat("<b>{0}</b>", txtDays2.Text.Trim());
                if (txtDays3.Text.Trim() != string.Empty)
                {
                    sb.Append(ocr[" days and "]);
                    sb.AppendFormat("<b>{0}</b>", txtDays3.Text.Trim());
                }
            }
            sb.Append(ocr[" days"]);
            return sb.ToString();
        }

        #endregion

        #region Web Form Designer generated code
        /// <summary>
        /// Init must be wired before base.OnInit raises it, or ocr stays null and ToString fails.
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
        /// Created in Page_Init.
        /// </summary>
        OCResources ocr = null;
        #endregion
    }
}
