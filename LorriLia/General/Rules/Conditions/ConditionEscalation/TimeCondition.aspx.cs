/*
 * Lets a user set up an escalation condition on a tracker by choosing one of the status,
 * criticality, category or kind fields, a value of that field and a time factor, and later tests
 * that condition against stored data. Page_Init fills the field list for the tracker named by the
 * "secid" query value, then fills the value list for whichever field is selected. When a handler
 * is attached through AddEventHandlers, changing the field refills the value list.
 * GetArgumentsList turns the selections into four strings, and LoadValues restores the controls
 * from the saved strings. CheckCondition reads its four arguments as comparator, field id, value
 * and time factor, passes them with the rule's ids to RulesInfoDB, and is met when any issue comes
 * back.
 */
using System;
using LorriLia.Utils;
using System.Data;
using LorriLia.DBLayer.Rules;
using LorriLia.DBLayer.Tracker;
using LorriLia.BusinessLayer.Tracker;
using LorriLia.BusinessLayer.Rules;
using System.Collections;
using LorriLia.General.Rules;
using System.Web.UI.WebControls;
using TrackerFieldsNameId = LorriLia.BusinessLayer.Tracker.TrackerFieldsNameId;
using Constants = LorriLia.Utils.Constants;

namespace LorriLia.General.Rules.Conditions.ConditionEscalation
{
    public class TimeCondition : RuleBaseControls, IRulebaseConditionControls
    {
        /// <summary>
        /// Created in Page_Init; ToString reads its localized fragments through it, so ToString
        /// called before Init would hit a null reference.
        /// </summary>
        private OCResources _ocr;
        protected Localize loc22;
        protected DropDownList ddlField;
        protected Localize Localize1;
        protected DropDownList ddlValue;
        protected DropDownList ddlTimeFactor;

        /// <summary>
        /// additionalParameter must be a RulesInfo, whose SecondaryId and GroupID scope the query.
        /// ArgumentList needs at least four entries, and the second and fourth must convert to int,
        /// or Convert.ToInt32 throws.
        /// </summary>
        public RuleBaseConditionRet CheckCondition(object appObject, object appObjectOldValues, ConditionInfo conditionInfo, object additionalParameter)
        {
            RulesInfo ri = (RulesInfo)additionalParameter;
            string[] arguments = conditionInfo.ArgumentList;
            string comparator = arguments[0];
            int fieldId = Convert.ToInt32(arguments[1]);
            string valueUID = arguments[2];
            int factor = Convert.ToInt32(arguments[3]);

            RulesInfoDB rulesDb = new RulesInfoDB();
            // The returned list holds the ids of the issues that satisfy the comparison for this
            // field and value within the time factor.
            ArrayList issueids = rulesDb.GetIssuesValuesChanged(ri.SecondaryId, ri.GroupID, fieldId, comparator, valueUID, factor);

            // Met only when at least one issue matched; an empty list still yields a
            // RuleTimeActionItem, but with a false result.
            return new RuleBaseConditionRet(issueids.Count > 0, new RuleTimeActionItem(issueids, ri));
        }
        protected void Page_Init(object sender, EventArgs e)
        {
            _ocr = new OCResources();
            // -1 is passed as the fallback when secid is absent from the query string.
            int pid = Request.GetQueryInt("secid", -1);
            FillFields(pid);
            // Values are chosen by list position, not field id. Index 0 to 3 map to status,
            // criticality, category and kind, so FillFields must add them in that order. Any other
            // index, such as -1 with an empty list, leaves ddFixList null and lists only the
            // placeholder.
            FillFieldValues(ddlField.SelectedIndex);
        }
        protected void Page_Load(object sender, EventArgs e)
        {
        }
        public override void AddEventHandlers()
        {
            // Without this subscription, picking another field leaves the previous value list in
            // place.
            ddlField.SelectedIndexChanged += new EventHandler(FillFieldItems);
        }
        protected void FillFieldItems(object sender, EventArgs e)
        {
            // The sender's position picks the value table, using the same index mapping as
            // Page_Init.
            int index = ((DropDownList)sender).SelectedIndex;
            FillFieldValues(index);
        }
        /// <summary>
        /// Offers only the four field kinds handled by FillFieldValues and skips every other field
        /// the tracker returns. Each item keeps the field id as its value, which LoadValues selects
        /// by.
        /// </summary>
        private void FillFields(int pid)
        {
            TrackerDB trackerDb = new TrackerDB();
            DataTable dtCategories = trackerDb.GetFieldNames(pid);
            // Clearing first keeps a repeated call from doubling the list.
            ddlField.Items.Clear();
            foreach (DataRow dr in dtCategories.Rows)
            {
                // The id column is unboxed straight to the enum, so it must hold a boxed value of
                // the enum's underlying type; a boxed string or a different numeric type throws
                // InvalidCastException.
                switch ((TrackerFieldsNameId)dr["id"])
                {
                    case TrackerFieldsNameId.Status:
                    case TrackerFieldsNameId.Criticality:
                    case TrackerFieldsNameId.Category:
                    case TrackerFieldsNameId.Kind:
                        ddlField.Items.Add(new ListItem(dr["name"].ToString(), dr["id"].ToString()));
                        break;
                }
            }
        }
        /// <summary>
        /// Reads the tracker id again from the raw secid query string: an absent or empty value
        /// becomes -1, and a non-numeric one throws in Convert.ToInt32.
        /// </summary>
        private void FillFieldValues(int index)
        {
            TrackerDB db = new TrackerDB();
            int tkid = string.IsNullOrEmpty(Request.QueryString["secid"]) ? -1 : Convert.ToInt32(Request.QueryString["secid"]);
            // The DataSet holds one table per fixed list, looked up below by table name.
            DataSet ds = db.GetFieldListValues(tkid);

            DataView ddFixList = null;
            switch (index)
            {
                case 0:
                    ddFixList = ds.Tables["status"].DefaultView;
                    break;
                case 1:
                    ddFixList = ds.Tables["criticality"].DefaultView;
                    break;
                case 2:
                    ddFixList = ds.Tables["category"].DefaultView;
                    break;
                case 3:
                    ddFixList = ds.Tables["kind"].DefaultView;
                    break;
            }

            ddlValue.Items.Clear();

            // The placeholder is always first and preselected, so index 0 in ddlValue means no
            // value was chosen; IsValid depends on this.
            ListItem item = new ListItem(Constants.Unspecified, Constants.NotAvailable.ToString()) {Selected = true};
            ddlValue.Items.Add(item);
            string key, value;
            // The null test in the loop condition lets an unmatched index end with only the
            // placeholder.
            for (int i = 0; ddFixList != null && i < ddFixList.Count; i++)
            {
                // Each item shows the row's text and keeps the row id as its value.
                key = ddFixList[i]["id"].ToString();
                value = index <= 3 ? ddFixList[i]["value"].ToString() : ddFixList[i]["name"].ToString();

                item = new ListItem(value, key);
                ddlValue.Items.Add(item);
            }
        }

