using System;
using System.Data;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.BusinessLayer.Tracker;
using LorriLia.Component.Web.UI;
using LorriLia.DBLayer.Security;
using LorriLia.DBLayer.Tracker;
using LorriLia.Utils;
using static LorriLia.BusinessLayer.BusinessConstants;
using Constants = LorriLia.Utils.Constants;
using TrackerFieldsNameId = LorriLia.BusinessLayer.Tracker.TrackerFieldsNameId;

namespace LorriLia.Tracker.Admin
{
    /// <summary>
    /// Binder set-up, menu item 7: the POP mailbox whose messages become issues of the binder, the
    /// values new issues get, and how often the mailbox is read (TrackerEmailDB, TrackerPopServerExtract).
    /// </summary>
    public class EmailCapture : LorriLia.General.OCPage
    {
        // Auto receive intervals in minutes; 0 reads the mailbox only on "Receive Now".
        private static readonly int[] Intervals = { 0, 5, 10, 15, 30, 60 };

        protected int id;
        protected string projName;
        protected string helpurl = string.Empty;
        protected OCResources ocr;

        protected HtmlHead head;
        protected HtmlForm ocform;
        protected OCScriptManager ScriptManager1;
        protected Menus menuup;
        protected OcButton btnBack;
        protected Localize loc1;
        protected OcButton btnRefresh;
        protected OcButton btnTopFinished;
        protected HtmlGenericControl divMediumTrust;
        protected LorriLia.UserControl.Notify notifyMsg;
        protected LorriLia.UserControl.GuardWarning free;
        protected Localize loc2, loc3, loc4, loc5, loc6, loc7, loc103, loc14, loc8, loc9, loc10;
        protected RadioButton radDisable;
        protected RadioButton radEnable;
        protected TextBox txtPopServer;
        protected RequiredFieldValidator valPopServerReq;
        protected TextBox txtLogin;
        protected RequiredFieldValidator valLoginReq;
        protected TextBox txtPassword;
        protected CheckBox chkLeaveMsg;
        protected CheckBox chkPopSSL;
        protected HtmlTableRow rowPopSecurity;
        protected TextBox txtPortNumber;
        protected RequiredFieldValidator RequiredFieldValidator2;
        protected RangeValidator RangeValidator2;
        protected Literal lit105;
        protected Label lblPortNumberDesc;
        protected HtmlTableRow rowPortNumber;
        protected Label lblStatus, lblCriticality, lblCategory, lblKind, lblAssigned;
        protected OCCombobox ddlStatus, ddlCriticality, ddlCategory, ddlKind, ddlAssigned;
        protected OCCombobox ddlAutoReceive;
        protected OcButton btnReceiveNow;
        protected OcButton btnFinished;
        protected HyperLink hypCancel;
        protected HtmlTable tblScreen;

        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            id = Convert.ToInt32(Request.QueryString["id"]);
            new SecurityObjectDB().CheckUrlSecurity(ObjectType.otTracker, SessionSettings.GetConfigureInfo(), id, -1, true);
            projName = new TrackerDB().GetProjectInfo(id).ProjectName;
            string backURL = ocr.AppPath(string.Format("tracker/caseList.aspx?pNum={0}&projName={1}", id, Server.UrlEncode(Request.QueryString["name"])));
            btnBack.NavigateUrl = OCResources.AddSignature(backURL, false);
            hypCancel.NavigateUrl = btnBack.NavigateUrl;
            // The POP client needs full trust; under medium trust only the notice is shown.
            bool isMediumTrust = ocr.IsMediumOrLowTrust();
            divMediumTrust.Visible = isMediumTrust;
            tblScreen.Visible = btnTopFinished.Visible = btnRefresh.Visible = !isMediumTrust;
        }

