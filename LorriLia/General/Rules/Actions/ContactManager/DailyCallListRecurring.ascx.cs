/*
 * Lets a rule add the triggering record to a daily call list that repeats every chosen number of
 * weeks, starting some days from now. GetArgumentsList stores the week count from ddlWeek first
 * and the starting day offset second. LoadValues restores them in the same order, and ToString
 * describes them. When the rule fires, Execute turns the offset into a first call time and the
 * week count into an interval in days. It passes both to MetaDB.InsertDailyCallList and leaves the
 * three fixed call slots at DateTime.MinValue.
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
    public class DailyCallListRecurring : RuleBaseControls, IRulebaseActionControls, IRulebaseExecuteAllActions
    {
        protected Localize loc22;
        protected DropDownList ddlWeek;
        protected TextBox txtDays;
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

                // args[1] is the day offset from the text box. For example, "3" puts the first
                // call three days from the moment the rule fires, at the same time of day.
                DateTime firstCallTime = DateTime.Now.AddDays(Convert.ToInt32(args[1]));

                // args[0] is the number of weeks from ddlWeek. Despite the variable's name, it
                // holds a count, not a flag.
                int isRepeat = Convert.ToInt32(args[0]);

                string msg = firstCallTime.Date.ToString("MMM dd yyyy");
                msg += string.Format(" Repeat Every {0} week(s)", isRepeat.ToString());

                MetaDB mdb = new MetaDB();
                // The interval is passed in days, so a selection of "2" weeks becomes 14. The
                // first call time goes in as the schedule time, and all three fixed call slots get
                // DateTime.MinValue.
                mdb.InsertDailyCallList(objectId, info.GroupId, info.UserId, DateTime.Now, (isRepeat * 7), firstCallTime,
                    DateTime.MinValue, DateTime.MinValue, DateTime.MinValue);

            }
            catch (Exception ex)
            {
                // Parsing or insert errors are rewrapped as OCException with the cause kept as the
                // inner exception.
                throw new OCException("Rules GrantAccess:Error performing rule action - Daily Call List Recurring", ex);
            }
        }

        public void TimedExecute(int ruleId, BusinessConstants.ObjectType parentObjectType, int parentId, ActionInfo actionInfo)
        {
            // There is no timed form of this action.
            throw new NotSupportedException();
        }

        public void ExecuteAll(object appObject, ActionInfo info, object opt)
        {
            // Empty, so ExecuteAll has no effect.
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

        public override string IsValid()
        {
            string ret = "";
            // Only the day box is checked; the week count always comes from ddlWeek.
            if (string.IsNullOrEmpty(txtDays.Text))
            {
                ret = "Please enter a value in textbox.";
            }
            return ret;
        }

        public override string[] GetArgumentsList()
        {
            string[] retArg = new string[4];
            // The weeks come first here, unlike the other actions, and Execute reads them as
            // args[0].
            retArg[0] = ddlWeek.SelectedValue;
            retArg[1] = txtDays.Text.Trim();
            retArg[2] = string.Empty;
            retArg[3] = string.Empty;
            return retArg;
        }

        public override void LoadValues(string arg1, string arg2, string arg3, string arg4)
        {
            // arg1 is matched against ddlWeek's values, so it must be one of the week counts the
            // dropdown offers.
            ddlWeek.SelectedValue = arg1;
            txtDays.Text = arg2;
        }

        public override void SaveValues(out string string1, out string string2, out string string3, out string string4)
        {
            string1 = "";
            string2 = "";
            string3 = "";
            string4 = "";
        }

        public override string ToString()
        {
            // Reads, for example, "Add to Daily Call List every 2 week(s) starting 3 day(s) from
            // now".
            return string.Format("{0} <i>{1}</i> {2} <i>{3}</i> {4}",
                ocr["Add to Daily Call List every"],
                ddlWeek.SelectedValue,
                ocr["week(s) starting"],
                txtDays.Text.Trim(),
                ocr["day(s) from now"]);
        }

        #endregion
        #region Web Form Designer generated code
        /// <summary>
        /// Page_Init is hooked up before base.OnInit raises Init, which is what creates ocr.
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
        /// Null until Page_Init runs.
        /// </summary>
        OCResources ocr = null;
        #endregion
    }
}
