/*
 * Loads embedded JavaScript files onto the hosting page according to public boolean switches, and
 * writes no markup of its own. When child controls are created, each switch is checked and, for a
 * true one, the script's web-resource URL is registered as a client script include under a fixed
 * key. The switches must therefore be set before CreateChildControls runs, for example as tag
 * attributes, and the control has to sit on a Page since it uses Page.ClientScript.
 */
namespace LorriLia.CustomControl
{
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;

    public class ZenreNoResource : CompositeControl
    {
        /// <summary>
        /// Fields, not properties, so values are not kept in view state and must be set again on
        /// every request.
        /// </summary>
        public bool IsAjaxClient = false;
        public bool IsBasicFunctions = false;
        public bool IsCalendar = false;
        public bool IsExpense = false;
        public bool IsInLineEdit = false;
        public bool IsParentFrame = false;
        public bool IsSkype = false;
        public bool IsTestScript = false;
        public bool IsTimesheet = false;
        public bool IsWelcomeScreen = false;

        /// <summary>
        /// GetType() returns the runtime type, so GetWebResourceUrl looks up assemblyName, a
        /// manifest resource name, in the assembly of that type; a derived class in another
        /// assembly would need the resources there. A false condition skips the call.
        /// </summary>
        private void RegisterScript(bool condition, string functionName, string assemblyName)
        {
            var cm = Page.ClientScript;
            var type = GetType();
            if (condition && !cm.IsClientScriptBlockRegistered(type, functionName)) 
                cm.RegisterClientScriptInclude(functionName, cm.GetWebResourceUrl(type, assemblyName));
        }

        protected override void CreateChildControls()
        {
            // Several switches share files: with only IsTimesheet set, nine includes are
            // registered, with only IsExpense sixteen, and with both seventeen, not counting the
            // other switches, because each shared file has one call whose condition is an OR of
            // the switches.
            RegisterScript(IsBasicFunctions,                "BasicFunctions",           "LorriLia.CustomControl.Js.BasicFunctions.js");

            RegisterScript(IsTimesheet || IsExpense,        "Timesheet",                "LorriLia.CustomControl.Js.Compiled.Timesheet.js");
            RegisterScript(IsTimesheet || IsExpense,        "TEIdPattern",              "LorriLia.CustomControl.Js.Compiled.TEIdPattern.js");

            RegisterScript(IsTimesheet,                     "TimesheetDetailsJson",     "LorriLia.CustomControl.Js.Compiled.TimesheetDetailsJson.js");

            RegisterScript(IsExpense,                       "ExpenseAirfareJson",       "LorriLia.CustomControl.Js.Compiled.ExpenseAirfareJson.js");
            RegisterScript(IsExpense,                       "ExpenseJson",              "LorriLia.CustomControl.Js.Compiled.ExpenseJson.js");
            RegisterScript(IsExpense,                       "ExpenseAutoRentalJson",    "LorriLia.CustomControl.Js.Compiled.ExpenseAutoRentalJson.js");
            RegisterScript(IsExpense,                       "ExpenseHotelJson",         "LorriLia.CustomControl.Js.Compiled.ExpenseHotelJson.js");
            RegisterScript(IsExpense,                       "ExpenseMileageJson",       "LorriLia.CustomControl.Js.Compiled.ExpenseMileageJson.js");
            RegisterScript(IsExpense,                       "ExpenseTaxiJson",          "LorriLia.CustomControl.Js.Compiled.ExpenseTaxiJson.js");
            RegisterScript(IsExpense,                       "ExpenseTelephoneJson",     "LorriLia.CustomControl.Js.Compiled.ExpenseTelephoneJson.js");

            RegisterScript(IsTimesheet || IsExpense,        "TimeCalculation",          "LorriLia.CustomControl.Js.Compiled.TimeCalculation.js");
            RegisterScript(IsTimesheet || IsExpense,        "TimeDuration",             "LorriLia.CustomControl.Js.Compiled.TimeDuration.js");
            RegisterScript(IsTimesheet || IsExpense,        "ElementPosition",          "LorriLia.CustomControl.Js.Compiled.ElementPosition.js");

            RegisterScript(IsTimesheet || IsExpense,        "Popup",                    "LorriLia.CustomControl.Js.Compiled.Popup.js");
            RegisterScript(IsTimesheet || IsExpense,        "cssPopupCommon",           "LorriLia.CustomControl.Js.Compiled.csspopupcommon.js");
            RegisterScript(IsTimesheet || IsExpense,        "cssDetailsPanel",          "LorriLia.CustomControl.Js.Compiled.cssdetailspanel.js");

            RegisterScript(IsExpense || IsCalendar,         "cssCalendar",              "LorriLia.CustomControl.Js.calendar.js");


            RegisterScript(IsParentFrame,                   "parentFrame",              "LorriLia.CustomControl.Js.topframe.js");

            RegisterScript(IsAjaxClient,                    "ajaxClient",               "LorriLia.CustomControl.Js.ajaxClient.js");
            RegisterScript(IsWelcomeScreen,                 "WelcomeScreen",            "LorriLia.CustomControl.Js.WelcomeScreen.js");

            RegisterScript(IsSkype,                         "skypeuri",                 "LorriLia.CustomControl.Js.skype-uri.js");


            base.CreateChildControls();
        }

        /// <summary>
        /// Left empty so neither the CompositeControl's outer tag nor any child output is written;
        /// the control's only effect on the page is the script includes registered earlier.
        /// </summary>
        protected override void Render(HtmlTextWriter writer)
        {
        }
    }
}