        /// <summary>
        /// Joins the visible texts into a sentence. For example, field "Status", value "Closed" and
        /// factor text "2 days" give "If the Status is Closed 2 days" when the resources return the
        /// English fragments.
        /// </summary>
        public override string ToString()
        {
            string field = ddlField.SelectedItem.Text;
            string value = ddlValue.SelectedItem.Text;
            string factor = ddlTimeFactor.SelectedItem.Text;
            return string.Format("{0} {1} {2} {3} {4}", _ocr["If the"], field, _ocr["is"], value, factor);
        }
        /// <summary>
        /// An empty string means valid. Leaving the placeholder at index 0 selected returns the
        /// message.
        /// </summary>
        public override string IsValid()
        {
            string strErrMsg = "";
            if (ddlValue.SelectedIndex == 0)
            {
                strErrMsg = "Please select an item from dropdown.";
            }
            return strErrMsg;
        }

        /// <summary>
        /// Positions: 0 is the field text, 1 is the field id, 2 is the value text and 3 is the time
        /// factor value.
        /// </summary>
        public override string[] GetArgumentsList()
        {
            string string1 = ddlField.SelectedItem.Text;
            string string2 = ddlField.SelectedValue;
            string string3 = ddlValue.SelectedItem.Text;
            string string4 = ddlTimeFactor.SelectedValue;
            string[] arguments = new string[4];

            arguments[0] = string1;
            arguments[1] = string2;
            arguments[2] = string3;
            arguments[3] = string4;
            return arguments;
        }

        /// <summary>
        /// The field must be selected first, because FillFieldValues builds the value list from the
        /// new SelectedIndex, and the saved value text can only be found after that.
        /// </summary>
        public override void LoadValues(string arg1, string arg2, string arg3, string arg4)
        {
            ddlField.SelectedValue = arg2;

            FillFieldValues(ddlField.SelectedIndex);
            // FillFieldValues preselects the placeholder. It is cleared here so that marking the
            // saved item does not leave two items Selected, which a DropDownList refuses when it
            // renders.
            ListItem li = ddlValue.Items.FindByText(Constants.Unspecified);
            if (li != null) li.Selected = false;
            // If the saved text is not in the list, no item is marked and the list falls back to
            // showing its first item.
            li = ddlValue.Items.FindByText(arg3);
            if (li != null) li.Selected = true;


            // arg4 has to be one of the time factor values present in ddlTimeFactor.
            ddlTimeFactor.SelectedValue = arg4;
        }


        public override void SaveValues(out string string1, out string string2, out string string3, out string string4)
        {
            string1 = "";
            string2 = "";
            string3 = "";
            string4 = "";
        }

        #region Web Form Designer generated code
        /// <summary>
        /// InitializeComponent runs before base.OnInit, so Page_Init is already attached when the
        /// base class raises Init.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            Load+=new EventHandler(Page_Load);
            Init+=new EventHandler(Page_Init);
        }
        #endregion
    }
}
