/*
 * Lets the signed-in user choose which applications feed their activity-history notifications and
 * how those notifications arrive: an email digest at a chosen interval, instant notification, a
 * typed Slack URL, or a Slack channel linked through an authorization window. On the first load,
 * LoadApplications binds the application checkbox list, and then SetupUi reads the stored
 * preference for the session's user and group and ticks the matching controls. The list must be
 * bound before SetupUi runs, because SetupUi matches stored ids against the bound rows.
 * BtnUpdate_Click is raised by the page's own button or by the master page's primary button. It
 * checks the form, writes the preference back under its stored Id, and redirects with success=1 so
 * that the next load shows a confirmation.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using LorriLia.Utils;
using LorriLia.BusinessLayer.ActivityHistory;
using LorriLia.BusinessLayer.Framework;
using LorriLia.DBLayer.Framework;
using LorriLia.BusinessLayer.Account;
using System.Data;
using Telerik.Web.UI;
using LorriLia.Setup.master;
using LorriLia.General;
using System.Web.Script.Serialization;
using System.Dynamic;

namespace LorriLia.Setup.Personal
{
    public class ActivityStreamNotification : OCPage
    {
        #region Variables

        protected DBLayer.ActivityStreamDB adb = null;
        FrameworkDB frameworkDB = null;
        private ActivityStream activityStream = null;
        ActivityTrackerInfo activityTrackerInfo = null;
        OCResources ocr = null;
        protected Setting master;

        #endregion

        #region Controls

        protected LorriLia.UserControl.Notify notifyMsg;
        protected CheckBox chkSlackUrl;
        protected HiddenField hdnId;
        protected Label lblSelect;
        protected CheckBox chkAppsHeader;
        protected DataList dlApps;
        protected CheckBox chkEmailNotify;
        protected HtmlGenericControl divEmail;
        protected Literal litEmail;
        protected RadioButton radioBtnHourly;
        protected RadioButton radioBtnDaily;
        protected RadioButton radioBtnOnceInWeek;
        protected CheckBox chkInstantNotify;
        protected CheckBox chkSlackChannel;
        protected HtmlGenericControl divSlackChannel;
        protected System.Web.UI.WebControls.Image imgSlack;
        protected HyperLink hypSlackChannel;
        protected HtmlGenericControl divChannelInfo;
        protected Label lblTeamName;
        protected Label lblChannelName;
        protected HiddenField hdnWebhookUrl;
        protected HtmlGenericControl divSlackUrl;
        protected Label lblUrl;
        protected LorriLia.Component.Web.UI.OCTextBox txtSlackUrl;
        protected HyperLink lbSetupSlackUrl;
        protected CheckBox chkDontInclude;
        protected LorriLia.Component.Web.UI.OcButton btnUpdate;
        protected HyperLink hypCancel;

        #endregion

        /// <summary>
        /// Attaches the save handler to the Setting master page's primary button. This happens in
        /// PreInit so the handler is attached before postback events are raised. The cast throws if
        /// the page runs under any other master page.
        /// </summary>
        protected override void OnPreInit(EventArgs e)
        {
            base.OnPreInit(e);
            //Set the primary button handler
            this.master = (Setting)Page.Master;
            this.master.PrimaryButtonEvent += new EventHandler(BtnUpdate_Click);
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            ocr = new OCResources();

            // Shows the session's own address in the form "Me <address>" as the email recipient.
            litEmail.Text = "Me <" + SessionSettings.EmailAddress + ">";
            hypCancel.NavigateUrl = ocr.AppPath("setup/Settings/AllSettings.aspx");
            //Show the primary button & set heading text
            this.master = (Setting)Page.Master;
            this.master.IsShowPrimaryButton = true;
            this.master.Heading = "Notification Preferences";
            // The list is bound and filled from the database only on the first request. On a
            // postback, view state keeps the user's edits, and rebinding here would overwrite them
            // before the click handler reads them.
            if (!IsPostBack)
            {
                LoadApplications();
                SetupUi();
            }
            // BtnUpdate_Click adds success=1 to the query string after it saves, so the
            // confirmation appears on the reloaded page.
            if (OCExtension.GetQueryString(Request, "success", "") == "1")
            {
                notifyMsg.Text = ocr["Successfully updated notification data."];
                notifyMsg.IsError = false;
                notifyMsg.Visible = true;
            }

            string helpUrl = BusinessLayer.Framework.Constants.GetHelpUrl("lorrilia_settings.my_profile.history_notification.html#lorrilia_settings.my_profile.history_notification");
            
            SetHelpPage(this.master.Heading, helpUrl);
        }

        private void SetupUi()
        {
            // This returns null when the user has no stored preference. In that case only the
            // visibility defaults further down apply, and the email section stays hidden.
            ActivityNotification an = new DBLayer.ActivityStreamDB().GetHistoryNotificationPreference(SessionSettings.UserId, SessionSettings.GroupId);
            if (an != null)
            {
                hdnId.Value = an.Id.ToString(); 

                int interval = an.RunInterval;
                Boolean exclude = Convert.ToBoolean(an.ExcludeMyActivities);
                if (exclude)
                {
                    chkDontInclude.Checked = true;
                }
                // Email counts as enabled whenever the stored interval is not the NotAvailable
                // sentinel. BtnUpdate_Click stores that sentinel when email is unticked.
                chkEmailNotify.Checked = interval != Utils.Constants.NotAvailable;
                chkInstantNotify.Checked = an.InstantNotification;
                chkSlackUrl.Checked = an.SlackUrl != string.Empty;
                txtSlackUrl.Text = an.SlackUrl;
                chkSlackChannel.Checked = an.slackChannelInfo != string.Empty;

                // Intervals are in minutes and match the values BtnUpdate_Click stores: 60, 1440
                // (24 × 60) and 10080 (7 × 1440). Any other value, including NotAvailable, falls
                // back to hourly, so one radio button is always selected.
                switch (interval)
                {
                    case 60: //every hour
                        radioBtnHourly.Checked = true;
                        break;
                    case 1440: //every day
                        radioBtnDaily.Checked = true;
                        break;
                    case 10080: //once in a week
                        radioBtnOnceInWeek.Checked = true;
                        break;
                    default:
                        radioBtnHourly.Checked = true;
                        break;
                }

                // ObjectTypes holds comma-separated ids, and each bound row keeps its id in the
                // hidden field "hdn". For example, "3,7" ticks the rows whose hidden value is 3 or
                // 7. A saved "0,22" splits into "0" and "22", so the row with id 0 is ticked
                // again.
                string[] selectedTypes = an.ObjectTypes.Split(',');
                foreach (DataListItem item in dlApps.Items)
                {
                    CheckBox ck = (CheckBox)item.FindControl("chkApps");
                    HtmlInputHidden hdn = (HtmlInputHidden)item.FindControl("hdn");
                    ck.Checked = selectedTypes.Contains(hdn.Value);
                }
            }

            // The email section shows only when a preference exists. The Slack URL section shows
            // only when the stored URL is non-empty, and the null-conditional operator covers the
            // case of no preference.
            divEmail.Style.Add("display", an != null ? "block" : "none");
            divSlackUrl.Style.Add("display", !string.IsNullOrEmpty(an?.SlackUrl) ? "block" : "none");

            // slackChannelInfo is a JSON object whose teamName and channelName fields fill the
            // labels. The whole JSON is kept in hdnWebhookUrl, so saving writes it back unchanged
            // unless the channel checkbox is cleared.
            if (an != null && an.slackChannelInfo != string.Empty)
            {
                var jSearializer = new JavaScriptSerializer();
                var response = jSearializer.DeserializeObject(an.slackChannelInfo);
                lblTeamName.Text = ((dynamic)response)["teamName"];
                lblChannelName.Text = ((dynamic)response)["channelName"];
                hdnWebhookUrl.Value = an.slackChannelInfo;
            }
            // The hidden JSON decides the channel state. When it is empty, the channel section is
            // hidden and unticked. Otherwise the team and channel details are shown and the
            // connect link is hidden.
            if(hdnWebhookUrl.Value == string.Empty)
            {
                divSlackChannel.Style.Add("display", "none");
                chkSlackChannel.Checked = false;

            }
            else
            {
                divChannelInfo.Style.Add("display", "inline");
                hypSlackChannel.Style.Add("display", "none");
                chkSlackChannel.Checked = true;
            }
            // The connect link runs client script that opens the Slack authorize page in a
            // RadWindow.
            hypSlackChannel.NavigateUrl = "javascript:openRadWindow('" + ocr.AppPath("General/OAuth2/Slack/Authorize.aspx") + "')";

            frameworkDB = ((FrameworkDB)ocr.FrameworkResource);
            List<ToolbarItem> eToolbar = frameworkDB.GetNonRedundantToolbar();
            foreach (ToolbarItem itm in eToolbar)
            {
                RadTreeNode itemNode = new RadTreeNode();
                itemNode.Text = itm.Name;
                RadTreeNode tnItem = itemNode;
                foreach (var lItm in itm.Lis)
                {
                    RadTreeNode childNode = new RadTreeNode();
                    childNode.Text = lItm.Name;
                    RadTreeNode tn = childNode;
                    tnItem.Nodes.Add(tn);
                }
            }
        }

        /// <summary>
        /// The view is sorted by OTApplication, then ToTable(true) keeps only distinct rows, so
        /// duplicate rows from the query are collapsed before binding.
        /// </summary>
        protected void LoadApplications()
        {
            DataTable dtApps = new ApplicationDB().GetObjectTypesForHistory(SessionSettings.UserId, SessionSettings.GroupId);
            dtApps.DefaultView.Sort = "OTApplication ASC";
            dtApps = dtApps.DefaultView.ToTable(true);
            dlApps.DataSource = dtApps;
            dlApps.DataBind();
        }

        /// <summary>
        /// Copies the header checkbox's state to every row's chkApps. The sender is expected to be
        /// a CheckBox; any other sender makes ck null.
        /// </summary>
        protected void CheckAll(object sender, EventArgs e)
        {
            CheckBox ck = sender as CheckBox;
            if (ck.Checked)
            {
                foreach (DataListItem item in dlApps.Items)
                {
                    CheckBox check = dlApps.Items[item.ItemIndex].FindControl("chkApps") as CheckBox;
                    check.Checked = true;
                }
            }
            else
            {
                foreach (DataListItem item in dlApps.Items)
                {
                    CheckBox check = dlApps.Items[item.ItemIndex].FindControl("chkApps") as CheckBox;
                    check.Checked = false;
                }
            }
        }

        protected void BtnUpdate_Click(object sender, EventArgs e)
        {
            notifyMsg.Visible = false;
            DBLayer.ActivityStreamDB adb = new DBLayer.ActivityStreamDB();
            int runInterval = Utils.Constants.NotAvailable;
            string objectTypes = string.Empty;
            // Builds a comma list of the ticked rows' ids in list order. An id of "0" is stored as
            // "0,22". For example, ticking rows with ids 0 and 5 gives "0,22,5".
            foreach (DataListItem item in dlApps.Items)
            {
                CheckBox ck = (CheckBox)item.FindControl("chkApps");
                HtmlInputHidden hdn = (HtmlInputHidden)item.FindControl("hdn");
                if (ck.Checked)
                {
                    string objectTypeID = hdn.Value;
                    if (!string.IsNullOrEmpty(objectTypes))
                    {
                        objectTypes += ",";
                    }

                    if (objectTypeID == "0")
                    {
                        objectTypeID = "0,22";
                    }

                    objectTypes += objectTypeID;
                }
            }

            // If email, instant or Slack URL delivery is on, at least one application is required.
            // With all three off, an empty list is accepted and saved.
            if ((chkEmailNotify.Checked || chkInstantNotify.Checked || chkSlackUrl.Checked) && objectTypes == string.Empty)
            {
                notifyMsg.Text = "Please select at least one application";
                notifyMsg.Visible = true;
                return;
            }

            // When email is unticked, runInterval stays NotAvailable, which SetupUi later reads as
            // email disabled.
            Boolean chkInstant = chkInstantNotify.Checked;
            if (chkEmailNotify.Checked)
            {
                if (radioBtnHourly.Checked)
                    runInterval = 60;
                else if (radioBtnDaily.Checked)
                    runInterval = 1440;
                else if (radioBtnOnceInWeek.Checked)
                    runInterval = 10080;
                else
                {
                    notifyMsg.Text = "Please select any one of the option under Email Notification";
                    notifyMsg.Visible = true;
                    return;
                }
            }

            try
            {
                // The preference is read again to get its Id. When no row exists there is nothing
                // to update, so the failure message is shown and nothing is inserted.
                ActivityNotification current = adb.GetHistoryNotificationPreference(SessionSettings.UserId, SessionSettings.GroupId);
                if (current == null)
                {
                    notifyMsg.Text = ocr["Updating notification data failed."];
                    notifyMsg.Visible = true;
                    return;
                }
                // The Slack URL and the channel JSON are saved only when their checkboxes are
                // ticked. Otherwise an empty string is stored, which SetupUi treats as off.
                adb.UpdateActivityStreamNotification(Convert.ToInt32(current.Id), runInterval, chkDontInclude.Checked, chkInstant, objectTypes, chkSlackUrl.Checked ? txtSlackUrl.Text : string.Empty, chkSlackChannel.Checked ? hdnWebhookUrl.Value: string.Empty);
                // Adds success=1 with "?" or "&" depending on whether a query already exists. For
                // example, a URL ending "...aspx" becomes "...aspx?success=1", and
                // "...aspx?Select=1" becomes "...aspx?Select=1&success=1".
                Page.Response.Redirect(string.Format("{0}{1}success=1", Page.Request.Url, string.IsNullOrEmpty(Page.Request.Url.Query) ? "?" : "&"), true);
            }
            catch (Exception)
            {
                notifyMsg.Text = ocr["Updating notification data failed."];
                notifyMsg.Visible = true;
            }
        }

        /// <summary>
        /// InitializeComponent runs before base.OnInit so that the Load handler and the button's
        /// Click handler are attached for this request.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Load += new EventHandler(Page_Load);
            btnUpdate.Click += new EventHandler(BtnUpdate_Click);
        }
    }
}
