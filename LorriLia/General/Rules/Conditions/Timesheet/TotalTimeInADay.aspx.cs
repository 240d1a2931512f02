/*
 * Defines a timesheet rule condition that compares the hours worked on each day against a limit,
 * using one of four comparators. The comparator comes from a drop-down and the limit from a text
 * box, and they are stored as the first two arguments; IsValid requires the limit to parse as a
 * number. CheckCondition sums the durations of the detail lines per date and is met as soon as any
 * day's total satisfies the comparison.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Web.UI.WebControls;
using LorriLia.BusinessLayer.Rules;
using LorriLia.BusinessLayer.TE.Timesheet;
using LorriLia.General.Rules;
using LorriLia.Utils;

namespace LorriLia.General.Rules.Conditions.Timesheet
{
    public class TotalTimeInADay : RuleBaseControls, IRulebaseConditionControls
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
        protected OCResources ocr;
        /// <summary>
        /// Holds the hour limit as text; IsValid checks it and GetArgumentsList stores it as
        /// argument 1.
        /// </summary>
        protected TextBox txtDayHour;
        protected DropDownList ddlTotalInDay;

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
            return string.Format("{0} <b>{1} {2} {3}</b>", ocr["If the Total Amount of time worked in a day is"], ddlTotalInDay.SelectedItem.Text,
                txtDayHour.Text, ocr["hour(s)"]);
        }

        /// <summary>
        /// arg1 selects the comparator by value, and no match clears the selection. arg2 goes into
        /// the text box without any check.
        /// </summary>
        public override void LoadValues(string arg1, string arg2, string arg3, string arg4)
        {
            ddlTotalInDay.SelectedIndex = ddlTotalInDay.Items.IndexOf(ddlTotalInDay.Items.FindByValue(arg1));
            txtDayHour.Text = arg2;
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
            string strErrMsg = "";
            if (string.IsNullOrEmpty(txtDayHour.Text))
            {
                strErrMsg = "Please enter a value in textbox.";
            }
            else
            {
                double dayHour;
                if (!double.TryParse(txtDayHour.Text, out dayHour))
                    strErrMsg = "Please enter a numeric value in textbox.";
            }
            return strErrMsg;
        }

        /// <summary>
        /// Positions: 0 is the comparator code and 1 is the limit text; 2 and 3 are empty.
        /// </summary>
        public override string[] GetArgumentsList()
        {
            string string1 = ddlTotalInDay.SelectedValue;
            string string2 = txtDayHour.Text;
            string[] arguments = new string[4];

            arguments[0] = string1;
            arguments[1] = string2;
            arguments[2] = string.Empty;
            arguments[3] = string.Empty;
            return arguments;
        }

        #endregion

        #region IRulebaseConditionControls Section

        /// <summary>
        /// appObject must be a TimesheetInfo. Argument 0 is "LE", "GE", "LT" or "GT"; any other
        /// code leaves retVal false for every day, so the condition is not met.
        /// </summary>
        public RuleBaseConditionRet CheckCondition(object appObject, object appObjectOld, ConditionInfo conditionInfo, object additonalParam)
        {
            TimesheetInfo ti = (TimesheetInfo) appObject;
            string[] args = conditionInfo.ArgumentList;
            string comparator = args[0];
            string value = args[1];

            Hashtable hshTotalPerDay = new Hashtable();
            List<TimesheetDetailInfo> tdis = ti.TimesheetDetails;
            foreach (TimesheetDetailInfo tdi in tdis)
            {
                // Hashtable indexing returns null for a date not yet seen, so a date's first line
                // starts its total and later lines add to it. Keys are whole DateTime values, so
                // different time parts give separate totals. For example, lines of 3 and 5.5 hours
                // on one date and 2 on another give totals of 8.5 and 2, and with "GT" and 8 the
                // first date satisfies the condition.
                hshTotalPerDay[tdi.TaskDate] = hshTotalPerDay[tdi.TaskDate] == null ? tdi.TimeDuration : (double) hshTotalPerDay[tdi.TaskDate] + tdi.TimeDuration;
            }

            bool retVal = false;
            // Hashtable order is not date order, but only whether some day matches affects the
            // result.
            foreach (DateTime key in hshTotalPerDay.Keys)
            {
                switch (comparator)
                {
                    case "LE":
                        // The limit is converted again for each day, and non-numeric text throws
                        // FormatException here.
                        retVal = (double) hshTotalPerDay[key] <= Convert.ToDouble(value);
                        break;
                    case "GE":
                        retVal = (double) hshTotalPerDay[key] >= Convert.ToDouble(value);
                        break;
                    case "LT":
                        retVal = (double) hshTotalPerDay[key] < Convert.ToDouble(value);
                        break;
                    case "GT":
                        retVal = (double) hshTotalPerDay[key] > Convert.ToDouble(value);
                        break;
                }
                if (retVal)
                    return new RuleBaseConditionRet(retVal, null);
            }
            // False at this point: either no day matched or the timesheet had no lines.
            return new RuleBaseConditionRet(retVal, null);
        }

        #endregion
    }
}
