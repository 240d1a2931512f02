/*
 * Rule action control for choosing a status and, when triggered, setting that status id on each
 * case id the time-action item returns. Page_Init loads the status table for the query string's
 * secid into the drop-down behind a preselected placeholder. The selected id becomes argument one
 * through GetArgumentsList, is restored by LoadValues after a refill, and is turned back into an
 * int by Execute. The ocr lookup used by ToString exists only once Init has run.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using LorriLia.DBLayer.Tracker;
using LorriLia.Utils;
using LorriLia.DBLayer.Rules;
using LorriLia.BusinessLayer.Rules;
using LorriLia.BusinessLayer.Tracker;
using TrackerFieldsNameId = LorriLia.BusinessLayer.Tracker.TrackerFieldsNameId;
using Constants = LorriLia.Utils.Constants;

namespace LorriLia.General.Rules.Actions.ActionEscalation
{
    public partial class TAChangeStatus : RuleBaseControls, IRulebaseActionControls
    {
        protected OCResources ocr = null;
        private void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            fillFieldValues();
        }
        protected void Page_Load(object sender, EventArgs e)
        {
            
        }

        protected override void OnInit(EventArgs e)
        {
            // base.OnInit raises Init, so the handlers must be attached before it for Page_Init to
            // run at all.
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Load += new EventHandler(Page_Load);
            this.Init += new EventHandler(Page_Init);
        }

        private void fillFieldValues()
        {
            TrackerDB trackerDB = new TrackerDB();

            // Missing or empty secid gives -1; a secid that is not numeric throws FormatException
            // from Convert.ToInt32.
            int secid = (String.IsNullOrEmpty(Request.QueryString["secid"])) ? -1 : Convert.ToInt32(Request.QueryString["secid"]);
            DataSet ds = trackerDB.GetFieldListValues(secid);

            DataView dv = ds.Tables["status"].DefaultView;

            // Emptying the list first keeps the refill in LoadValues from doubling the items added
            // during Page_Init.
            ddlValue.Items.Clear();
            
            // The placeholder occupies index 0 and is selected by default; IsValid returns an
            // error while it remains selected.
            ListItem newItem = new ListItem(Constants.Unspecified, Constants.NotAvailable.ToString());
            newItem.Selected = true;
            ddlValue.Items.Add(newItem);

            for (int i = 0; i < dv.Count; i++)
            {
                string id = (dv[i]["id"]).ToString();
                string value = (dv[i]["value"]).ToString();
                // Each row shows its value column and posts its id, e.g. id 2 with value Closed
                // becomes text Closed, value 2.
                newItem = new ListItem(value, id);
                ddlValue.Items.Add(newItem);
            }
        }

        public override string ToString()
        {
            // Combines the localized label with the selected text in italics, as HTML.
            return string.Format("{0} <i>{1}</i>", ocr["Change the Status to "], ddlValue.SelectedItem.Text);
        }

        public override string IsValid()
        {
            string errorMessage = "";

            if (ddlValue.SelectedIndex == 0)
            {
                errorMessage = "Please select an item from dropdown.";
            }

            return errorMessage;
        }

        public override string[] GetArgumentsList()
        {
            string val = ddlValue.SelectedValue;

            return new string[4] { val, string.Empty, string.Empty, string.Empty };
        }

        public override void LoadValues(string arg1, string arg2, string arg3, string arg4)
        {
            fillFieldValues();
            // Since the placeholder is always present, a saved id missing from the status table
            // makes this assignment throw rather than reset the choice.
            ddlValue.SelectedValue = arg1;
        }

        public override void SaveValues(out string string1, out string string2, out string string3, out string string4)
        {
            string1 = "";
            string2 = "";
            string3 = "";
            string4 = "";
        }

        #region IRulebaseActionControls Members

        public void Execute(object appObject, LorriLia.BusinessLayer.Rules.ActionInfo info, object opt)
        {
            try
            {
                string[] args = info.ArgumentList;
                RuleTimeActionItem timeActionItem = (RuleTimeActionItem)opt;
                System.Collections.ArrayList actionsList = timeActionItem.GetActionsList();

                foreach (int caseId in actionsList)
                {
                    RulesInfoDB rulesDB = new RulesInfoDB();
                    // The saved id is parsed once per case; "2" gives every listed case Status 2,
                    // and an empty case list skips parsing entirely.
                    rulesDB.UpdateIssuesValues(caseId, (int)TrackerFieldsNameId.Status, Convert.ToInt32(args[0]));
                }
            }
            catch (OCException Ex)
            {
                throw Ex;
            }
        }

        public void TimedExecute(int ruleId, LorriLia.BusinessLayer.BusinessConstants.ObjectType parentObjectType, int parentId, ActionInfo actionInfo)
        {
            // Only Execute is supported; timed execution always throws.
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
