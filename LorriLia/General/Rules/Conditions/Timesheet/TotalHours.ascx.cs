/*
 * Provides a timesheet rule condition control: the user picks a comparison operator and enters a
 * number of hours, and the rule engine later compares a timesheet's total hours against them.
 * Page_Init creates the resource lookup that ToString needs for its localized text. IsValid checks
 * the entered hours. GetArgumentsList stores the operator first and the hours second, which is the
 * order CheckCondition reads them back in. CheckCondition sums the detail durations of the
 * timesheet and applies the stored comparison.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using LorriLia.BusinessLayer;
using LorriLia.BusinessLayer.Rules;
using LorriLia.BusinessLayer.TE.Timesheet;
using LorriLia.Utils;

namespace LorriLia.General.Rules.Conditions.Timesheet
{
    public class TotalHours : RuleBaseControls, IRulebaseConditionControls
    {
        #region Local Use Property

        /// <summary>
        /// Resource lookup for localized strings; it is set in Page_Init, so ToString relies on
        /// Init having run first.
        /// </summary>
        protected OCResources ocr;

        #region Controls

        protected System.Web.UI.WebControls.TextBox txtTotalHours;
        protected System.Web.UI.WebControls.DropDownList ddlTotalHours;

        #endregion Controls

        #endregion Local Use Property

        #region Event Function

        protected void Page_Init(object sender, System.EventArgs e)
        {
            ocr = new OCResources();
        }

        protected void Page_Load(object sender, System.EventArgs e)
        {

        }
        #endregion Event Function

        #region Local user Function

        /// <summary>
        /// Builds a readable sentence from the localized prefix, the selected operator's display
        /// text, the entered hours and a localized unit.
        /// </summary>
        public override string ToString()
        {
            return String.Format("{0} <b>{1} {2} {3}</b>.", 
                ocr["If the Total Hours in a Timesheet is"], 
                ddlTotalHours.SelectedItem.Text,
                txtTotalHours.Text,
                ocr["hour(s)"]);
        }

        /// <summary>
        /// Restores the operator from arg1 by matching an item value, and the hours text from arg2;
        /// arg3 and arg4 are not used.
        /// </summary>
        public override void LoadValues(string arg1, string arg2, string arg3, string arg4)
        {
            // If no item has the value arg1, FindByValue yields null and IndexOf returns -1.
            ddlTotalHours.SelectedIndex = ddlTotalHours.Items.IndexOf(ddlTotalHours.Items.FindByValue(arg1));
            txtTotalHours.Text = arg2;
        }

        public override void SaveValues(out string string1, out string string2, out string string3, out string string4)
        {
            string1 = "";
            string2 = "";
            string3 = "";
            string4 = "";
        }

        /// <summary>
        /// An empty string means the input is valid; otherwise the message tells the user what to
        /// correct.
        /// </summary>
        public override string IsValid()
        {
            string retVal = "";
            if (String.IsNullOrEmpty(this.txtTotalHours.Text))
            {
                retVal = "Please enter a value in textbox.";
            }
            else
            {
                double hours;
                // Parsing follows the current culture; for example "7.5" passes, while "abc" gets
                // the numeric message.
                if (!Double.TryParse(this.txtTotalHours.Text, out hours))
                {
                    retVal = "Please enter a numeric value in textbox.";
                }
            }
            return retVal;
        }

        public override string[] GetArgumentsList()
        {
            // Slot 0 holds the operator value and slot 1 the hours text; the last two slots are
            // unused but keep the array at four entries.
            string[] retVal = new string[4];
            retVal[0] = ddlTotalHours.SelectedValue;
            retVal[1] = txtTotalHours.Text;
            retVal[2] = String.Empty;
            retVal[3] = String.Empty;
            return retVal;
        }

        /// <summary>
        /// Example: with arguments "GE" and "40" and five details of 8 hours each, the total is 40
        /// and the result is true.
        /// </summary>
        public RuleBaseConditionRet CheckCondition(object appObject, object appObjectOld, ConditionInfo conditionInfo, object additonalParam)
        {
            TimesheetInfo ti = (TimesheetInfo)appObject;

            string[] argumentList = conditionInfo.ArgumentList;
            string compareOperrator = argumentList[0];
            string valueToCompare = argumentList[1];
            bool cndResult = false;

            double totalHours = GetTotalTimesheetHours(ti);

            switch (compareOperrator)
            {
                case "LT": cndResult = (totalHours < Convert.ToDouble(valueToCompare));
                    break;
                case "GT": cndResult = (totalHours > Convert.ToDouble(valueToCompare));
                    break;
                case "LE": cndResult = (totalHours <= Convert.ToDouble(valueToCompare));
                    break;
                case "GE": cndResult = (totalHours >= Convert.ToDouble(valueToCompare));
                    break;
            }
            return new RuleBaseConditionRet(cndResult, null);
        }

        /// <summary>
        /// Adds up TimeDuration over every detail line; an empty list gives 0.
        /// </summary>
        protected double GetTotalTimesheetHours(TimesheetInfo ti)
        {
            double retVal = 0;
            List<TimesheetDetailInfo> tds = ti.TimesheetDetails;
            foreach (Object obj in tds)
           {
               TimesheetDetailInfo td = (TimesheetDetailInfo)obj;
               retVal += td.TimeDuration;
           }
            return retVal;
        }
        #endregion Local user Function

        #region Web Form Designer generated code

        /// <summary>
        /// Events are wired before base.OnInit runs, so Page_Init handles this control's Init
        /// event.
        /// </summary>
        protected override void OnInit(System.EventArgs e)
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
        }
        #endregion Web Form Designer generated code
        
    }
}
