/*
 * Defines a timesheet rule condition with no settings that is met when any detail line of the
 * timesheet has a negative duration.
 */
using System;
using System.Collections.Generic;
using LorriLia.BusinessLayer.Rules;
using LorriLia.BusinessLayer.TE.Timesheet;
using LorriLia.General.Rules;
using LorriLia.Utils;

namespace LorriLia.General.Rules.Conditions.Timesheet
{
    public class NegativeTime : RuleBaseControls, IRulebaseConditionControls
    {
        #region Web Form Designer generated code
        /// <summary>
        /// InitializeComponent runs first so that Page_Init is attached before base.OnInit raises
        /// Init, which means ocr exists before ToString can use it.
        /// </summary>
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
        /// Created in Page_Init; ToString reads its single sentence through it.
        /// </summary>
        protected OCResources ocr;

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
            return ocr["If a negative time is entered on the timesheet."];
        }

        /// <summary>
        /// The condition has no settings, so there is nothing to restore.
        /// </summary>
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


        public override string IsValid()
        {
            return string.Empty;
        }

        /// <summary>
        /// Returns four empty strings; CheckCondition reads none of them.
        /// </summary>
        public override string[] GetArgumentsList()
        {
            string[] arguments = new string[4];

            arguments[0] = string.Empty;
            arguments[1] = string.Empty;
            arguments[2] = string.Empty;
            arguments[3] = string.Empty;
            return arguments;
        }

        #endregion

        #region IRulebaseConditionControls Section

        /// <summary>
        /// appObject must be a TimesheetInfo. A duration of exactly zero does not count. For
        /// example, durations 2, 0 and -1 make the condition true at the third line.
        /// </summary>
        public RuleBaseConditionRet CheckCondition(object appObject, object appObjectOld, ConditionInfo conditionInfo, object additonalParam)
        {
            TimesheetInfo ti = (TimesheetInfo) appObject;                
            List<TimesheetDetailInfo> tdis = ti.TimesheetDetails;

            foreach (TimesheetDetailInfo tdi in tdis)
            {
                if (tdi.TimeDuration < 0) {
                    return new RuleBaseConditionRet(true, null);
                }
            }
            // No negative line, or no lines at all, gives false.
            return new RuleBaseConditionRet(false, null);
        }

        #endregion
    }
}
