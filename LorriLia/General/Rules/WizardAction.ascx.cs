/*
 * Lets the user pick actions for a rule on the Wizard page; each action is a RuleBaseControls user
 * control loaded from the location given in ActionListFromRuleBase. The list of added controls is
 * kept in session under "AddedActions" between postbacks. AddActionSession rebuilds the lettered
 * table of controls and delete buttons on every load. In edit mode, the rule's existing actions
 * are recreated and their stored arguments loaded once, on the first request. SaveActions
 * validates the controls, turns them into ActionInfo items and replaces the actions on the
 * parent's CurrentRuleInfo.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Linq;
using LorriLia.BusinessLayer.Rules;
using LorriLia.DBLayer.Rules;
using LorriLia.Utils;

namespace LorriLia.General.Rules
{
    public class WizardAction : System.Web.UI.UserControl
    {
        /// <summary>
        /// Must be set by the host before Load, since both filling the dropdown and matching
        /// actions read it.
        /// </summary>
        public List<ActionInfo> ActionListFromRuleBase { get; set; }
        public bool IsEdit { get; set; }

        /// <summary>
        /// After SaveActions, holds the first validation message returned by any control, or the
        /// last control's empty message when all of them pass.
        /// </summary>
        public string IsErrorMsgEmpty { get; set; }

        public bool IsAddedUIActionsListNull { get { return addedUIActionsList == null; } }

        public bool IsAnyUIActionExist()
        {
            return (addedUIActionsList != null) && addedUIActionsList.Count > 0;
        }

        OCResources ocr;
        List<RuleBaseControls> addedUIActionsList = null;
        Dictionary<string, string[]> controlValuesMap = null;
        Wizard parent;
        const string actionCheckBoxPrefix = "cb_";

        protected Literal litActionTitle;
        protected DropDownList ddlActionsFromRulebase;
        protected LorriLia.Component.Web.UI.OcButton AddButton;
        protected Literal litCurrentActions;
        protected PlaceHolder phActionList;

        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            litActionTitle.Text = ocr["Select Actions:"];
            litCurrentActions.Text = ocr["Current Actions:"];
            // The cast throws InvalidCastException unless the control sits on the Wizard page.
            parent = (Wizard)Page;
            AddButton.Attributes.Add("style", "vertical-align:top;margin-top:0");
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            // On the first request, FillActionsFromRuleBase must run before FillPreviousActions,
            // because it creates the list that FillPreviousActions appends to.
            if (!Page.IsPostBack)
            {
                FillActionsFromRuleBase();
                if (IsEdit)
                {
                    controlValuesMap = new Dictionary<string, string[]>();
                    FillPreviousActions();
                }
                Session.Add("AddedActions", addedUIActionsList);
            }
            else {
                // Postbacks reuse the control instances stored in session, so their state carries
                // across requests.
                addedUIActionsList = (List<RuleBaseControls>)Session["AddedActions"];
            }
            if (addedUIActionsList != null)
            {
                AddActionSession();
            }
        }

        /// <summary>
        /// Compares every existing action with every rule base action by name, so a name listed
        /// twice in ActionListFromRuleBase loads two controls. IDs drop dots and add a running
        /// number; for example, "Mail.Send" as the third matched action becomes "MailSend_2". That
        /// id maps to the saved arguments that AddActionSession applies later.
        /// </summary>
        void FillPreviousActions()
        {
            int count = 0;
            foreach (ActionInfo rulesActionInfo in parent.CurrentRuleInfo.GetActionInfoList())
            {
                foreach (ActionInfo actionFromRuleBase in ActionListFromRuleBase)
                {
                    if (rulesActionInfo.ActionName.Equals(actionFromRuleBase.ActionName))
                    {
                        string[] values = rulesActionInfo.ArgumentList;
                        RuleBaseControls control = (RuleBaseControls)LoadControl(actionFromRuleBase.Location);
                        control.AddEventHandlers();
                        control.ID = String.Format("{0}_{1}", rulesActionInfo.ActionName.Replace(".", ""), count++);
                        controlValuesMap.Add(control.ID, values);
                        addedUIActionsList.Add(control);
                    }
                }
            }
        }

        void FillActionsFromRuleBase()
        {
            if (addedUIActionsList == null)
                addedUIActionsList = new List<RuleBaseControls>();
            ddlActionsFromRulebase.Items.Clear();
            ddlActionsFromRulebase.Items.Add(new ListItem(ocr["-- Select an action --"], string.Empty));
            foreach (ActionInfo actionInfo in ActionListFromRuleBase)
            {
                // Values have their dots removed so they match the control ID prefixes that
                // UpdateCurrentRuleInfoActionFromUI splits off.
                ddlActionsFromRulebase.Items.Add(new ListItem(actionInfo.Description, actionInfo.ActionName.Replace(".", "")));
            }
        }
       
        void AddButton_Click(object sender, EventArgs e)
        {
            string actionName = ddlActionsFromRulebase.SelectedValue;
            if (actionName == string.Empty)
            {
                parent.ShowError(ocr["Error - Incorrect action selection"]);
            }
            else
            {
                // Resets the dropdown to the placeholder entry after a valid pick.
                ddlActionsFromRulebase.SelectedIndex = 0;
                ActionInfo actionFromRuleBase = ActionListFromRuleBase.Find(item =>
                {
                    return item.ActionName.Replace(".", "") == actionName;
                });
                RuleBaseControls control = (RuleBaseControls)LoadControl(actionFromRuleBase.Location);
                int arraylistIndex = addedUIActionsList.Count;
                // The suffix is the control's position in the list; for example, the fourth
                // control added gets _3.
                control.ID = actionName + "_" + arraylistIndex.ToString();
                addedUIActionsList.Add(control);
                Session["AddedActions"] = addedUIActionsList;
                AddActionSession();
            }
        }

        /// <summary>
        /// Recreates the whole table from the list each time. Rows are lettered A, B, C in list
        /// order, and each delete button carries its action control's ID as the command argument.
        /// </summary>
        public void AddActionSession()
        {
            phActionList.Controls.Clear();
            Table actionTable = new Table();
            actionTable.CssClass = "cs5 cp5 w-100 b-collapse";
            actionTable.Attributes.Add("style", "line-height: 2.5em;");
            char[] alphabets = "ABCDEFGHIJKLMNOPQRSTUVWXYZ".ToCharArray();
            int i = 0;
            foreach (RuleBaseControls nextUIAction in addedUIActionsList)
            {
                TableRow row = new TableRow();
                TableCell cell = null;
                nextUIAction.AddEventHandlers();
                
                cell = new TableCell();
                cell.Attributes.Add("style", "vertical-align:top");
                var lb = new Literal() { Text = string.Format("{0}", alphabets[i++]) };
                cell.Controls.Add(lb);
                row.Cells.Add(cell);

                cell = new TableCell();
                cell.CssClass = "oc-tooltip";
                cell.Style.Add("cursor", "default");
                cell.Controls.Add(nextUIAction);
                row.Cells.Add(cell);

                cell = new TableCell();
                cell.Attributes.Add("style", "vertical-align:top");
                var lbtn = new LinkButton() { ToolTip = ocr["Delete"], Text = "<i class=\"icon-oc-delete link-button-icon\"></i>", ID = "btnDel_" + nextUIAction.ID };
                lbtn.Command += new CommandEventHandler(DeleteAction);
                lbtn.CommandArgument = nextUIAction.ID;
                lbtn.CausesValidation = false;
                cell.Controls.Add(lbtn);
                row.Cells.Add(cell);

                actionTable.Controls.Add(row);
            }
            phActionList.Controls.Add(actionTable);

            // Saved arguments are loaded only once, on the first request in edit mode, after the
            // controls are in the placeholder so that FindControl can reach them. Each value array
            // needs at least four entries.
            if (!Page.IsPostBack && IsEdit)
            {
                foreach (string key in controlValuesMap.Keys)
                {
                    RuleBaseControls control = (RuleBaseControls)phActionList.FindControl(key);
                    if (control != null)
                    {
                        string[] values = controlValuesMap[control.ID];
                        control.LoadValues(values[0], values[1], values[2], values[3]);
                    }
                }
            }
                
        }

        /// <summary>
        /// After removal, the remaining controls are renumbered from their new positions so IDs
        /// keep matching list indices. For example, with Mail_0, Log_1 and Mail_2, deleting Log_1
        /// turns Mail_2 into Mail_1.
        /// </summary>
        void DeleteAction(object sender, CommandEventArgs args)
        {
            string controlId = (string)args.CommandArgument;
            RuleBaseControls removedControl = addedUIActionsList.Find(item =>
            {
                return item.ID.Replace(".", "") == controlId;
            });
            addedUIActionsList.Remove(removedControl);
            foreach (RuleBaseControls control in addedUIActionsList)
            {
                string id = control.ID;
                string subStr = id.Substring(0, id.IndexOf('_'));                
                control.ID = subStr + "_" + (addedUIActionsList.IndexOf(control)).ToString();
            }
            Session["AddedActions"] = addedUIActionsList;
            AddActionSession();
        }

        List<ActionInfo> UpdateCurrentRuleInfoActionFromUI()
        {
            StringBuilder logString = new StringBuilder();

            List<ActionInfo> returnInfo = new List<ActionInfo>();
            int i = 0;
            bool hasError = false;
            foreach (RuleBaseControls control in addedUIActionsList)
            {
                // Controls that fail validation are left out, and only the first failing message
                // is kept in IsErrorMsgEmpty.
                string validationMsg = control.IsValid();
                if (!hasError)
                    IsErrorMsgEmpty = validationMsg;
                if (!String.IsNullOrEmpty(validationMsg))
                {
                    hasError = true;
                    continue;
                }
                // The part of the ID before the first underscore is the action name with its dots
                // removed.
                string[] strings = control.ID.Split('_');
                string actionName = strings[0];
                i++;
                ActionInfo lActInfo = ActionListFromRuleBase.Find(lItem =>
                {
                    return lItem.ActionName.Replace(".", "") == actionName;
                });             
                
                // A control whose ToString is empty adds no action; otherwise, that text becomes
                // the action's description.
                if (control.ToString().Equals(string.Empty))
                    continue;
                string[] args = control.GetArgumentsList();              
                ActionInfo tmpAction = new ActionInfo(lActInfo.ActionId, lActInfo.ActionName, control.ToString(), args[0], args[1], args[2], args[3], lActInfo.AssemblyName, string.Empty, -1, -1);
                returnInfo.Add(tmpAction);                
            }
            return returnInfo;
        }

        /// <summary>
        /// Does nothing when the list was never created. In edit mode, the old actions are removed
        /// from the rule last to first before the list built from the UI replaces them.
        /// </summary>
        public void SaveActions()
        {
            if (!IsAddedUIActionsListNull)
            {
                if (IsEdit)
                {
                    List<ActionInfo> oldActions = parent.CurrentRuleInfo.GetActionInfoList();
                    int m = oldActions.Count;
                    for (int n = m - 1; n >= 0; n--)
                    {
                        parent.CurrentRuleInfo.RemoveAction(oldActions[n]);
                    }
                }
                List<ActionInfo> returnInfo = UpdateCurrentRuleInfoActionFromUI();
                parent.CurrentRuleInfo.SetActionInfoList(returnInfo);
            }
        }


        #region Web Form Designer generated code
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
            this.AddButton.Click += new System.EventHandler(AddButton_Click);
        }
        #endregion
    }
}
