/*
 * Holds the control fields of a web form page for recording time spent on a task: a date, hours
 * and minutes, a user, created-by and modified-by rows, a timesheet section with project, item and
 * billable choices, check-in and check-out times, a break, and save, delete, cancel and reset
 * buttons. The shown code holds only these fields and no logic, so all reading and writing of them
 * happens elsewhere.
 */
using ASP;
using LorriLia.Application.Column;
using LorriLia.Common.Util;
using LorriLia.Component.Web.UI;
using LorriLia.CustomControl;
using LorriLia.CustomControl.CustomPages.Desktop;
using LorriLia.CustomControl.CustomPages.Desktop.UI;
using LorriLia.CustomControl.UI.Typography;
using LorriLia.Desktop.CategorySelection;
using LorriLia.Desktop.Service.Request;
using LorriLia.Desktop.Task;
using LorriLia.Desktop.Timesheet;
using LorriLia.Domain;
using LorriLia.GlobalCache;
using LorriLia.UserControl.Task;
using System.Data.SqlClient;
using System.Security.Principal;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Telerik.Web.UI;

namespace LorriLia.Desktop.Task
{
    /// <summary>
    /// Inherits from Page, so ASP.NET drives it through the standard page lifecycle. Each field
    /// must keep its type and match the ID of a control in the page markup, or that control is not
    /// bound to the field.
    /// </summary>
    public class SpentTime : Page
    {

        #region Controls
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        protected global::LorriLia.Component.Web.UI.OCAjaxManager RadAjaxManager1;
        protected global::LorriLia.Component.Web.UI.OCAjaxLoadingPanel RadAjaxLoadingPanel1;
        /// <summary>
        /// A type from the ASP namespace, which ASP.NET builds from a user control file, so it
        /// exists only once that control is compiled with the site.
        /// </summary>
        protected global::ASP.usercontrol_notify_ascx notifyMsg;
        protected global::System.Web.UI.WebControls.Label lblTitle;
        protected global::System.Web.UI.WebControls.Label lblTask;
        protected global::System.Web.UI.WebControls.Panel pnlTrackTime;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trDuration;
        protected global::LorriLia.Component.Web.UI.OCDatePicker rdpDate;
        /// <summary>
        /// HtmlInputText returns its Value as raw text, so hours and minutes arrive as strings that
        /// must be parsed and range-checked before any use.
        /// </summary>
        protected global::System.Web.UI.HtmlControls.HtmlInputText txtHrs;
        protected global::System.Web.UI.HtmlControls.HtmlInputText txtMins;
        protected global::System.Web.UI.WebControls.Label Label1;
        protected global::Telerik.Web.UI.RadTextBox RadTextBox1;
        protected global::System.Web.UI.WebControls.Label Label2;
        protected global::Telerik.Web.UI.RadComboBox ddlTracktimeUsers;
        /// <summary>
        /// The created-by and modified-by rows are HtmlTableRow fields, so each row can be shown or
        /// hidden as a whole through its Visible property.
        /// </summary>
        protected global::System.Web.UI.HtmlControls.HtmlTableRow groupCreatedBy;
        protected global::System.Web.UI.WebControls.Label lblCreatedBy;
        protected global::System.Web.UI.WebControls.Label lblCreatedByValue;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow groupModifiedBy;
        protected global::System.Web.UI.WebControls.Label lblModifiedBy;
        protected global::System.Web.UI.WebControls.Label lblModifiedByValue;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trTimesheet;
        /// <summary>
        /// This checkbox sits next to the tblTimesheet table and its project, item and billable
        /// combo boxes.
        /// </summary>
        protected global::System.Web.UI.WebControls.CheckBox chkIsTimesheetEntry;
        protected global::Telerik.Web.UI.RadToolTip tooltipWhy;
        protected global::System.Web.UI.HtmlControls.HtmlTable tblTimesheet;
        protected global::System.Web.UI.WebControls.Label Label3;
        protected global::Telerik.Web.UI.RadComboBox ddlProjects;
        protected global::System.Web.UI.WebControls.Label lclTask;
        protected global::Telerik.Web.UI.RadComboBox ddlSItems;
        protected global::System.Web.UI.WebControls.Localize Localize2;
        protected global::Telerik.Web.UI.RadComboBox cmbBillable;
        /// <summary>
        /// The check-in and check-out pickers are Telerik RadTimePicker controls, and txtBreak is a
        /// RadTextBox, so a break length is also free text.
        /// </summary>
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trCheckIn;
        protected global::System.Web.UI.WebControls.Literal litCheckIn;
        protected global::Telerik.Web.UI.RadTimePicker rtpCheckIn;
        protected global::System.Web.UI.WebControls.Literal Literal1;
        protected global::Telerik.Web.UI.RadTimePicker rtpCheckOut;
        protected global::System.Web.UI.WebControls.Literal Literal2;
        protected global::Telerik.Web.UI.RadTextBox txtBreak;
        /// <summary>
        /// The save, delete and reset buttons share one button type, while cancel is a plain
        /// LinkButton.
        /// </summary>
        protected global::LorriLia.Component.Web.UI.OcButton btnsave;
        protected global::LorriLia.Component.Web.UI.OcButton btnDelete;
        protected global::System.Web.UI.WebControls.LinkButton btnCancel;
        protected global::LorriLia.Component.Web.UI.OcButton btnReset;
        #endregion
    }
}
