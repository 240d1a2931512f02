/*
 * Rule action control that, when run, marks every case id supplied by the time-action item as
 * archived. It has no settings, so its argument list and saved values are all empty strings. The
 * lifecycle wiring runs Page_Init, which creates the resource lookup that ToString needs for its
 * label.
 */
using System;
using System.Collections;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using LorriLia.BusinessLayer.Rules;
using LorriLia.DBLayer.Rules;
using LorriLia.Utils;

namespace LorriLia.General.Rules.Actions.ActionEscalation
{
    public partial class TAArchiveIssue : RuleBaseControls, IRulebaseActionControls
    {
        protected OCResources ocr = null;

        private void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
        }
        protected void Page_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Handlers are attached before base.OnInit because the base call raises Init; attaching
        /// them afterwards would skip Page_Init and leave ocr null.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Load += new EventHandler(Page_Load);
            this.Init += new EventHandler(Page_Init);
        }
        
        public override string ToString()
        {
            // Requires Page_Init to have run, since ocr is only created there.
            return ocr["Archive the Issue"];
        }

        public override string IsValid()
        {
            return string.Empty;
        }

        public override string[] GetArgumentsList()
        {
            return new string[4] { string.Empty, string.Empty, string.Empty, string.Empty };
        }

        public override void LoadValues(string arg1, string arg2, string arg3, string arg4)
        {

        }

        public override void SaveValues(out string string1, out string string2, out string string3, out string string4)
        {
            string1 = "";
            string2 = "";
            string3 = "";
            string4 = "";
        }

        #region IRulebaseActionControls Members

        public void Execute(object appObject, ActionInfo info, object opt)
        {
            try
            {
                // opt must be a RuleTimeActionItem, or this cast throws InvalidCastException. Each
                // list element is unboxed to int, and an empty list archives nothing.
                RuleTimeActionItem timeActionItem = (RuleTimeActionItem)opt;
                ArrayList actionsList = timeActionItem.GetActionsList();

                foreach (int caseId in actionsList)
                {
                    // A new data-layer object is made per case, and each case is archived by its
                    // own call.
                    RulesInfoDB rulesDB = new RulesInfoDB();
                    rulesDB.UpdateArchiveIssues(caseId, true);
                }
            }
            catch (OCException Ex)
            {
                throw Ex;
            }
        }

        public void TimedExecute(int ruleId, LorriLia.BusinessLayer.BusinessConstants.ObjectType parentObjectType, int parentId, ActionInfo actionInfo)
        {
            // Only the Execute path is supported; timed execution always throws.
            throw new NotSupportedException();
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
}
}
