/*
 * Lets a user create, edit or delete one tag and place it in a tag group, with TagDB doing all
 * storage. The tag being edited is held in view state as TagId, and Page_PreRender rebuilds the
 * group list and reloads that tag's fields on every request. Saving validates input, gets a group
 * id from AddNewGroup (an existing group or a newly inserted one), then calls UpdateTag. Save,
 * delete and reset all end by redirecting to the same URL, which shows the control fresh.
 */
using System;
using System.Data;
using LorriLia.Utils;
using LorriLia.Component.Web.UI;
using LorriLia.DBLayer.Framework;
using LorriLia.BusinessLayer.Framework;
using Constants = LorriLia.Utils.Constants;

namespace LorriLia.General.Tag
{
    public class AddEditTag : System.Web.UI.UserControl
    {
        private TagDB tdb = null;
        private OCResources ocr;
        protected LorriLia.UserControl.Notify notifyMsg;
        protected System.Web.UI.WebControls.Literal lit11;
        protected System.Web.UI.WebControls.Literal lit12;
        protected System.Web.UI.WebControls.TextBox txtTagName;
        protected System.Web.UI.WebControls.Literal lit13;
        protected System.Web.UI.WebControls.DropDownList ddlTagGroup;
        protected System.Web.UI.WebControls.TextBox txtTagGroup;
        protected System.Web.UI.WebControls.Literal lit14;
        protected System.Web.UI.WebControls.TextBox txtDescription;
        protected OcButton btnSave;
        protected OcButton btnDelete;
        protected OcButton btnReset;
        
        protected void Page_Init(object sender, System.EventArgs e)
        {
            this.ocr = new OCResources();
            this.tdb = new TagDB();
            btnDelete.SetConfirmAlert("All other associations with the Tag will be removed. Proceed?");
        }

        /// <summary>
        /// Refills the drop-down from scratch. Index 0 is a blank entry (value -1), index 1 is the
        /// add-new entry (value -2), and real groups start at index 2; AddNewGroup depends on this
        /// order. Groups named "!" or "!!" are never listed.
        /// </summary>
        protected void PopulateTagGroup()
        {
            this.ddlTagGroup.Items.Clear();
            this.ddlTagGroup.Items.Add(new System.Web.UI.WebControls.ListItem(string.Empty, "-1"));
            this.ddlTagGroup.Items.Add(new System.Web.UI.WebControls.ListItem("-- Add New Group --", "-2"));
            foreach (DataRow row in this.tdb.GetTagGroups(SessionSettings.GroupId).Rows)
            {
                if ((string)row["groupName"] != "!" && (string)row["groupName"] != "!!")
                {
                    this.ddlTagGroup.Items.Add(new System.Web.UI.WebControls.ListItem((string)row["groupName"], row["tagGroupId"].ToString()));
                }
            }
        }

        /// <summary>
        /// Id of the tag being edited, kept in view state across postbacks. It is
        /// Constants.NotAvailable when never set, which PreRender treats as no existing tag.
        /// </summary>
        public int TagId
        {
            get
            {
                return (this.ViewState["tagId"] == null) ? Constants.NotAvailable : (int)this.ViewState["tagId"];
            }
            set
            {
                this.ViewState["tagId"] = value;
            }
        }

        /// <summary>
        /// PreRender runs after the click handlers, so a group inserted during a failed save
        /// already appears in the rebuilt list. When TagId is set but no tag is found, the fields
        /// are cleared and delete is hidden.
        /// </summary>
        protected void Page_PreRender(object sender, System.EventArgs e)
        {
            this.PopulateTagGroup();
            if (this.TagId != Constants.NotAvailable)
            {
                TagInfo tagInfo = this.tdb.GetTagsById(this.TagId);
                if (tagInfo != null)
                {
                    this.txtTagName.Text = tagInfo.TagName;
                    this.txtDescription.Text = tagInfo.TagDescription;
                    if (!tagInfo.IsUngrouped)
                    {
                        this.ddlTagGroup.SelectedIndex = -1;
                        foreach (System.Web.UI.WebControls.ListItem item in this.ddlTagGroup.Items)
                        {
                            if (item.Value == tagInfo.TagGroupId.ToString())
                            {
                                item.Selected = true;
                                break;
                            }
                        }
                    }
                    this.btnDelete.Visible = true;
                }
                else
                {
                    this.txtTagName.Text = string.Empty;
                    this.txtDescription.Text = string.Empty;
                    this.ddlTagGroup.SelectedIndex = -1;
                    this.btnDelete.Visible = false;
                }
            }
            else
            {
                this.btnDelete.Visible = false;
            }
        }

