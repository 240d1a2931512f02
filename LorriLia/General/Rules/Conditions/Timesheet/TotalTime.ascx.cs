/*
 * ASP.NET user control that only declares a drop-down list and text box, which the control's
 * markup fills in by matching ID.
 */
using System.Web.UI;
using System.Web.UI.WebControls;

namespace LorriLia.General.Rules.Conditions.Timesheet {
    public partial class TotalTime : System.Web.UI.UserControl {
        protected DropDownList ddlTotalInDay;
        protected TextBox txtDayHour;
    }
}
