/*
 * Defines the abstract base of the Payroll admin page: protected fields for the controls the
 * derived page class creates, plus formatting helpers that the grid's bind handlers call once per
 * row. GetType maps a numeric payroll type to a display label, GetEnabled turns an active flag
 * into a bool, and GetCommandArgument packs a name and an id into one string.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;
using LorriLia.Framework4.BusinessProperty;
using LorriLia.Framework4.BusinessRule;
using LorriLia.Framework4.Inquiry;

using LorriLia.Helper;
using LorriLia.Widget.Model;
using LorriLia.DB;
using LorriLia.General;
using Telerik.Web.UI;
using Telerik.Web.UI.GridExcelBuilder;
using LorriLia.Component;
using LorriLia.Component.Web.UI;
using LorriLia.UserClass;
using LorriLia.CustomControl;

namespace LorriLia.TE.Timesheet.Admin {
	abstract public class Payroll : LorriLia.General.OCPage {
        #region Global Declaration

        /// <summary>
        /// Each field stays null until the derived page builds its control tree during
        /// FrameworkInitialize.
        /// </summary>
        protected HtmlHead head;
        protected ZenreNoResource ZenreNoResource1;
        protected OCScriptManager ScriptManager1;
        protected UserControl menuup;
        protected UserControl menuTimeOff;
        protected UserControl notifyMsg;
        protected OcButton btnBack;
        protected OcButton hypContinue;
        protected OcButton btnAdd;
        protected HtmlGenericControl lblType;
        protected OCGrid grdCategories;
        protected HtmlForm ocform;

        #endregion

        #region DatGridWorkSheet

        /// <summary>
        /// Convert.ToBoolean returns false for a null reference and throws InvalidCastException for
        /// DBNull.Value.
        /// </summary>
        public bool GetEnabled(object isActive)  {
            if (Convert.ToBoolean(isActive)) {
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// The value is compared with five eMasterPayrollType members in turn; any other value
        /// yields an empty label, and null converts to 0 before comparison.
        /// </summary>
        public string GetType(object type) {
            if (Convert.ToInt32(type) == (int)eMasterPayrollType.BillableTime) {
                return "Billable Time";
            } else if (Convert.ToInt32(type) == (int)eMasterPayrollType.BillableExpense) {
                return "Billable Expense";
            } else if (Convert.ToInt32(type) == (int)eMasterPayrollType.NonBillable) {
                return "Non Billable Time";
            } else if (Convert.ToInt32(type) == (int)eMasterPayrollType.TimeOffPaid) {
                return "Time Off (Paid)";
            } else if (Convert.ToInt32(type) == (int)eMasterPayrollType.TimeOffUnpaid) {
                return "Time Off (Unpaid)";
            } else {
                return "";
            }
        }

        public string GetCommandArgument(object name, object id) {
            // Convert.ToString turns a null id into an empty string, and a null name adds nothing,
            // so both nulls give "PayrollName=,ID=".
            return "PayrollName=" + name + ",ID=" + Convert.ToString(id);
        }

        #endregion

    }
}