        /// <summary>
        /// Returns the group id to save the tag under. An index above 1 is an existing group, so
        /// its value is used directly. Anything else inserts a group: the typed name if the add-new
        /// entry is chosen with text, otherwise "!!". For example, a blank selection inserts "!!",
        /// and if that name exists the loop below finds its row by case-insensitive match. If no
        /// row matches, the negative id is returned unchanged.
        /// </summary>
        protected int AddNewGroup()
        {
            int groupId = -1;
            string tagGroup = "!!";
            if (this.ddlTagGroup.SelectedIndex > 1)
            {
                groupId = System.Convert.ToInt32(this.ddlTagGroup.SelectedValue);
            }
            else
            {
                if (this.ddlTagGroup.SelectedIndex == 1 && this.txtTagGroup.Text.Trim() != string.Empty)
                {
                    tagGroup = this.txtTagGroup.Text.Trim();
                }
                groupId = this.tdb.InsertTagGroup(SessionSettings.GroupId, tagGroup);
                if (groupId < 0)
                {
                    // The name already exists, so reuse that group's id.
                    foreach (DataRow row in this.tdb.GetTagGroups(SessionSettings.GroupId).Rows)
                    {
                        if (string.Compare((string)row["groupName"], tagGroup, true) == 0)
                        {
                            groupId = System.Convert.ToInt32(row["tagGroupId"]);
                            break;
                        }
                    }
                }
            }
            return groupId;
        }

        /// <summary>
        /// Each check overwrites the previous message, so only the last failing one is shown: an
        /// empty tag name with group text "!a" reports the group error. The group text box is
        /// checked even when add-new is not selected.
        /// </summary>
        private bool IsInputValid()
        {
            string errorMessage = string.Empty;
            if (this.txtTagName.Text.Trim().Length == 0)
            {
                errorMessage = "Error: Tag Name cannot be empty";
            }
            if (this.txtTagName.Text.Trim().StartsWith("!"))
            {
                errorMessage = "Error: Tag Name cannot start with ! character";
            }
            if (this.txtTagGroup.Text.Trim().StartsWith("!"))
            {
                errorMessage = "Error: Group Name cannot start with ! character";
            }
            if (errorMessage.Length > 0)
            {
                this.notifyMsg.Text = errorMessage;
                this.notifyMsg.Visible = true;
                return false;
            }
            return true;
        }

        protected void btnReset_Click(object sender, System.EventArgs e)
        {
            // Redirecting to the current URL ends this response and starts a fresh GET, so view
            // state, TagId included, is discarded.
            base.Page.Response.Redirect(base.Page.Request.Url.ToString(), true);
        }

        protected void btnDelete_Click(object sender, System.EventArgs e)
        {
            this.tdb.DeleteTagById(this.TagId);
            this.btnReset_Click(sender, e);
        }

        /// <summary>
        /// A negative UpdateTag result is reported as a name clash and the postback is kept. A
        /// group inserted by AddNewGroup before that failure stays in place.
        /// </summary>
        protected void btnSave_Click(object sender, System.EventArgs e)
        {
            if (!this.IsInputValid())
            {
                return;
            }
            int groupId = this.AddNewGroup();
            int updateResult = this.tdb.UpdateTag(SessionSettings.GroupId, groupId, this.TagId, this.txtTagName.Text.Trim(), txtDescription.Text.Trim());
            if (updateResult < 0)
            {
                this.notifyMsg.Text = "Error: Another Tag with the same name exists";
                this.notifyMsg.Visible = true;
                return;
            }
            this.btnReset_Click(sender, e);
        }

        /// <summary>
        /// Handlers are wired before base.OnInit raises Init, so Page_Init creates tdb before
        /// PreRender or a click handler uses it.
        /// </summary>
        protected override void OnInit(System.EventArgs e)
        {
            this.InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Init += new System.EventHandler(this.Page_Init);
            this.PreRender += new System.EventHandler(this.Page_PreRender);
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
        }
    }
}
