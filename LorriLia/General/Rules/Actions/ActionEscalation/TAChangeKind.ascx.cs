/*
 * Rule action control that lets a user pick a kind and, when run, applies that kind to each id in
 * the rule-time action list. Page_Init fills the dropdown from the "kind" table of the tracker
 * field lists for the section in the query string, with an Unspecified placeholder first. IsValid
 * rejects that placeholder, and GetArgumentsList puts the chosen id in slot 0. Execute reads slot
 * 0 back from the ActionInfo argument list and passes it as an int to UpdateIssuesValues once per
 * action id.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using static LorriLia.BusinessLayer.BusinessConstants;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.BusinessLayer.Rules;
using LorriLia.DBLayer.Metabase;
using LorriLia.DBLayer.Rules;
using LorriLia.DBLayer.Tracker;
using LorriLia.Utils;


namespace LorriLia.General.Rules.Actions.ActionEscalation
{
    public class TAChangeKind : RuleBaseControls, IRulebaseActionControls
    {

        protected OCResources ocr = null;
        protected Localize loc22;
        protected DropDownList ddlValue;

        #region Page Initialization
        private void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            fillFieldValues();
        }

        protected void Page_Load(object sender, EventArgs e)
        {

        }
        #endregion

        #region Methods

        private void fillFieldValues()
        {
            TrackerDB objTrackerDB = new TrackerDB();
            // A missing or empty secid query value becomes -1 before the lookup; a non-numeric one
            // makes Convert.ToInt32 throw a FormatException.
            int secid = string.IsNullOrEmpty(Request.QueryString["secid"]) ? -1 : Convert.ToInt32(Request.QueryString["secid"]);
            DataSet ds = objTrackerDB.GetFieldListValues(secid);
            DataView dv = ds.Tables["kind"].DefaultView;
            ddlValue.Items.Clear();

            // The placeholder is added first and selected, so it is always index 0; IsValid relies
            // on that position.
            ListItem li = new ListItem(Constants.Unspecified, Constants.NotAvailable.ToString());
            li.Selected = true;
            ddlValue.Items.Add(li);

            string id, value;
            // Rows are copied in DefaultView order: the "id" column becomes the item value and the
            // "value" column becomes the visible text.
            for (int i = 0; i < dv.Count; i++)
            {
                id = dv[i]["id"].ToString();
                value = dv[i]["value"].ToString();
                li = new ListItem(value, id);
                ddlValue.Items.Add(li);
            }

        }

        public override string ToString()
        {
            // The selected text is HTML-encoded because it is placed inside <i> markup; the label
            // is fetched from OCResources by its English key.
            return string.Format("{0} <i>{1}</i>", ocr["Change the Kind to "], HttpUtility.HtmlEncode(ddlValue.SelectedItem.Text));
        }

        public override string IsValid()
        {
            string returnStr = "";

            // Index 0 is the Unspecified placeholder, so leaving it selected yields an error
            // message, while an empty string means the action is valid.
            if (ddlValue.SelectedIndex == 0)
            {
                returnStr = "Please select an item from dropdown.";

            }

            return returnStr;
        }

        public override string[] GetArgumentsList()
        {
            string selectValue = ddlValue.SelectedValue;

            // Four slots are returned to match the four-argument shape of LoadValues; only slot 0
            // carries data here.
            string[] argumentList = new string[4];
            argumentList[0] = selectValue;
            argumentList[1] = string.Empty;
            argumentList[2] = string.Empty;
            argumentList[3] = string.Empty;

            return argumentList;
        }
        #endregion

        #region IRulebaseActionControls Members

        public override void LoadValues(string arg1, string arg2, string arg3, string arg4)
        {
            // The list is rebuilt first, because filling clears the items and reselects the
            // placeholder; arg1 is then expected to be a kind id stored from slot 0.
            fillFieldValues();

            ddlValue.SelectedValue = arg1;
        }

        public override void SaveValues(out string string1, out string string2, out string string3, out string string4)
        {
            // All four outputs are empty; this control hands out its selection through
            // GetArgumentsList.
            string1 = "";
            string2 = "";
            string3 = "";
            string4 = "";
        }

        #endregion

        #region IRulebaseActionControls Members

        public void Execute(object appObject, ActionInfo info, object opt)
        {
            try
            {
                string[] values = info.ArgumentList;
                // opt must be a RuleTimeActionItem, or the cast throws an InvalidCastException
                // before any update runs.
                RuleTimeActionItem rtai = (RuleTimeActionItem)opt;
                System.Collections.ArrayList array = rtai.GetActionsList();
                foreach (object o in array)
                {
                    // Each entry in the ArrayList is unboxed as an int action id.
                    int actionId = (int)o;
                    RulesInfoDB rulesInfo = new RulesInfoDB();
                    // values[0] is the kind id saved from GetArgumentsList slot 0, so the same
                    // kind is written for every id in the list.
                    rulesInfo.UpdateIssuesValues(actionId, 5, Convert.ToInt32(values[0]));
                }

            }
            catch (OCException ocex)
            {
                throw ocex;
            }
        }

        public void TimedExecute(int ruleId, LorriLia.BusinessLayer.BusinessConstants.ObjectType parentObjectType, int parentId, ActionInfo actionInfo)
        {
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
        protected override void OnInit(EventArgs e)
        {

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
        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(this.Page_Load);
            this.Init += new System.EventHandler(this.Page_Init);
        }
    }
}