        private void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
                LoadValues();
            menuup.Select(7);
            menuup.Id = id;
            menuup.Name = projName;
            helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("issue_tracker.issue_tracker_administration.email_capture.html#issue_tracker.issue_tracker_administration.email_capture");
            base.SetFramework(false, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Tracker, menuup.GetMenuItem(7).Text, helpurl, "");
        }

        private void LoadValues()
        {
            DataSet ds = new TrackerDB().GetFieldListValues(id);
            foreach (DataRow row in ds.Tables["fieldOptions"].Rows)
            {
                switch ((TrackerFieldsNameId)Convert.ToInt32(row["id"]))
                {
                    case TrackerFieldsNameId.StatusName: lblStatus.Text = (string)row["name"]; break;
                    case TrackerFieldsNameId.CriticalityName: lblCriticality.Text = (string)row["name"]; break;
                    case TrackerFieldsNameId.CategoryName: lblCategory.Text = (string)row["name"]; break;
                    case TrackerFieldsNameId.KindName: lblKind.Text = (string)row["name"]; break;
                    case TrackerFieldsNameId.AssignedName: lblAssigned.Text = (string)row["name"]; break;
                }
            }
            FillList(ddlStatus, ds.Tables["status"], "value");
            FillList(ddlCriticality, ds.Tables["criticality"], "value");
            FillList(ddlCategory, ds.Tables["category"], "value");
            FillList(ddlKind, ds.Tables["kind"], "value");
            FillList(ddlAssigned, ds.Tables["Assigned"], "name");
            ddlAutoReceive.Items.Clear();
            foreach (int minutes in Intervals)
                ddlAutoReceive.Items.Add(new OCComboBoxItem(minutes == 0 ? ocr["Never"] : string.Format(ocr["Every {0} minutes"], minutes), minutes.ToString()));

            TrackerEmailInfo[] infos = new TrackerEmailDB().GetTrackerEmailPopInfo(id, false);
            TrackerEmailInfo tei = infos == null || infos.Length == 0 ? null : infos[0];
            radEnable.Checked = tei != null;
            radDisable.Checked = tei == null;
            if (tei != null)
            {
                txtPopServer.Text = tei.PopServer;
                txtLogin.Text = tei.PopLogin;
                // A password box does not render its text, so the stored one is kept unless a new one is typed.
                chkLeaveMsg.Checked = tei.LeaveMessage;
                chkPopSSL.Checked = tei.InserverSecurity == "Y";
                txtPortNumber.Text = tei.InserverPort.ToString();
                Select(ddlStatus, tei.StatusId);
                Select(ddlCriticality, tei.CriticalityId);
                Select(ddlCategory, tei.CategoryId);
                Select(ddlKind, tei.KindId);
                Select(ddlAssigned, tei.AssignedTo);
                Select(ddlAutoReceive, tei.SyncInterval);
            }
            SetEnabled();
            ShowCaptureStatus();
        }

        private void FillList(OCCombobox ddl, DataTable dt, string textColumn)
        {
            ddl.Items.Clear();
            ddl.Items.Add(new OCComboBoxItem(Constants.Unspecified, Constants.NotAvailable.ToString()));
            foreach (DataRow row in dt.Rows)
                ddl.Items.Add(new OCComboBoxItem(row[textColumn].ToString(), row["id"].ToString()));
        }

        private static void Select(OCCombobox ddl, int value)
        {
            Telerik.Web.UI.RadComboBoxItem item = ddl.Items.FindItemByValue(value.ToString());
            if (item != null)
                ddl.SelectedIndex = item.Index;
        }

        private void SetEnabled()
        {
            bool b = radEnable.Checked;
            txtPopServer.Enabled = txtLogin.Enabled = txtPassword.Enabled = chkLeaveMsg.Enabled = chkPopSSL.Enabled = txtPortNumber.Enabled = b;
            ddlStatus.Enabled = ddlCriticality.Enabled = ddlCategory.Enabled = ddlKind.Enabled = ddlAssigned.Enabled = ddlAutoReceive.Enabled = b;
            valPopServerReq.Enabled = valLoginReq.Enabled = RequiredFieldValidator2.Enabled = RangeValidator2.Enabled = b;
            btnReceiveNow.Enabled = b;
        }

        private void ShowCaptureStatus()
        {
            DateTime lastCaptureDate;
            string error;
            new TrackerEmailDB().GetTrackerEmailCaptureStatus(id, out lastCaptureDate, out error);
            if (lastCaptureDate == DateTime.MinValue)
                return;
            notifyMsg.Visible = true;
            notifyMsg.IsError = error != string.Empty;
            notifyMsg.Text = ocr["Last capture: "] + lastCaptureDate.ToString() + (error == string.Empty ? string.Empty : " - " + error);
        }

        private void Save()
        {
            TrackerEmailInfo tei = new TrackerEmailInfo();
            TrackerEmailInfo[] infos = new TrackerEmailDB().GetTrackerEmailPopInfo(id, false);
            tei.PopServer = txtPopServer.Text.Trim();
            tei.PopLogin = txtLogin.Text.Trim();
            tei.PopPassword = txtPassword.Text != string.Empty || infos == null || infos.Length == 0 ? txtPassword.Text : infos[0].PopPassword;
            tei.StatusId = Convert.ToInt32(ddlStatus.SelectedValue);
            tei.CriticalityId = Convert.ToInt32(ddlCriticality.SelectedValue);
            tei.CategoryId = Convert.ToInt32(ddlCategory.SelectedValue);
            tei.KindId = Convert.ToInt32(ddlKind.SelectedValue);
            tei.AssignedTo = Convert.ToInt32(ddlAssigned.SelectedValue);
            tei.LeaveMessage = chkLeaveMsg.Checked;
            tei.InserverSecurity = chkPopSSL.Checked ? "Y" : "N";
            tei.InserverPort = radEnable.Checked ? Convert.ToInt32(txtPortNumber.Text) : 110;
            tei.GroupId = SessionSettings.GroupId;
            tei.SyncInterval = Convert.ToInt32(ddlAutoReceive.SelectedValue);
            new TrackerEmailDB().Update(id, radEnable.Checked, tei, SessionSettings.UserId);
        }

        protected void itemClick(object sender, CommandEventArgs e)
        {
            Page.Validate();
            if (!Page.IsValid)
                return;
            Save();
            if (e.CommandName == "ReceiveNow")
                TrackerPopServerExtract.CheckAndAddNewIssues(false, id);
            LoadValues();
            if (e.CommandName == "Finished")
            {
                notifyMsg.Visible = true;
                notifyMsg.IsError = false;
                notifyMsg.Text = ocr["Success: Screen information is saved. Click on Back to list to go back to the issue list"];
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            LoadValues();
        }

        private void radCapture_CheckedChanged(object sender, EventArgs e)
        {
            SetEnabled();
        }

        protected override void OnInit(EventArgs e)
        {
            this.Init += new EventHandler(this.Page_Init);
            this.Load += new EventHandler(this.Page_Load);
            this.btnTopFinished.Command += new CommandEventHandler(this.itemClick);
            this.btnFinished.Command += new CommandEventHandler(this.itemClick);
            this.btnReceiveNow.Command += new CommandEventHandler(this.itemClick);
            this.btnRefresh.Click += new EventHandler(this.btnRefresh_Click);
            this.radEnable.CheckedChanged += new EventHandler(this.radCapture_CheckedChanged);
            this.radDisable.CheckedChanged += new EventHandler(this.radCapture_CheckedChanged);
            base.OnInit(e);
        }
    }
}
