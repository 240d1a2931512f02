/*
 * Defines a timesheet rule condition that is met when any detail line leaves a chosen part empty:
 * the account, the task or the payroll category. The choice is one drop-down value, stored as the
 * first of four arguments by GetArgumentsList and restored by LoadValues. CheckCondition loads the
 * timesheet's tasks from TimesheetDB to judge the task case, and it stops at the first empty line
 * it finds.
 */
using System;
using System.Collections.Generic;
using System.Web.UI.WebControls;
using LorriLia.BusinessLayer.Rules;
using LorriLia.BusinessLayer.TE.Timesheet;
using LorriLia.DBLayer.TE;
using LorriLia.General.Rules;
using LorriLia.Utils;
using System.Collections;

namespace LorriLia.General.Rules.Conditions.Timesheet
{
    public class EmptyInfo : RuleBaseControls, IRulebaseConditionControls
    {
        #region Web Form Designer generated code
        protected override void OnInit(EventArgs e)
        {
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            InitializeComponent();
            base.OnInit(e);
        }

        /// <summary>
        ///        Required method for Designer support - do not modify
        ///        the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Init+=new EventHandler(Page_Init);
            Load+=new EventHandler(Page_Load);
        }
        #endregion
        /// <summary>
        /// Created in Page_Init; ToString needs it for the localized fragments.
        /// </summary>
        protected OCResources ocr;
        protected DropDownList ddlEmptyInfo;

        #region Page level functions
        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
        }

        protected void Page_Load(object sender, EventArgs e)
        {
        }
        #endregion

        #region RuleBaseControl event implementations

        public override string ToString()
        {
            // Shows the selected option in bold between the localized fragments.
            return string.Format("{0} <b> {1} </b> {2}", ocr["If the"], ddlEmptyInfo.SelectedItem.Text, ocr["is left empty."]);
        }

        public override void LoadValues(string arg1, string arg2, string arg3, string arg4)
        {
            // FindByValue returns null for an unknown arg1, IndexOf then gives -1, and setting
            // SelectedIndex to -1 clears the selection.
            ddlEmptyInfo.SelectedIndex = ddlEmptyInfo.Items.IndexOf(ddlEmptyInfo.Items.FindByValue(arg1));
        }

        public override void SaveValues(out string string1, out string string2, out string string3, out string string4)
        {
            string1 = "";
            string2 = "";
            string3 = "";
            string4 = "";
        }


        public override string IsValid()
        {
            return string.Empty;
        }

        /// <summary>
        /// Only the first argument carries the choice; the other three are empty strings.
        /// </summary>
        public override string[] GetArgumentsList()
        {
            string string1 = ddlEmptyInfo.SelectedValue;
            string[] arguments = new string[4];

            arguments[0] = string1;
            arguments[1] = string.Empty;
            arguments[2] = string.Empty;
            arguments[3] = string.Empty;
            return arguments;
        }

        #endregion

        #region IRulebaseConditionControls Section

        /// <summary>
        /// appObject must be a TimesheetInfo. Argument 0 picks the check: "0" for account, "1" for
        /// task, "2" for payroll category, where an id below zero means no value. For example,
        /// under "0" a line with AccountId -1 makes the condition true at once.
        /// </summary>
        public RuleBaseConditionRet CheckCondition(object appObject, object appObjectOld, ConditionInfo conditionInfo, object additonalParam)
        {
            TimesheetInfo ti = (TimesheetInfo) appObject;
            string[] args = conditionInfo.ArgumentList;

            string selectedValue = args[0];
            List<TimesheetDetailInfo> tdis = ti.TimesheetDetails;                                

            TimesheetDB tsDb = new TimesheetDB();
            // Tasks are loaded on every call, whatever the choice, and copied into a typed list so
            // that Find can search them by TaskId.
            ArrayList timesheetTasks = tsDb.GetTimesheetTasksForTimesheetId(ti.GroupId, ti.TimesheetId);
            List<TimesheetTaskInfo> lstTimesheetTasks = new List<TimesheetTaskInfo>();

            foreach (TimesheetTaskInfo tsti in timesheetTasks)
            {
                lstTimesheetTasks.Add(tsti);
            }

            // aux starts as true, so with a choice other than "0", "1" or "2" the first detail
            // line makes the condition true. A timesheet with no lines gives false.
            bool aux = true;
            foreach (TimesheetDetailInfo tdi in tdis)
            {
                switch (selectedValue)
                {
                    case "0":                    
                        aux = tdi.AccountId < 0;                    
                        break;
                    case "1":
                        // Find returns null when no task has this TaskId; that line counts as empty.
                        TimesheetTaskInfo tti = lstTimesheetTasks.Find(item => item.TaskId == tdi.TaskId);

                        // A task that is found but has both an empty name and an empty code also
                        // counts as empty.
                        aux = tti == null || (tti.TaskName.Equals(string.Empty) && tti.TaskCode.Equals(string.Empty));
                        break;
                    case "2":
                        aux = tdi.PayrollCategoryId < 0;
                        break;
                }
                if (aux)
                    return new RuleBaseConditionRet(true, null);
            }

            // Reached only when no line was empty, including the case of no lines at all.
            return new RuleBaseConditionRet(false, null);
        }

        #endregion
    }
}
