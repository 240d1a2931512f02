/*
 * Rule action control for choosing a contact field that the summary text describes as being set to
 * its previous value from the database. Only the field is stored, never a value. Page_Init fills
 * ddlField from the metabase rows of the entity tied to the appid query value, keyed as
 * posId_id_type_isfixed, then sorts the items by text. GetArgumentsList returns the key, the
 * Previous action type and the meta type. LoadValues restores the field selection.
 */
using System;
using System.Collections;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using static LorriLia.BusinessLayer.BusinessConstants;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.BusinessLayer.Rules;
using LorriLia.DBLayer.Metabase;
using LorriLia.DBLayer.Rules;
using LorriLia.Utils;


namespace LorriLia.General.Rules.Actions.ContactManager
{
    public class SetPreviousValue : RuleBaseControls, IRulebaseActionControls, IRulebaseExecuteAllActions
    {

        private OCResources ocr = null;
        protected Localize loc22;
        protected DropDownList ddlField;
        protected Localize Localize1;

        #region Page Initialization
        private void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            LoadData();
            SortDDL(ddlField);
        }

        protected void Page_Load(object sender, EventArgs e)
        {

        }
        #endregion

        #region Load Methods
        private void LoadData()
        {
            try
            {

                // Convert.ToInt32 turns a missing appid into 0 rather than throwing.
                int appid = Convert.ToInt32(Request.QueryString["appid"]);
                MetaConstants.MetaEntity entity = RulesUtils.GetMetaEntityFromAppId(appid);

                ddlField.Items.Clear();

                DataSet ds = new MetaDB().GetEmptyData(entity, SessionSettings.GroupId, false, SessionSettings.GetConfigureInfo());

                foreach (DataRow row in ds.Tables["metabase"].Select())
                {
                    // Only category and campaign fields are skipped; every other metabase row
                    // becomes a choice.
                    if (
                        Convert.ToInt32(row["type"]) == (int)MetaConstants.MetaType.CMCategory ||
                        Convert.ToInt32(row["type"]) == (int)MetaConstants.MetaType.CMCampaign)
                    {
                        continue;
                    }

                    // For a row with posId 4, id 12, type 7 and isfixed False, the item value is
                    // "4_12_7_False", so part 2 holds the meta type.
                    ddlField.Items.Add(new ListItem((string)row["name"], string.Format("{0}_{1}_{2}_{3}", row["posId"], row["id"], 
                        Convert.ToInt16(row["type"]), row["isfixed"])));
                }

            }
            catch (Exception e)
            {
                throw e;
            }

        }

        /// <summary>
        /// Rebuilds the list in the order of ArrayList.Sort on the texts, which uses the default
        /// comparer and the current culture's string ordering.
        /// </summary>
        public void SortDDL(DropDownList ddlControl)
        {
            //create arraylist for text
            ArrayList m = new ArrayList();
            //create arraylist for value
            ArrayList v = new ArrayList();
            // loop value
            foreach (ListItem li in ddlControl.Items)
            {
                m.Add(li.Text);
            } // for each

            // using index of position
            m.Sort();

            // loop value
            foreach (object o in m)
            {
                // Each sorted text is mapped back to its value by looking up the item that has
                // that text.
                string value = ddlControl.Items.FindByText(o.ToString()).Value;
                v.Add(value);
            } // loop value

            ddlControl.Items.Clear();
            for (int i = 0; i < m.Count; i++)
            {
                ListItem li = new ListItem(m[i].ToString(), v[i].ToString());
                ddlControl.Items.Add(li);
            }
        }

        #endregion


        #region Methods

        /// <summary>
        /// Any selection is accepted; an empty string means valid.
        /// </summary>
        public override string IsValid()
        {
            string returnStr = "";


            return returnStr;
        }

        /// <summary>
        /// Slot 0 is the field key, slot 1 the Previous action type as a number, slot 2 is empty
        /// because no value is chosen, and slot 3 is the meta type part of the key.
        /// </summary>
        public override string[] GetArgumentsList()
        {
            string[] parts = ddlField.SelectedValue.ToString().Split(new char[] { '_' });
            string[] argumentList = new string[4];
            argumentList[0] = ddlField.SelectedValue;
            argumentList[1] = ((int)RulesConstants.ActionType.Previous).ToString();
            argumentList[2] = string.Empty;
            // Part 2 of a key like "4_12_7_False" is "7", the meta type.
            argumentList[3] = parts[2].ToString();

            return argumentList;
        }

        #endregion

        #region IRulebaseActionControls Members

        public override void LoadValues(string arg1, string arg2, string arg3, string arg4)
        {
            // arg1 must be a key built by LoadData, i.e. from slot 0 of GetArgumentsList.
            ddlField.SelectedValue = arg1;
        }

        public override void SaveValues(out string string1, out string string2, out string string3, out string string4)
        {
            // All outputs are empty; the field choice is exposed through GetArgumentsList.
            string1 = "";
            string2 = "";
            string3 = "";
            string4 = "";
        }

        #endregion

        public override string ToString()
        {
            // Returns an empty summary when the selected field has no text.
            if (ddlField.SelectedItem.Text.Equals(string.Empty))
                return string.Empty;
            // The field name is HTML-encoded because it sits inside <i> markup, while the fixed
            // phrases come from OCResources.
            return string.Format("{0} <i>{1}</i> {2}",
                ocr["Set field"], HttpUtility.HtmlEncode(ddlField.SelectedItem.Text), ocr["to previous value from the database"]);

        }

        #region IRulebaseExecuteAllActions Members

        public void ExecuteAll(object appObject, ActionInfo info, object opt)
        {
        }

        #endregion

        #region IRulebaseActionControls Members

        public void Execute(object appObject, ActionInfo actionInfo, object additionalParameters)
        {
        }

        public void TimedExecute(int ruleId, LorriLia.BusinessLayer.BusinessConstants.ObjectType parentObjectType, int parentId, ActionInfo actionInfo)
        {
        }

        /// <summary>
        /// Reported as a user-feedback action, while IsErrorAction stays false.
        /// </summary>
        private bool mIsUserFeedBack = true;
        public bool IsUserFeedBack
        {
            get { return mIsUserFeedBack; }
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
