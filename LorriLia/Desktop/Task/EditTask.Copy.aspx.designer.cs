namespace LorriLia.Desktop.Task
{
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;

    using ASP;

    using Telerik.Web.UI;

    using LorriLia.Component.Web.UI;

    using Label = System.Web.UI.WebControls.Label;

    /// <summary>
    /// The controls of the task edit page.
    /// </summary>
    public partial class EditTask
    {
        protected LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;

        protected OCScriptManager radScriptManager;

        protected desktop_task_menus_ascx menuup;

        protected RadScriptBlock RadScriptBlock1;

        protected RadFormDecorator FormDecorator1;

        protected OCAjaxManager RadAjaxManager1;

        protected OCAjaxLoadingPanel RadAjaxLoadingPanel1;

        protected OCNotification toast;

        protected usercontrol_notify_ascx notifyMsg;

        protected LinkButton lnkBtnDetail;

        protected HtmlGenericControl divDetailLnkBtn;

        protected RadButton btnBack;

        protected general_starfavourite_ascx starForDetails;

        protected HtmlGenericControl spnStar;

        protected HiddenField hdnTaskId;

        protected Label lblnumber;

        protected RadTextBox txtTitle;

        protected Label lblTxtTitle;

        protected general_activitiesstream_ascx activityStream;

        protected HtmlGenericControl divTitle;

        protected usercontrol_choicebar_ascx tagLinks;

        protected HtmlGenericControl divLinks;

        protected OcButton btnReset;

        protected OcButton btnDelete;

        protected HtmlGenericControl divActionButtons;

        protected Label lblStatusText;

        protected HtmlGenericControl divStatus;

        protected RadComboBox rcbStatus;

        protected Label lblRcbStatus;

        protected Label lblErrorStatusText;

        protected HtmlGenericControl divTaskPrivate;

        protected Localize Localize2;

        protected RadCheckBox chkPrivate;

        protected Label lblChkPrivate;

        protected Label lblStartDate;

        protected HtmlGenericControl divStartDate;

        protected RadDatePicker rcbStart;

        protected Label lblRcbStart;

        protected HtmlGenericControl startDateDiv;

        protected HyperLink divRepeatIcon;

        protected RadDatePicker rcbDue;

        protected Label lblRcbDue;

        protected OCToolTip OCToolTip1;

        protected Label lbldesc;

        protected HtmlGenericControl divDesc;

        protected RadTextBox tbDescription;

        protected Label lblTbDescription;

        protected HtmlGenericControl divDescription;

        protected Label lblAssignee;

        protected HtmlGenericControl divAssignee;

        protected RadAutoCompleteBox racbAssignee;

        protected Label lblRacbAssignee;

        protected HtmlGenericControl divTaskType;

        protected Label lblErrorTaskType;

        protected RadComboBox rcbType;

        protected Label lblRcbType;

        protected HtmlGenericControl divOuterTaskType;

        protected HtmlGenericControl divPriority;

        protected Label lblErrorPriority;

        protected RadComboBox rcbPriority;

        protected Label lblRcbPriority;

        protected HtmlGenericControl divOuterPriority;

        protected reminders reminderSelection;

        protected HtmlGenericControl trReminders;

        protected RadAutoCompleteBox racTags;

        protected Label lblRacTags;

        protected general_relation_ocregarding_ascx regardingCtrl;

        protected RadToolTip tooltip;

        protected HtmlGenericControl divRegarding;

        protected HiddenField hdnOwnerId;

        protected RadComboBox cmbOwner;

        protected Label lblCmbOwner;

        protected HyperLink hypPermission;

        protected HtmlGenericControl divSync1;

        protected LinkButton lnkBtnDetail1;

        protected LinkButton lnkCancel;

        protected HyperLink hypCancel;

        protected general_task_subtasks_ascx subtasks;

        protected HtmlGenericControl divSubtasks;

        protected HtmlGenericControl divTaskDetails;

        protected general_metabase_children_ascx children;

        protected HtmlGenericControl tblChildren;

        protected RadWindow radTrackTime;

        protected HtmlForm ocform;
    }
}
