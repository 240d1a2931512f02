/*
 * Shows the rules of one rule group in a grid, with add, edit, delete and run links. The hosting
 * code calls FillControl to store the user, group, secondary, app and rule group ids in view
 * state, and Page_Load then binds the grid from those ids on every request. Grid_ItemCreated wires
 * the row buttons each time rows are built, including on postback, while Grid_ItemDataBound fills
 * in the per-row rule ids that the command handlers read back. Add and edit links open the rule
 * wizard in a RadWindow, passing the same ids on the query string.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using LorriLia.BusinessLayer.Rules;
using LorriLia.DBLayer.Rules;
using LorriLia.Utils;
using System.Text;
using Telerik.Web.UI;

namespace LorriLia.General.Rules
{
    public class RuleGroupGrid : System.Web.UI.UserControl
    {
        protected OCResources ocr;
        RulesInfoDB db = null;
        /// <summary>
        /// The group's name, description and flags are copies set by FillControl. Unlike the ids,
        /// they are plain fields, so they hold values only in a request where FillControl was
        /// called.
        /// </summary>
        protected string mRuleGroupName = string.Empty;
        protected string ruleDescription = string.Empty;
        int ruleGroupCount = 1;
        protected bool isTimedRule;
        protected bool isExecuteAll;

        protected Literal ruleGroupName;
        protected LorriLia.Component.Web.UI.OcButton hypAddRules;
        protected HtmlGenericControl imgrun;
        protected LinkButton lbExecAll;
        protected LorriLia.Component.Web.UI.OCGrid grdRules;
        protected RadWindow RuleWindow;
        protected RadWindow radRullAllRulesWindow;
        protected LorriLia.Component.Web.UI.OcButton btnYes;
        protected LorriLia.Component.Web.UI.OcButton btnNo;

        #region Page Events

        /// <summary>
        /// Runs before Page_Load, which needs db and ocr to exist.
        /// </summary>
        protected void Page_Init(object sender, System.EventArgs e)
        {
            db = new RulesInfoDB();
            ocr = new OCResources();
        }

        protected void Page_Load(object sender, System.EventArgs e)
        {
            hypAddRules.NavigateUrl = "javascript:void(0);";
            // A rule id of -1 with edit=False opens the wizard for a new rule.
            hypAddRules.Attributes.Add("onclick", GetClickCode(false, -1));
            // Binds on every load, postback included, so the grid always reflects the current
            // database rows.
            loadValues();
            grdRules.ControlStyle.Width = Unit.Percentage(100);
            imgrun.InnerHtml = "<i class=\"icon-oc-run ImgIcon\"></i>";
        }

        #endregion

        #region Methods

        /// <summary>
        /// Must be called before the control loads, since Page_Load binds the grid from the ids
        /// stored here. The ids go into view state; the name and flags go only into fields.
        /// </summary>
        public void FillControl(int userID, int groupID, int secondaryID, int appID, RuleGroupsInfo info)
        {
            UserID = userID;
            GroupID = groupID;
            SecID = secondaryID;
            AppID = appID;
            RuleGroupID = info.RuleGroupId;
            mRuleGroupName = info.RuleGroupName;
            ruleDescription = info.RuleDescription;
            isExecuteAll = info.IsExecuteAll;
            isTimedRule = info.IsTimedRule;
            // The execute-all link and its icon show only for groups flagged IsExecuteAll.
            lbExecAll.Visible = isExecuteAll;
            imgrun.Visible = isExecuteAll;
        }
        public void SetRuleGroupName(int id)
        {
            // For id 2 and group name "Alerts", the heading reads "2. Alerts".
            ruleGroupName.Text = string.Format("{0}. {1}", id, mRuleGroupName);
        }

        #endregion

        #region Grid Events
        void loadValues()
        {
            grdRules.DataSource = db.GetRuleIds(UserID, GroupID, AppID, SecID, RuleGroupID);
            grdRules.DataBind();
        }

        /// <summary>
        /// Runs whenever a row is created, including on postback when rows are rebuilt from view
        /// state. The Command handlers must be attached here for clicks to reach
        /// OnRemoveRuleCommand and OnRunRule_Command. Timed groups get a per-row run button;
        /// execute-all groups that are not timed get the execute-all button instead.
        /// </summary>
        private void Grid_ItemCreated(object sender, GridItemEventArgs e)
        {
            if (e.Item.ItemType == GridItemType.AlternatingItem || e.Item.ItemType == GridItemType.Item)
            {
                LinkButton btnRemove = (LinkButton)e.Item.FindControl("btnRemove");
                btnRemove.Text = "<i class=\"icon-oc-delete link-button-icon\"></i>";
                btnRemove.Command += new CommandEventHandler(OnRemoveRuleCommand);
                // Asks the user to confirm in the browser before the delete postback is sent.
                btnRemove.Attributes.Add("onclick", OCConvert.ToJavascriptConfirmString(ocr["Delete this Rule?"]));
                HyperLink hlEdit = (HyperLink)e.Item.FindControl("hlEdit");
                hlEdit.Text = "<i class=\"icon-oc-edit HyperLinkIcon\"></i>";
                if (isTimedRule)
                {
                    LinkButton lb = (LinkButton)e.Item.FindControl("btnExecute");
                    lb.Text = "<i class=\"icon-oc-right link-button-icon\"></i>";
                    lb.CommandName = "Timed";
                    lb.Visible = true;
                    lb.Command += new CommandEventHandler(OnRunRule_Command);
                }
                if (isExecuteAll && !isTimedRule)
                {
                    LinkButton lb = (LinkButton)e.Item.FindControl("btnExecuteAll");
                    lb.Text = "<i class=\"icon-oc-right link-button-icon\"></i>";
                    lb.Visible = true;
                    lb.Command += new CommandEventHandler(OnRunRule_Command);
                    lb.CommandName = "All";
                }

            }
        }

        /// <summary>
        /// CommandName picks the run mode set in Grid_ItemCreated, and CommandArgument carries the
        /// rule id set in Grid_ItemDataBound.
        /// </summary>
        void OnRunRule_Command(object sender, CommandEventArgs e)
        {
            LinkButton lb = (LinkButton)sender;
            if (e.CommandName.Equals("Timed"))
            {
                lb.Enabled = false;
                RuleBaseDB.RunTimeTriggerRule(UserID, GroupID, AppID, Convert.ToInt32(e.CommandArgument), RuleGroupID, SecID);
                lb.Enabled = true;
            }
            else if (e.CommandName.Equals("All"))
            {
                lb.Enabled = false;
                RuleBaseDB.RunRuleExecuteAll(UserID, GroupID, AppID, Convert.ToInt32(e.CommandArgument), RuleGroupID, SecID);
                lb.Enabled = true;
            }

        }

        /// <summary>
        /// Rebinds after the delete so the removed rule disappears in the same response.
        /// </summary>
        void OnRemoveRuleCommand(object sender, CommandEventArgs e)
        {
            db.DeleteRule(Convert.ToInt32(e.CommandArgument));
            loadValues();
        }

        /// <summary>
        /// The grid is rebound here so it shows the rows of the newly chosen page.
        /// </summary>
        void grdRules_PageIndexChanging(object sender, GridPageChangedEventArgs e)
        {
            grdRules.CurrentPageIndex = e.NewPageIndex;
            loadValues();
        }

        /// <summary>
        /// Runs only when rows are bound to data, after Grid_ItemCreated for the same row, and
        /// stores the rule id as each button's command argument. A rule whose enabled column is not
        /// "Y" keeps a visible but disabled execute-all button, shown with a cancel icon and
        /// tooltip.
        /// </summary>
        private void Grid_ItemDataBound(object sender, GridItemEventArgs e)
        {
            if (e.Item.ItemType == GridItemType.AlternatingItem || e.Item.ItemType == GridItemType.Item)
            {
                int ruleId = Convert.ToInt32(DataBinder.Eval(e.Item.DataItem, "rule_id"));
                LinkButton btnRemove = (LinkButton)e.Item.FindControl("btnRemove");
                btnRemove.CommandArgument = ruleId.ToString();
                bool enabled = ((string)DataBinder.Eval(e.Item.DataItem, "enabled")).Equals("Y");
                HyperLink hlEdit = (HyperLink)e.Item.FindControl("hlEdit");
                HyperLink hypName = (HyperLink)e.Item.FindControl("hypName");

                // The name and edit links do nothing by URL; their onclick script opens the wizard
                // in edit mode for this rule.
                hypName.NavigateUrl = hlEdit.NavigateUrl = "javascript:void(0);";
                hypName.Attributes.Add("onclick", GetClickCode(true, ruleId));
                hlEdit.Attributes.Add("onclick", GetClickCode(true, ruleId));
                if (isTimedRule)
                {
                    LinkButton lb = (LinkButton)e.Item.FindControl("btnExecute");
                    lb.Visible = true;
                    lb.CommandArgument = ruleId.ToString();
                }
                if (isExecuteAll && !isTimedRule)
                {
                    LinkButton lb = (LinkButton)e.Item.FindControl("btnExecuteAll");
                    lb.Visible = true;
                    lb.Enabled = enabled;
                    if (!enabled)
                    {
                        lb.Text = "<i class=\"icon-oc-cancel link-button-icon\"></i>";
                        lb.ToolTip = "Rule is Disabled.";
                    }
                    lb.CommandArgument = ruleId.ToString();
                }
            }
        }
        #endregion

        /// <summary>
        /// Unset ids read as 0, because Convert.ToInt32 turns a missing view state entry into 0.
        /// </summary>
        protected int UserID {
            get { return Convert.ToInt32(ViewState["uid"]); }
            set { ViewState["uid"] = value;  }
        }

        protected int GroupID {
            get { return Convert.ToInt32(ViewState["gid"]); }
            set { ViewState["gid"] = value; }
        }

        protected int AppID {
            get { return Convert.ToInt32(ViewState["appid"]); }
            set { ViewState["appid"] = value; }
        }

        protected int SecID {
            get { return Convert.ToInt32(ViewState["secId"]); }
            set { ViewState["secId"] = value; }
        }

        /// <summary>
        /// Held as a string; an unset value reads as an empty string.
        /// </summary>
        protected String RuleGroupID {
            get { return Convert.ToString(ViewState["ruleGroupID"]); }
            set { ViewState["ruleGroupID"] = value; }
        }

        protected String CancelUrl {
            get { return Convert.ToString(ViewState["cancelUrl"]); }
            set { ViewState["cancelUrl"] = value; }
        }

        protected String NextUrl {
            get { return Convert.ToString(ViewState["nextUrl"]); }
            set { ViewState["nextUrl"] = value; }
        }

        
        /// <summary>
        /// Each of these text helpers fetches the rule from the database again, so a row that uses
        /// all four makes four lookups.
        /// </summary>
        protected string GetRuleText(object ruleId)
        {
            RulesInfo ri = db.GetRulesInfo(UserID, GroupID, AppID, Convert.ToInt32(ruleId), RuleGroupID, SecID); 
            return ri.ToString();
        }

        protected string GetConditionText(object ruleId)
        {
            RulesInfo ri = db.GetRulesInfo(UserID, GroupID, AppID, Convert.ToInt32(ruleId), RuleGroupID, SecID);
            string rows = ri.GetConditionsString();
            return rows;
        }

        protected string GetTriggerText(object ruleId)
        {
            RulesInfo ri = db.GetRulesInfo(UserID, GroupID, AppID, Convert.ToInt32(ruleId), RuleGroupID, SecID);
            string rows = ri.GetTriggersString();
            return rows;
        }

        protected string GetActionsText(object ruleId)
        {
            RulesInfo ri = db.GetRulesInfo(UserID, GroupID, AppID, Convert.ToInt32(ruleId), RuleGroupID, SecID);
            string rows = ri.GetActionsString();
            return rows;
        }

        /// <summary>
        /// Any value other than "Y", including null, shows as Disabled.
        /// </summary>
        protected string GetStatus(object enabled)
        {
            return Convert.ToString(enabled).Equals("Y") ? "Enabled" : "Disabled";
        }

        /// <summary>
        /// Builds the wizard URL from the stored ids. For isEdit true and rule 7, it starts
        /// Wizard.aspx?edit=True&amp;ruleid=7 and is wrapped as openRadWindow('&lt;url&gt;', 'Edit
        /// Rule').
        /// </summary>
        private string GetClickCode(bool isEdit, int ruleid)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(ocr.AppPath("general/rules/Wizard.aspx"));
            sb.Append("?edit=" + isEdit.ToString());
            sb.Append("&ruleid=" + ruleid.ToString());
            sb.Append("&appid=" + AppID.ToString());
            sb.Append("&uid=" + UserID.ToString());
            sb.Append("&gid=" + GroupID.ToString());
            sb.Append("&rulegroupid=" + RuleGroupID);
            sb.Append("&secid=" + SecID.ToString());
            return (string.Format("openRadWindow('{0}', '{1}')", sb, isEdit ? "Edit Rule" : "New Rule"));
        }

        /// <summary>
        /// Both answers run every execute-all rule in the group; the final flag passes which button
        /// was chosen.
        /// </summary>
        private void btnYes_Click(object sender, EventArgs e)
        {
            RuleBaseDB.RunRuleExecuteAllInRuleGroup(UserID, GroupID, AppID, RuleGroupID, SecID, true);
        }

        private void btnNo_Click(object sender, EventArgs e)
        {
            RuleBaseDB.RunRuleExecuteAllInRuleGroup(UserID, GroupID, AppID, RuleGroupID, SecID, false);
        }

        #region Web Form Designer generated code
        override protected void OnInit(EventArgs e)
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
            this.Init += new System.EventHandler(this.Page_Init);
            this.Load += new System.EventHandler(this.Page_Load);
            grdRules.ItemCreated += new GridItemEventHandler(Grid_ItemCreated);
            grdRules.ItemDataBound += new GridItemEventHandler(Grid_ItemDataBound);
            grdRules.PageIndexChanged += new GridPageChangedEventHandler(grdRules_PageIndexChanging);
            this.btnYes.Click += new EventHandler(btnYes_Click);
            this.btnNo.Click += new EventHandler(btnNo_Click);
        }
        #endregion


    }
}
