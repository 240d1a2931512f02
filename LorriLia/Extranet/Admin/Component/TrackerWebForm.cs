/*
 * Configures a tracker share through which extranet users capture issues against a binder.
 * Page_Init reads the item id, the binder id and the base-32 encoded binder name from the query
 * string. Reading ShareName in insert mode also fills the field lists and the assignee combo from
 * that binder. LoadData restores the same controls from saved feature XML, and CreateXml writes
 * them back as a General section plus steps 2, 4, 5 and 6, using the same names, with detail id
 * 1000 for attachments. The list-box handlers keep required fields from leaving the allocated list
 * and rebind the items that move.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Web.UI.WebControls;

using LorriLia.BusinessLayer.Extranet;
using LorriLia.BusinessLayer.Extranet.Xml;
using LorriLia.DBLayer.Extranet;
using LorriLia.DBLayer.Tracker;
using LorriLia.Utils;
using LorriLia.BusinessLayer.Desktop;
using LorriLia.DBLayer.Desktop;

namespace LorriLia.Extranet.Admin.Component {
    public class TrackerWebForm : Base {
        #region Private variables
        private const string DisplayCheckBoxNamePrefix = "CD_";
        private const string ValidateCheckBoxNamePrefix = "CV_";
        private string projectName = string.Empty;
        private string docQueryString;
        private int folderId;
        private int itemId;
        #endregion

        /// <summary>
        /// Looks up localized text by its English key. It is created in Page_Init, so
        /// LoadAssignedToList and the transfer handler rely on Page_Init having run.
        /// </summary>
        protected LorriLia.Utils.OCResources ocr;
        protected LorriLia.UserControl.FreeGuardWarning free;
        protected LorriLia.UserControl.ToolTip tooltipAssignedTo;
        protected LorriLia.UserControl.Notify notifyMsg;
        protected System.Web.UI.WebControls.Literal litApplicationSettings;
        protected System.Web.UI.WebControls.Label lblBinderName;
        protected System.Web.UI.WebControls.Label lblBinder;
        protected System.Web.UI.WebControls.HiddenField hdnBinderID;
        protected LorriLia.Component.Web.UI.OCListBox lstAvailable;
        protected LorriLia.Component.Web.UI.OCListBox lstAllocated;
        protected System.Web.UI.WebControls.Label lblAssignCase;
        protected LorriLia.Component.Web.UI.OCCombobox cmbAssignedIssue;
        protected System.Web.UI.WebControls.Label lblConfirmation;
        protected LorriLia.Component.Web.UI.OCTextBox txtConfirmation;
        protected System.Web.UI.WebControls.Literal litPermissions;
        protected System.Web.UI.WebControls.Panel pnlTrackingTicket;
        protected System.Web.UI.WebControls.CheckBox chkAddNotes;
        protected System.Web.UI.WebControls.CheckBox chkAllowAttachment;

        public override string ShareName {
            get {
                return GetShareName();
            }
        }
        public override string CurrentShareName{
            get { return base.CurrentShareName; }
            set {
              base.CurrentShareName = value;
            }
          }

        protected void Page_Init(object sender, EventArgs e) {
            ocr = new LorriLia.Utils.OCResources();
            itemId = OcQueryString.Request(Page, "id", Constants.NotAvailable);
            // SecondaryID carries the binder id through the request; LoadData replaces it with the
            // saved id.
            this.SecondaryID = OcQueryString.Request(Page, "pid", string.Empty);
            string encodedProName = OcQueryString.Request(Page, "pname", string.Empty);
            if (encodedProName != string.Empty) {
                // pname holds the binder name as base-32 text; the decoded bytes are read as UTF-8
                // to get the display name.
                projectName = System.Text.Encoding.UTF8.GetString(BaseConversion.FromBase32String(encodedProName));
            }

            // In the Standard Edition the guard control gets the permissions warning text and both
            // checkboxes are enabled; LoadData later forces both unchecked for this edition.
            if (LorriLia.BusinessLayer.Framework.Constants.IsStandardEdition)
            {
                this.free.Visible = false;
                free.ErrorOverride = ocr["Warning: Permissions to add notes and attachments are not available for your Standard Edition of LorriLia."];
                free.ErrorType = ocr["Permissions"];
                chkAllowAttachment.Enabled = true;
                chkAddNotes.Enabled = true;
            }
            else
            {
                this.free.Visible = false;
            }

            tooltipAssignedTo.SetInformation("", "The selected user will be notified through email when a new issue is created or new note is added by an extranet user");
        }

        protected void Page_PreRender(object sender, EventArgs e) {
            // The tracking-ticket panel is shown only for shares that are not secured.
            this.pnlTrackingTicket.Visible = !IsSecured;
            this.hdnBinderID.Value = SecondaryID;
            // The name is encoded here for display, and CreateXml decodes the label text again
            // before saving it.
            this.lblBinder.Text = System.Web.HttpUtility.HtmlEncode(projectName);
        }
        
        private string GetShareName() {
            // The two default names, secured first and public second; the index chosen below
            // depends on this order.
            var f_oStandardTrackerFeaturesNames = new List<string>();
            f_oStandardTrackerFeaturesNames.Add("Capture Issues (Secured)");
            f_oStandardTrackerFeaturesNames.Add("Capture Issues (Public)");
            string shareName;

            if (this.ControlMode == LorriLia.BusinessLayer.Extranet.Utility.ControlMode.Modify) {
                ExtranetDB oExtranetDB = new ExtranetDB();
                shareName = oExtranetDB.GetExtranetItem(this.itemId, SessionSettings.GroupId).ItemName;
            }
            else {

                // A custom name typed by the admin is kept, but a default name is replaced by the
                // one matching IsSecured. Switching a share to secured therefore turns "Capture
                // Issues (Public)" into "Capture Issues (Secured)".
                if (!string.IsNullOrEmpty(CurrentShareName) && !f_oStandardTrackerFeaturesNames.Contains(CurrentShareName))
                {
                    shareName = this.CurrentShareName;
                }
                else
                {
                    shareName = IsSecured ? f_oStandardTrackerFeaturesNames[0] : f_oStandardTrackerFeaturesNames[1];
                }
                // Reading the share name in insert mode has a side effect: it reloads the field
                // lists and the assignee combo for the binder held in SecondaryID.
                LoadBinderData(Convert.ToInt32(SecondaryID));
            }

            return shareName;
        }

        public override void LoadData(string detailsXml) {
            TrackerDB oTrackerDB = new TrackerDB();
            FeatureItem fi = new FeatureItem(detailsXml);
            Details details = fi.Items.Get("General", "0");
            DetailItem detail = details.Items.Get("Project");

            this.SecondaryID = detail.Items.Get("id").Value;
            // This one call supplies both lists the form needs: the fieldOptions table for step 2
            // here, and the user table in LoadAssignedToList.
            DataSet fieldListValueSet = oTrackerDB.GetFieldListValues(Convert.ToInt32(SecondaryID));
            this.projectName = oTrackerDB.GetProjectInfo(Convert.ToInt32(SecondaryID)).ProjectName;

            // The binder id goes into both the hidden field and ViewState; CreateXml falls back to
            // ViewState when the hidden field comes back empty.
            ViewState["binderId"] = hdnBinderID.Value = SecondaryID;
            this.lblBinder.Text = this.projectName;
            this.lblBinder.Enabled = false;

            // Details for step 2
            details = fi.Items.Get("step", "2");
            DataView fieldOptions = fieldListValueSet.Tables["fieldOptions"].DefaultView;
            // Sorting by name orders both lists alphabetically, because rows are added in view
            // order.
            fieldOptions.Sort = "name";
            ListItemCollection availableCollection = new ListItemCollection();
            ListItemCollection allocatedCollection = new ListItemCollection();

            foreach (DataRowView dr in fieldOptions) {
                // Rows with id -1 are never listed, here or in LoadBinderData.
                if (Convert.ToInt32(dr["id"]) == -1) continue;

                detail = details.Items.Get(Convert.ToInt32(dr["id"]));

                // A field option with no entry in the saved step 2 section is left out of both
                // lists.
                if (detail == null) continue;

                ListItem item = new ListItem(dr["name"].ToString(), dr["id"].ToString());
                // Display "1" puts the field in the allocated list, and Validate "1" marks it
                // required. AllocatedListDataBound reads this Required attribute back to set the
                // row's checkbox. All other fields go to the available list.
                if (detail.Items.Get("Display").Value == "1") {
                    item.Attributes["Required"] = (detail.Items.Get("Validate").Value == "1" ? "true" : "false");

                    allocatedCollection.Add(item);
                } else {
                    availableCollection.Add(item);
                }
            }

            this.lstAvailable.DataSource = availableCollection;
            this.lstAvailable.DataTextField = "Text";
            this.lstAvailable.DataValueField = "Value";
            this.lstAvailable.DataBind();

            this.lstAllocated.DataSource = allocatedCollection;
            this.lstAllocated.DataTextField = "Text";
            this.lstAllocated.DataValueField = "Value";
            this.lstAllocated.DataBind();

            // Detail 1000 is the attachments entry that CreateXml adds after the field entries. If
            // it is absent, the checkbox stays as it was.
            detail = details.Items.Get(1000);
            if (detail != null) {
                this.chkAllowAttachment.Checked = (detail.Items.Get("Display").Value == "1" ? true : false);
            }

            // Details of step 4
            details = fi.Items.Get("step", "4");
            // The saved assignee id preselects the matching user in the combo.
            string assignedToId = details.Items.Get("AssignedTo").Items.Get("AssignedToId").Value;
            LoadAssignedToList(Convert.ToInt32(SecondaryID), assignedToId);

            // Details of step 5
            details = fi.Items.Get("step", "5");
            this.txtConfirmation.Text = details.Items.Get("StatusMessage").Items.Get("Message").Value;

            // Details of step 6
            details = fi.Items.Get("step", "6");
            detail = details.Items.Get("AllowNotes");
            // for backward compatibility , for new feature check if allow notes is not present , set in false.
            if (detail == null) {
                this.chkAddNotes.Checked = false;
            }
            else {
                // If AllowNotes is present but Required is not "1", the checkbox is not cleared
                // and keeps its current state.
                if (detail.Items.Get("Required").Value == "1")
                    this.chkAddNotes.Checked = true;
            }

            // This runs last so that in the Standard Edition both options always end up off,
            // whatever the saved XML said.
            if (LorriLia.BusinessLayer.Framework.Constants.IsStandardEdition)
            {
                this.chkAddNotes.Checked = false;
                this.chkAllowAttachment.Checked = false;
            }
        }

        public void LoadBinderData(int binderId) {
            // A binder id equal to Constants.NotAvailable means no binder was chosen, so the lists
            // and the combo are left untouched.
            if (binderId == Constants.NotAvailable) return;

            LoadAssignedToList(binderId, string.Empty);

            TrackerDB oTrackerDB = new TrackerDB();
            DataSet fieldListValueSet = oTrackerDB.GetFieldListValues(binderId);

            DataView fieldOptions = fieldListValueSet.Tables["fieldOptions"].DefaultView;
            fieldOptions.Sort = "name";

            ListItemCollection availableCollection = new ListItemCollection();
            ListItemCollection allocatedCollection = new ListItemCollection();

            // clear all selected and allocated values.
            this.lstAllocated.Items.Clear();
            this.lstAvailable.Items.Clear();

            foreach (DataRowView dr in fieldOptions) {
                if (Convert.ToInt32(dr["id"]) == -1) continue;

                ListItem allocatedItem = new ListItem(dr["name"].ToString(), dr["id"].ToString());
                Telerik.Web.UI.RadListBoxItem availableItem = new Telerik.Web.UI.RadListBoxItem(dr["name"].ToString(), dr["id"].ToString());

                // The condition reduces to id 11, 6 or 8. Only these fields start in the allocated
                // list for a new share; every other field starts as available.
                if (!(Convert.ToInt32(dr["id"]) != 11 && Convert.ToInt32(dr["id"]) != 6) || Convert.ToInt32(dr["id"]) == 8)

                {
                    // Field 11 is marked required, which the transfer check stops from leaving the
                    // allocated list, and it is also disabled.
                    if (Convert.ToInt32(dr["id"]) == 11) {
                        allocatedItem.Attributes["Required"] = "true";
                        allocatedItem.Enabled = false;
                    }
                    allocatedCollection.Add(allocatedItem);
                } else {
                    availableCollection.Add(allocatedItem);
                }
            }

            this.lstAvailable.DataSource = availableCollection;
            this.lstAvailable.DataTextField = "Text";
            this.lstAvailable.DataValueField = "Value";
            this.lstAvailable.DataBind();

            this.lstAllocated.DataSource = allocatedCollection;
            this.lstAllocated.DataTextField = "Text";
            this.lstAllocated.DataValueField = "Value";
            this.lstAllocated.DataBind();
        }

        protected void LoadAssignedToList(int binderId, string assignedToId) {
            TrackerDB oTrackerDB = new TrackerDB();
            DataSet fieldListValueSet = oTrackerDB.GetFieldListValues(binderId);

            this.cmbAssignedIssue.Items.Clear();
            // The combo is cleared first, so repeated loads do not duplicate users. The "-1"
            // placeholder always heads the list.
            this.cmbAssignedIssue.Items.Add(new Telerik.Web.UI.RadComboBoxItem(ocr["<<Select User>>"], "-1"));

            // Users come from the table at index 10 of the same dataset. Each entry shows "name
            // (email)", with "#" appended for external users.
            foreach (DataRow dr in fieldListValueSet.Tables[10].Rows) {
                bool f_isExternal = (bool)dr["isExternal"];
                string f_userId =  dr["id"].ToString();
                string f_externalAppend = f_isExternal ? "#" : string.Empty;
                string itemText = string.Format("{0} ({1}){2}", dr["name"], dr["emailAddress"], f_externalAppend);

                Telerik.Web.UI.RadComboBoxItem item = new Telerik.Web.UI.RadComboBoxItem(itemText, dr["id"].ToString());
                this.cmbAssignedIssue.Items.Add(item);
                // Matching uses an exact string comparison of the user id, so an empty
                // assignedToId selects no user.
                if (f_userId.Equals(assignedToId)) {
                    item.Selected = true;
                }
            }
        }

        private void AllocatedListDataBound(object sender, Telerik.Web.UI.RadListBoxItemEventArgs e) {
            // The Required attribute set in LoadData or LoadBinderData is read from the bound
            // ListItem. When it is absent, the null string converts to false and the checkbox
            // stays clear.
            string f_sRequired = (string)System.Web.UI.DataBinder.Eval(e.Item.DataItem, @"Attributes['Required']");
            System.Web.UI.WebControls.CheckBox chkRequired = (System.Web.UI.WebControls.CheckBox)e.Item.FindControl("chkRequired");
            chkRequired.Checked = Convert.ToBoolean(f_sRequired);
        }

        private void ListBoxTransferred(object sender, Telerik.Web.UI.RadListBoxTransferredEventArgs e) {
            foreach (Telerik.Web.UI.RadListBoxItem item in e.Items) {
                // Each moved item is data-bound again so that its template controls, such as the
                // required checkbox, are set up for the list it now sits in.
                item.DataBind();
            }
        }

        public override string CreateXml(int featureId, string featureName) {
            FeatureItem fi = new FeatureItem(featureId, featureName);
            fi = new FeatureItem(featureId, featureName);
            // Details for Admin info
            Details details = fi.Items.Add("General", "0");
            DetailItem detail = details.Items.Add(-1, @"Admin");
            detail.Items.Add(@"adminId", SessionSettings.UserId.ToString());
            detail.Items.Add(@"adminEmail", SessionSettings.EmailAddress);
            detail.Items.Add(@"groupId", SessionSettings.GroupId.ToString());
            detail.Items.Add(@"groupName", SessionSettings.GroupName);

            // Details for binder info.
            detail = details.Items.Add(-1, @"Project");
            // This reverses the HtmlEncode applied in Page_PreRender, so the raw name is saved.
            detail.Items.Add(@"name", System.Web.HttpUtility.HtmlDecode(this.lblBinder.Text));
            if (string.IsNullOrEmpty(this.hdnBinderID.Value)) {
                detail.Items.Add("id", Convert.ToString(ViewState["binderId"]));
            }
            else {
                detail.Items.Add("id", this.hdnBinderID.Value);
            }

            // Details for step 2
            details = fi.Items.Add("step", "2");
            // Every field in the available list is saved as not displayed and not validated;
            // LoadData uses Display to choose the list when reading it back.
            foreach (Telerik.Web.UI.RadListBoxItem item in this.lstAvailable.Items) {
                detail = details.Items.Add(Convert.ToInt32(item.Value), item.Text);
                detail.Items.Add("Display", "0");
                detail.Items.Add("Validate", "0");
            }

            foreach (Telerik.Web.UI.RadListBoxItem item in this.lstAllocated.Items) {
                detail = details.Items.Add(Convert.ToInt32(item.Value), item.Text);
                detail.Items.Add("Display", "1");
                // The required flag comes from the checkbox in each allocated item's template.
                // When that checkbox is not found, no Validate entry is written.
                System.Web.UI.WebControls.CheckBox chkRequired = (System.Web.UI.WebControls.CheckBox)item.FindControl("chkRequired");
                if (chkRequired != null) {
                    detail.Items.Add("Validate", chkRequired.Checked ? "1" : "0");
                }
            }
            // The fixed id 1000 is the one LoadData looks up to restore the attachments checkbox.
            detail = details.Items.Add(1000, "attachments");
            detail.Items.Add("Display", this.chkAllowAttachment.Checked ? "1" : "0");
            detail.Items.Add("Validate", "0");


            // Details of step 4
            details = fi.Items.Add("step", "4");
            detail = details.Items.Add(-1, "AssignedTo");
            detail.Items.Add("AssignedToId", this.cmbAssignedIssue.SelectedValue);

            // Details of step 5
            details = fi.Items.Add("step", "5");
            detail = details.Items.Add(-1, "StatusMessage");
            detail.Items.Add("Message", this.txtConfirmation.Text.Trim());

            // Details of step 6
            details = fi.Items.Add("step", "6");
            detail = details.Items.Add(-1, "TrackingTicket");
            // The tracking ticket is always written as required; only AllowNotes varies with the
            // form.
            detail.Items.Add("Required", "1");

            detail = details.Items.Add(-1, "AllowNotes");
            string allowNotes = (this.chkAddNotes.Checked == true ? "1" : "0");
            detail.Items.Add("Required", allowNotes);

            return fi.ToXml();
        }

        protected override void OnInit(EventArgs e) {
            // Handlers are wired before base.OnInit raises Init; otherwise Page_Init would miss
            // this request.
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent() {
            this.Init += new System.EventHandler(Page_Init);
            this.PreRender += new System.EventHandler(Page_PreRender);
            this.lstAllocated.ItemDataBound += new Telerik.Web.UI.RadListBoxItemEventHandler(this.lstAllocated_ItemDataBound);
            this.lstAvailable.Transferred += new Telerik.Web.UI.RadListBoxTransferredEventHandler(this.lstAvailable_Transferred);
            this.lstAvailable.Transferring += new Telerik.Web.UI.RadListBoxTransferringEventHandler(this.lstAvailable_Transferring);
        }

        protected void lstAvailable_Transferred(object sender, Telerik.Web.UI.RadListBoxTransferredEventArgs e) {
            ListBoxTransferred(sender, e);
        }

        protected void lstAllocated_ItemDataBound(object sender, Telerik.Web.UI.RadListBoxItemEventArgs e) {
            AllocatedListDataBound(sender, e);
        }

        protected void lstAvailable_Transferring(object sender, Telerik.Web.UI.RadListBoxTransferringEventArgs e) {
            // Any earlier notice is hidden first, so the message shows only for a transfer refused
            // in this request.
            this.notifyMsg.Visible = false;
            foreach (Telerik.Web.UI.RadListBoxItem item in e.Items) {                
                // Only moves out of the allocated list are checked. One required item among the
                // moved ones cancels the whole transfer, so none of them move.
                if (e.SourceListBox == lstAllocated) {
                    System.Web.UI.WebControls.CheckBox chkRequired = (System.Web.UI.WebControls.CheckBox)item.FindControl("chkRequired");
                    if (chkRequired.Checked) {
                        notifyMsg.Text = ocr["Can not move item(s), because some item(s) are \"Required\"."];
                        this.notifyMsg.Visible = true;
                        e.Cancel = true;
                    }
                }
            }
        }
    }
}
