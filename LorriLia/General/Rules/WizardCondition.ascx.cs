/*
 * Implements the condition step of the rule wizard. It shows the rule group's triggers as text, a
 * drop-down of non-trigger conditions, and a table of added condition controls, each with an
 * AND/OR selector and Up, Down and Delete links. Added entries live in addedUIConditionsList as
 * ConditionFlagItem pairs (a loaded RuleBaseControls plus its operator drop-down). That list is
 * stored in Session["AddedConditions"] and read back on each postback, and AddConditionSession
 * rebuilds both placeholders from it after every change. In edit mode FillPreviousConditions
 * recreates controls from the saved rule, and their arguments are restored on the first request.
 * The hosting Wizard page sets the rule-base lists and IsEdit, and calls AddConditionSession and
 * SaveConditions, which validates each control and writes the resulting ConditionInfo list into
 * the page's CurrentRuleInfo.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

using LorriLia.BusinessLayer.Rules;
using LorriLia.Utils;
using System.Web.UI.WebControls.WebParts;
using System.Web;
using LorriLia.DBLayer.Rules;
using LorriLia.BusinessLayer.Framework.Version;
using LorriLia.Component.Web.UI;
using LorriLia.BusinessLayer.Framework;
using System.Linq;

namespace LorriLia.General.Rules
{
    public class WizardCondition : System.Web.UI.UserControl
    {
        OCResources ocr;

        /// <summary>
        /// Holds all the Conditions added using UI.
        /// </summary>
        private List<ConditionFlagItem> addedUIConditionsList = null;

        /// <summary>
        /// variable to save the condition flag i.e(AND or OR) instantiated on Load Event
        /// </summary>
        private Dictionary<int, string> conditionFlagMap = null;

        /// <summary>
        /// Holds the value of controls in hashTable objects and used for edit of campaign.
        /// </summary>
        private Dictionary<string, string[]> controlValuesMap= null;
        
        /// <summary>
        /// Hosting page, obtained by casting Page in Page_Init; the cast ties this control to the
        /// Wizard page.
        /// </summary>
        private Wizard parent;

        protected System.Web.UI.WebControls.Literal litTriggerTitle;
        protected System.Web.UI.WebControls.Literal litTrigger;
        /// <summary>
        /// Receives the trigger controls directly, without a table row.
        /// </summary>
        protected System.Web.UI.WebControls.PlaceHolder phTriggerList;
        protected System.Web.UI.WebControls.Literal litConditionTitle;
        protected System.Web.UI.WebControls.DropDownList ddlConditionsFromRulebase;
        protected OcButton AddButton;
        protected System.Web.UI.WebControls.Literal litCurrentConditions;
        /// <summary>
        /// Receives the rebuilt table of condition rows.
        /// </summary>
        protected System.Web.UI.WebControls.PlaceHolder phConditionList;

        public bool IsEdit { get; set; }
        /// <summary>
        /// After SaveConditions, holds the first validation message returned by a control's
        /// IsValid, or null/empty when every control passed.
        /// </summary>
        public string IsErrorMsgEmpty { get; set; }
        


        /// <summary>
        /// Condition List from RuleBase XmlFile used to get the location of UserControl, Arguments to LoadControl.
        /// </summary>
        public List<ConditionInfo> ConditionListFromRuleBase { get; set; }

        /// <summary>
        /// Trigger List from RuleBase XmlFile used to get the location of UserControl, Arguments to LoadControl.
        /// </summary>
        public List<TriggerInfo> TriggerListFromRuleBase { get; set; }
        /// <summary>
        /// Counts every entry, including trigger controls added by AddTriggers, not only
        /// user-chosen conditions.
        /// </summary>
        public bool IsAnyUIConditionExist()
        {
            return (addedUIConditionsList!=null && addedUIConditionsList.Count > 0);
        }

        public bool IsAddedUIConditionsListNull
        {
            get { return addedUIConditionsList == null; }
        }
        /// <summary>
        /// Page Init Event - Instantiate Object, set captions.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void Page_Init(object sender, EventArgs e)
        {
            
            ocr = new OCResources();
            litConditionTitle.Text = ocr["Select Condition:"];
            litCurrentConditions.Text = ocr["Current Conditions:"];

            // Cast to Wizard; ShowError and CurrentRuleInfo are reached through this reference.
            parent = (Wizard)this.Page;
            AddButton.Attributes.Add("style", "vertical-align:top;margin-top:0");
        }
        /// <summary>
        /// Page Load Event - Calls Function to fill all Trigger from Base given list.
        /// Triggers are not modifiable and so literal text.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void Page_Load(object sender, EventArgs e)
        {
            // Set on every request from TriggerListFromRuleBase, so that list must be assigned
            // before this handler runs.
            litTrigger.Text = GetTriggersString();

            if (!this.IsPostBack)
            {
                FillConditions();

                //Edit Campaign Rule
                if (IsEdit)
                {
                    // These maps are only created on the first request in edit mode; on later
                    // postbacks controlValuesMap stays null, and the flag map is read back from
                    // ViewState.
                    controlValuesMap = new Dictionary<string, string[]>();
                    conditionFlagMap = new Dictionary<int, string>();
                    this.ViewState["operatorFlags"] = conditionFlagMap;
                    // Capacity is sized to the saved condition count; the list starts empty and
                    // FillPreviousConditions fills it.
                    addedUIConditionsList =
                        new List<ConditionFlagItem>(parent.CurrentRuleInfo.GetConditionInfoList().Count);

                    FillPreviousConditions();
                }
                else
                    AddTriggers();

                // Stores the list reference, which may still be null for a new rule with no
                // trigger conditions; AddConditionControl stores it again once it is created.
                Session.Add("AddedConditions", this.addedUIConditionsList);
            }
            else
            {
                if (IsEdit)
                    conditionFlagMap = (Dictionary<int, string>)this.ViewState["operatorFlags"];

                // Postbacks get the same ConditionFlagItem objects, with their control instances,
                // from the session rather than rebuilding them.
                addedUIConditionsList = (List<ConditionFlagItem>)Session["AddedConditions"];
                
            }

            //code to add a condition at this step so that when the condition
            //is saved, it can be found in the cache.
            if (addedUIConditionsList != null)
                AddConditionSession();
        }
        #region "Public Functions"
        /// <summary>
        /// Each trigger description is followed by " &lt;br/&gt;", and entries after the first are
        /// preceded by "&lt;b&gt;AND&lt;/b&gt;". For example, triggers A and B give "A
        /// &lt;br/&gt;&lt;b&gt;AND&lt;/b&gt;B &lt;br/&gt;". A single trigger with an empty
        /// description gives " &lt;br/&gt;", which trims to "&lt;br/&gt;" and is returned as an
        /// empty string.
        /// </summary>
        public string GetTriggersString()
        {
            StringBuilder retString = new StringBuilder();

            foreach (TriggerInfo tInfo in TriggerListFromRuleBase)
            {
                if (retString.Length > 0)
                    retString.AppendFormat("<b>AND</b>");
                retString.AppendFormat("{0} <br/>", tInfo.Description);
            }
            return retString.ToString().Trim() == "<br/>" ? string.Empty : retString.ToString();
        }

        /// <summary>
        /// Adds Trigger For New Rule
        /// </summary>
        public void AddTriggers()
        {
            int orderIndex = 0;
            // Each rule-base condition of type "Trigger" becomes a control keyed by its name with
            // dots removed, the same form used for control IDs and lookups.
            foreach (ConditionInfo condInfo in ConditionListFromRuleBase)
            {
                if (condInfo.ConditionType == "Trigger")
                    AddConditionControl(condInfo.ConditionName.Replace(".", ""));
            }
        }
        /// <summary>
        /// Saves the Condition @ Last Step in Rules Wizard/Edit
        /// </summary>
        public void SaveConditions()
        {
            List<ConditionInfo> listCondition = null;
            // With no list, CurrentRuleInfo is left untouched.
            if (!IsAddedUIConditionsListNull)
            {
                //clears previously added condition from current Rule object.
                if (IsEdit)
                {
                    List<ConditionInfo> userCondList = parent.CurrentRuleInfo.GetConditionInfoList();
                    int count = userCondList.Count;
                    for (int index = count - 1; index >= 0; index--)
                        parent.CurrentRuleInfo.RemoveCondition(userCondList[index]);
                }

                //Add Same Condition with new Argument.
                listCondition = UpdateCurrentRuleInfoConditionFromUI();
                parent.CurrentRuleInfo.SetConditionInfoList(listCondition);
            }
        }
        #endregion

        #region "Private Functions"
        /// <summary>
        /// Called To Update Current CondtionInfo.Used While Save to save to DB
        /// </summary>
        /// <returns></returns>
        private List<ConditionInfo> UpdateCurrentRuleInfoConditionFromUI()
        {
            // Every entry is validated, and invalid ones are skipped while the loop continues, so
            // the returned list holds only entries that passed. The first error found is kept in
            // IsErrorMsgEmpty.
            StringBuilder strDisplayCondition = new StringBuilder();
            List<ConditionInfo> userCondList = new List<ConditionInfo>();
            string firstErrorMsg = null;

            //We Already Saved Previous Argument on Page Change So Reading 
            //Argument & OperatorFlags - AND|OR
            foreach (ConditionFlagItem condFlagItem in addedUIConditionsList)
            {

                RuleBaseControls condCtrl = condFlagItem.GetConditionControlItem();
                string errorMsg = condCtrl.IsValid();
                if (firstErrorMsg == null && !string.IsNullOrEmpty(errorMsg))
                    firstErrorMsg = errorMsg;
                IsErrorMsgEmpty = firstErrorMsg ?? errorMsg;
                //gets the condition and saves it in the database only if it passes the validations
                if (string.IsNullOrEmpty(errorMsg))
                {
                    // Only the part of the ID before the first '_' is used as the condition name.
                    // The order index comes from the entry's position in the list, not from the ID
                    // suffix; for example, an entry with ID "Xyz_3" at position 1 gets OrderIndex
                    // 1.
                    string[] controlNameAndOrder = condCtrl.ID.Split('_');
                    string controlName = controlNameAndOrder[0];
                    int orderingIndex = addedUIConditionsList.IndexOf(condFlagItem);
                    OperatorFlag opFlag = OperatorFlag.NONE;

                    DropDownList ddlCondition = condFlagItem.GetFlagControlItem();
                    strDisplayCondition.Append("&nbsp;");
                    // Entry 0 always keeps OperatorFlag.NONE. Later entries parse the selected
                    // "AND"/"OR" text case-insensitively into OperatorFlag.
                    if (ddlCondition != null && orderingIndex > 0)
                    {
                        opFlag = (OperatorFlag)Enum.Parse(typeof(OperatorFlag)
                                                            , ddlCondition.SelectedItem.Text, true);
                        strDisplayCondition.AppendLine("<b>" + ddlCondition.SelectedItem.Text + " </b>");
                    }

                    // Matches the definition by name with dots removed, the same form used when
                    // the control ID was built.
                    ConditionInfo info = ConditionListFromRuleBase.Find(
                      delegate(ConditionInfo lItem)
                      {
                          return (lItem.ConditionName.Replace(".", "") == controlName);
                      }
                     );


                    // Controls whose ToString() is empty produce no condition.
                    if (!(condCtrl.ToString().Equals(string.Empty)))
                    {
                        // The argument list must supply at least four values, which fill the first
                        // four argument slots of the ConditionInfo.
                        string[] valueList = condCtrl.GetArgumentsList();
                        ConditionInfo condInfo = new
                            ConditionInfo(info.ConditionName,
                                            info.AssemblyName,
                                            string.Empty,
                                            condCtrl.ToString(),
                                            valueList[0],
                                            valueList[1],
                                            valueList[2],
                                            valueList[3],
                                            opFlag,
                                            orderingIndex,
                                            info.TriggerName,
                                            info.ConditionType,
                                            SessionSettings.UserId,
                                            SessionSettings.GroupId
                                            );

                        userCondList.Add(condInfo);

                    }
                }
            }
            return userCondList;
        }
        /// <summary>
        /// Fills the previously Selected Condition in EditMode.
        /// picks up the condition and its argument from 
        /// </summary>
        private void FillPreviousConditions()
        {
            int count = 0;
            //the conditions used to modify the campaign were saved in the database
            foreach (ConditionInfo cond1 in parent.CurrentRuleInfo.GetConditionInfoList())
            {
                //all the conditions were read from the xml file
                foreach (ConditionInfo cond2 in ConditionListFromRuleBase)
                {
                    // Saved conditions are matched to rule-base definitions by full ConditionName,
                    // and each match loads the definition's control from its Location.
                    if (cond1.ConditionName.Equals(cond2.ConditionName))
                    {
                        string[] valueList = cond1.ArgumentList;
                        DropDownList ddlConditionFlag;

                        RuleBaseControls ctlRule = (RuleBaseControls)LoadControl(cond2.Location);
                        ctlRule.AddEventHandlers();
                        // The ID uses the saved OrderIndex, for example "Xyz_2". The saved
                        // arguments are parked under that ID, so AddConditionSession can call
                        // LoadValues once the control is in a placeholder.
                        ctlRule.ID = String.Format("{0}_{1}", cond1.ConditionName.Replace(".", ""), cond1.OrderIndex);
                        // Dictionary.Add throws on a duplicate key, so two saved conditions with
                        // the same name and OrderIndex would fail here; the same applies to
                        // OrderIndex in conditionFlagMap below.
                        controlValuesMap.Add(ctlRule.ID, valueList);

                        ddlConditionFlag = new DropDownList();
                        ddlConditionFlag.ID = String.Format("ddl_{0}_{1}", cond1.OrderIndex, ctlRule.ID);
                        ddlConditionFlag.Items.Add(OperatorFlag.AND.ToString());
                        ddlConditionFlag.Items.Add(OperatorFlag.OR.ToString());
                        // The first condition (OrderIndex 0) keeps the drop-down default, AND.
                        if (cond1.OrderIndex != 0)
                            ddlConditionFlag.SelectedIndex = ddlConditionFlag.Items.IndexOf(ddlConditionFlag.Items.FindByText(cond1.OperatorFlag.ToString()));
                        addedUIConditionsList.Add(new ConditionFlagItem(ctlRule, ddlConditionFlag));
                        conditionFlagMap.Add(cond1.OrderIndex, cond1.OperatorFlag.ToString());
                    }
                }
            }

            this.ViewState["operatorFlags"] = conditionFlagMap;
        }
        /// <summary>
        /// Fills All Condition from RuleBase for Current Added Trigger as dropdown.
        /// </summary>
        private void FillConditions()
        {
            // Clears the list first so it is not duplicated. The leading placeholder has an empty
            // value, which AddConditionControl rejects with an error.
            ddlConditionsFromRulebase.Items.Clear();
            ddlConditionsFromRulebase.Items.Add(new ListItem(ocr["-- Select a condition --"], string.Empty));
            foreach (ConditionInfo cInfo in ConditionListFromRuleBase)
            {
                if (cInfo.ConditionType == "Trigger")
                    continue;
                // Item values are condition names with dots removed, matching the prefix used in
                // control IDs.
                ddlConditionsFromRulebase.Items.Add(new ListItem(cInfo.Description, cInfo.ConditionName.Replace(".", "")));
            }
        }
        /// <summary>
        /// Called each time to add User Control
        /// </summary>
        protected void AddConditionControl(string conditionName)
        {
            // Created lazily, because a new rule without trigger conditions reaches here with no
            // list yet.
            if (addedUIConditionsList == null)
                addedUIConditionsList = new List<ConditionFlagItem>();

            if (conditionName == string.Empty)
            {
                parent.ShowError(ocr["Error - Incorrect condition selection"]);
                return;
            }
            // Resets the drop-down to the placeholder after each add.
            ddlConditionsFromRulebase.SelectedIndex = 0;
            ConditionInfo info = ConditionListFromRuleBase.Find(
               delegate(ConditionInfo item)
               {
                   return (item.ConditionName.Replace(".", "") == conditionName);
               });

            RuleBaseControls ctrlRule = (RuleBaseControls)LoadControl(info.Location);
            // A new entry always goes last. With two entries already present, the control becomes
            // "Xyz_2" and its drop-down "ddl_2_Xyz_2".
            int orderIndex = addedUIConditionsList.Count;
            ctrlRule.ID = String.Format("{0}_{1}", conditionName, orderIndex);

            DropDownList ddlConditionFlag = new DropDownList();
            ddlConditionFlag.ID = String.Format("ddl_{0}_{1}", orderIndex, ctrlRule.ID);
            ddlConditionFlag.Items.Add(OperatorFlag.AND.ToString());
            ddlConditionFlag.Items.Add(OperatorFlag.OR.ToString());
            ddlConditionFlag.Width = Unit.Pixel(75);
            addedUIConditionsList.Add(new ConditionFlagItem(ctrlRule, ddlConditionFlag));
                       
            // Needed when the list was just created here, since the session still holds the
            // earlier null.
            Session["AddedConditions"] = addedUIConditionsList;
            AddConditionSession();
        }
        /// <summary>
        /// Called every time after a condition gets added.
        /// Used to show the triggers and all condition in one list.
        /// </summary>
        public void AddConditionSession()
        {
            // Nothing is rendered until the first entry exists.
            if (IsAddedUIConditionsListNull)
                return;

            // Both placeholders are emptied before re-adding, so repeated rebuilds within one
            // request do not duplicate controls.
            phConditionList.Controls.Clear();
            phTriggerList.Controls.Clear();
            Table Tab = new Table();
            Tab.CssClass = "cs2 cp5 lineSeparator b-collapse text-with-combo";
            //order of conidtion execution
            int orderOfExecution = LorriLia.Utils.Constants.NotAvailable;
            //total no. of conditions added.
            int tot = addedUIConditionsList.FindAll(delegate(ConditionFlagItem einner)
                        {
                            return !einner.GetConditionControlItem().ID.ToLower().Contains("trigger");
                        }).Count;

            #region"Foreach Loop"
            foreach (ConditionFlagItem item in addedUIConditionsList)
            {
                //To retrieve individual controls of Add Condition User Control.
                RuleBaseControls ruleControl = item.GetConditionControlItem();
                // Event handlers are attached again on every rebuild.
                ruleControl.AddEventHandlers();//Affects this page and event functions(like UP and DOWN)

                // The counter is incremented once per non-trigger entry before its row is built.
                // Its value, compared with 0 and with tot - 1, decides whether the operator
                // drop-down and the Up, Down and Delete links appear.
                if (!ruleControl.ID.ToLower().Contains("trigger"))//if is condition
                    orderOfExecution++;
                else
                {
                    phTriggerList.Controls.Add(ruleControl);
                    continue;
                }





                TableRow Row = new TableRow();
                TableCell ctrlCell = null;
                // Position in the full list, triggers included. It is used both for the drop-down
                // ID and as the Up/Down command argument that ConditionMove indexes with.
                int index = addedUIConditionsList.IndexOf(item);

                #region "OperatorFlag"
                ctrlCell = new TableCell();
                ctrlCell.Attributes.Add("class", "top");


                DropDownList dll = item.GetFlagControlItem();
                // Re-assigned on every rebuild because moves and deletes change the entry's
                // position.
                dll.ID = String.Format("ddl_{0}_{1}", index, ruleControl.ID);
                dll.Visible = orderOfExecution > 0;//for AND OR condition.

                
                ctrlCell.Controls.Add(dll);
                Row.Cells.Add(ctrlCell);

                #endregion "OperatorFlag"

                #region "Add Condition UserControl"
                ctrlCell = new TableCell();

                ctrlCell.Controls.Add(ruleControl);

                Row.Cells.Add(ctrlCell);
                #endregion "Add Condition UserControl"

                #region "Move Up"
                ctrlCell = new TableCell();
                ctrlCell.Attributes.Add("class", "top");

                if (orderOfExecution > 0)
                {
                    LinkButton btnUp = new LinkButton();
                    btnUp.ToolTip = ocr["Up"];
                    btnUp.Text = @"<i class=""icon-oc-up-arrow link-button-icon""></i>";
                    btnUp.ID = "btnUp_" + ruleControl.ID;
                   

                    btnUp.Command += new CommandEventHandler(this.ConditionMove);
                    btnUp.CommandArgument = index.ToString();
                    btnUp.CommandName = "UP";
                    btnUp.CausesValidation = false;
                    ctrlCell.Controls.Add(btnUp);
                }
                Row.Cells.Add(ctrlCell);
                #endregion "Move Up"


                #region "Move Down"
                ctrlCell = new TableCell();
                ctrlCell.Attributes.Add("class", "top");

                if (orderOfExecution >= 0 && orderOfExecution < (tot - 1))
                {
                    LinkButton btnDown = new LinkButton();
                    btnDown.ToolTip = ocr["Down"];
                    btnDown.Text = @"<i class=""icon-oc-down-arrow link-button-icon""></i>";
                    btnDown.ID = "btnDown_" + ruleControl.ID;
                   

                    btnDown.Command += new CommandEventHandler(this.ConditionMove);
                    btnDown.CommandArgument = index.ToString();
                    btnDown.CommandName = "DOWN";
                    btnDown.CausesValidation = false;
                    ctrlCell.Controls.Add(btnDown);
                }

                Row.Cells.Add(ctrlCell);

                #endregion "Move Down"

                #region "Delete User Control"

                if (orderOfExecution >= 0)
                {
                    ctrlCell = new TableCell();
                    ctrlCell.Attributes.Add("class", "top");


                   LinkButton lblDelete = new LinkButton();
                    lblDelete.ToolTip = ocr["Delete"];
                    if (lblDelete != null)
                    {
                        // The client-side confirm returns false when the user cancels, which stops
                        // the postback.
                        lblDelete.Attributes.Add("onclick", "javascript:{val=window.confirm('" + ocr["Delete this Condition?"] + "');if (!val)return false;}");
                        lblDelete.Text = @"<i class=""icon-oc-delete link-button-icon""></i>";
                    }
                    lblDelete.ID = "btnDel_" + ruleControl.ID;

                    lblDelete.Command += new CommandEventHandler(this.DeleteCondition);
                    // DeleteCondition finds the entry by this control ID rather than by position.
                    lblDelete.CommandArgument = ruleControl.ID;
                    lblDelete.CausesValidation = false;
                    ctrlCell.Controls.Add(lblDelete);
                    Row.Cells.Add(ctrlCell);
                }
                
                #endregion "Delete User Control"

                Tab.Controls.Add(Row);
            }
            phConditionList.Controls.Add(Tab);
            #endregion "Foreach Loop"

            #region "To Fill the UI Condition when click on previous button in Wizard."
            // Saved argument values are pushed into the controls only on the first request in edit
            // mode, the only case where controlValuesMap was filled. Keys containing "trigger" are
            // looked up in the trigger placeholder, and all others in the condition table.
            if (!IsPostBack && IsEdit)
                foreach (string key in controlValuesMap.Keys)
                {
                    RuleBaseControls ctl = null;
                    //Trigger in my case is indicated by "_trigger"
                    if (key.ToLower().Contains("trigger"))
                    {
                        ctl = (RuleBaseControls)phTriggerList.FindControl(key);
                    }
                    else
                    {
                        ctl = (RuleBaseControls)phConditionList.FindControl(key);
                    }
                    if (ctl != null & ctl != null)
                    {
                        string[] valueList = controlValuesMap[ctl.ID];
                        // LoadValues always receives the first four saved arguments, so each saved
                        // list needs at least four entries.
                        ctl.LoadValues(valueList[0], valueList[1], valueList[2], valueList[3]);
                    }
                }

            #endregion"To Fill the Condition when click on previous button in Wizard."
        }
        /// <summary>
        /// Called on Delete Click. Deletes the control from the Collection.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        private void DeleteCondition(object sender, CommandEventArgs args)
        {
            string controlId = (string)args.CommandArgument;
            ConditionFlagItem condFlagItem = addedUIConditionsList.Find(
                    delegate(ConditionFlagItem item)
                    {
                        return (item.GetConditionControlItem().ID.Replace(".", "") == controlId);
                    }
                    );

            // If no entry matches, Remove returns false and the list is unchanged.
            addedUIConditionsList.Remove(condFlagItem);


                // Renumbers every remaining ID to its new position. For example, deleting B_1 from
                // [A_0, B_1, C_2] turns C_2 into C_1.
                for (int index = 0; index < addedUIConditionsList.Count; index++)
                {
                    ConditionFlagItem condFlagItem2 = addedUIConditionsList[index];
                    string controlCaption = condFlagItem2.GetConditionControlItem().ID;
                    string caption = controlCaption.Substring(0, controlCaption.IndexOf('_'));
                    condFlagItem2.GetConditionControlItem().ID = caption + "_" + addedUIConditionsList.IndexOf(condFlagItem2);
                }

                Session["AddedConditions"] = addedUIConditionsList;
                AddConditionSession();
            

        }
        /// <summary>
        /// Called on Up/Down Click - Moves the condition in the list.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        private void ConditionMove(object sender, CommandEventArgs args)
        {
                // Swaps the entry at the command index with its neighbour; for example, UP at
                // index 2 swaps entries 2 and 1. IDs are not renumbered here, so OrderIndex on
                // save still follows list position.
                if (args.CommandName.Equals("UP"))
                {
                    int index = Convert.ToInt32(args.CommandArgument);
                    ConditionFlagItem tempTalkUpItem = addedUIConditionsList[index];
                    ConditionFlagItem tempTalkDownItem = addedUIConditionsList[index - 1];

                    addedUIConditionsList[index] = tempTalkDownItem;
                    addedUIConditionsList[index - 1] = tempTalkUpItem;
                }
                else if (args.CommandName.Equals("DOWN"))
                {
                    int index = Convert.ToInt32(args.CommandArgument);
                    ConditionFlagItem tempTalkDownItem = addedUIConditionsList[index];
                    ConditionFlagItem tempTalkUpItem = addedUIConditionsList[index + 1];

                    addedUIConditionsList[index] = tempTalkUpItem;
                    addedUIConditionsList[index + 1] = tempTalkDownItem;
                }
            AddConditionSession();
        }

        #endregion

        #region Web Form Designer generated code
        /// <summary>
        /// InitializeComponent must attach Page_Init before base.OnInit raises Init.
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
            AddButton.Click += new System.EventHandler(this.AddButton_Click);
        }
        #endregion

        private void AddButton_Click(object sender, EventArgs e)
        {
            // SelectedValue is a condition name without dots, or empty for the placeholder, which
            // AddConditionControl reports as an error.
            AddConditionControl(ddlConditionsFromRulebase.SelectedValue);
        }
    }
}
