/*
 * Wizard step that edits four group timesheet settings: week start day, attachment display,
 * submission notification and DCAA mode. Page_Load reloads the group profile on every request, and
 * on the first request it selects the list items that match the stored values. Saving compares
 * each list with the profile, copies changed values into it, writes the profile and moves to the
 * Finished tab. Previous moves to the ServiceItems tab without saving. Tab moves enable the target
 * tab before selecting it.
 */
using System;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Telerik.Web.UI;
using LorriLia.BusinessLayer.Framework.Profile;

namespace LorriLia.TE.Timesheet.Admin
{
    public class BasicProfile : System.Web.UI.UserControl
    {
        protected TimesheetGroupProfile tgp;
        protected LorriLia.Utils.OCResources ocr;
        protected HtmlGenericControl infoImg;
        protected LorriLia.Component.Web.UI.OCToolTip ttInfo;
        protected Localize loc45;
        protected DropDownList ddlIsAttachment;
        protected HtmlGenericControl spnFreeError;
        protected HtmlGenericControl Img1;
        protected LorriLia.Component.Web.UI.OCToolTip OCToolTip1;
        protected Localize loc3;
        protected DropDownList ddlStartDay;
        protected HtmlGenericControl Img2;
        protected LorriLia.Component.Web.UI.OCToolTip OCToolTip2;
        protected Localize Localize13;
        protected DropDownList ddlTSSubmitNotification;
        protected HtmlGenericControl Img3;
        protected LorriLia.Component.Web.UI.OCToolTip OCToolTip3;
        protected Localize loc51;
        protected DropDownList ddlDCAA;
        protected HtmlGenericControl spnFreeError1;
        protected LorriLia.Component.Web.UI.OcButton btnPrevious;
        protected LorriLia.Component.Web.UI.OcButton btnSaveAndContinue;

        protected void Page_Load(object sender, EventArgs e)
        {
            // Reloaded on every request, so OnSaveCommand compares the lists against the stored
            // values, not against what the page first showed.
            tgp = new LorriLia.DBLayer.Framework.ProfileDB().GetTimesheetGroupProfile(LorriLia.Utils.SessionSettings.GroupId);
            ocr = new LorriLia.Utils.OCResources();

            infoImg.InnerHtml = "<i class=\"icon-oc-help ImgIcon\"></i>";
            Img1.InnerHtml = "<i class=\"icon-oc-help ImgIcon\"></i>";
            Img2.InnerHtml = "<i class=\"icon-oc-help ImgIcon\"></i>";
            Img3.InnerHtml = "<i class=\"icon-oc-help ImgIcon\"></i>";
            if (!IsPostBack)
            {
                // On first load the lists show the stored profile values.
                ddlStartDay.SelectedIndex = ddlStartDay.Items.IndexOf(ddlStartDay.Items.FindByValue(((int)tgp.WeekStartDay).ToString()));
                // Relies on the Yes item being first in the list: true selects index 0 and false
                // selects index 1, while saving reads SelectedValue and compares it with "Y".
                ddlIsAttachment.SelectedIndex = tgp.IsShowAttachment ? 0 : 1;
                // When no item has the stored value, FindByValue gives null, IndexOf gives -1, and
                // no item ends up selected.
                ddlTSSubmitNotification.SelectedIndex = ddlTSSubmitNotification.Items.IndexOf(ddlTSSubmitNotification.Items.FindByValue(tgp.TimesheetNotification.ToString()));
                ddlDCAA.SelectedIndex = tgp.IsDCAA ? 0 : 1;
            }
        }

        protected void OnSaveCommand(object source, CommandEventArgs e)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            // The list value is the DayOfWeek number, so "1" becomes Monday and "0" becomes
            // Sunday.
            if (tgp.WeekStartDay != (DayOfWeek)Convert.ToInt32(ddlStartDay.SelectedValue))
            {
                tgp.WeekStartDay = (DayOfWeek)Convert.ToInt32(ddlStartDay.SelectedValue);
                // The first changed name is appended bare and later ones get a "~^" prefix, so
                // changing the start day and DCAA gives "Timesheet Start Day~^Enable DCAA Mode".
                if (sb.Length > 0)
                    sb.Append("~^Timesheet Start Day");
                else
                    sb.Append("Timesheet Start Day");
            }
            // Only the exact value "Y" counts as yes; any other value sets the flag to false.
            if (tgp.IsShowAttachment != (ddlIsAttachment.SelectedValue == "Y"))
            {
                tgp.IsShowAttachment = ddlIsAttachment.SelectedValue == "Y";
                if (sb.Length > 0)
                    sb.Append("~^Allow external file upload");
                else
                    sb.Append("Allow external file upload");
            }
            if (tgp.TimesheetNotification != Convert.ToInt32(ddlTSSubmitNotification.SelectedValue))
            {
                tgp.TimesheetNotification = Convert.ToInt32(ddlTSSubmitNotification.SelectedValue);
                if (sb.Length > 0)
                    sb.Append("~^Timesheet Submission Notification");
                else
                    sb.Append("Timesheet Submission Notification");
            }
            if (tgp.IsDCAA != (ddlDCAA.SelectedValue == "Y"))
            {
                tgp.IsDCAA = ddlDCAA.SelectedValue == "Y";
                if (sb.Length > 0)
                    sb.Append("~^Enable DCAA Mode");
                else
                    sb.Append("Enable DCAA Mode");
            }
            // The profile is written even when none of the four settings changed.
            new LorriLia.DBLayer.Framework.ProfileDB().SetTimesheetGroupProfile(LorriLia.Utils.SessionSettings.GroupId, tgp);
            GoToNextOrPreviousTab("Finished");
        }

        protected void btnPrevious_Command(object sender, CommandEventArgs e)
        {
            GoToNextOrPreviousTab("ServiceItems");
        }

        private void GoToNextOrPreviousTab(string tabValue)
        {
            RadTabStrip RadTabStrip1 = (RadTabStrip)Page.FindControl("RadTabStrip1");
            RadTab tab = RadTabStrip1.FindTabByValue(tabValue);
            // The target tab is enabled first, so a wizard tab that starts disabled can still be
            // reached and selected.
            tab.Enabled = true;
            tab.Selected = true;
            GoToNextPageView(tabValue);
        }

        private void GoToNextPageView(string tabValue)
        {
            RadMultiPage RadMultiPage1 = (RadMultiPage)Page.FindControl("RadMultiPage1");
            // A missing page view is created under the tab value so the selection has something to
            // show.
            RadPageView pageView = RadMultiPage1.FindPageViewByID(tabValue);
            if (pageView == null)
            {
                pageView = new RadPageView();
                pageView.ID = tabValue;
                RadMultiPage1.PageViews.Add(pageView);
            }
            pageView.Selected = true;
        }

        protected override void OnInit(EventArgs e)
        {
            // The handlers must be attached before base.OnInit raises Init, or the button commands
            // would not reach these methods.
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Load += new EventHandler(Page_Load);
            btnSaveAndContinue.Command += new CommandEventHandler(OnSaveCommand);
            btnPrevious.Command += new CommandEventHandler(btnPrevious_Command);
        }
    }
}
