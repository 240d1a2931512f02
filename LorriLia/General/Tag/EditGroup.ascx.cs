/*
 * Lets a user either move a set of tags into one group or rename one group, depending on which of
 * two view-state flags the host sets. TagIds, TagGroupId and both flags live in view state so they
 * survive the postback that runs btnSave_Click. Page_PreRender rebuilds the group combo box and
 * shows only the input matching the flags. A successful save redirects to the same URL to reset
 * the control.
 */
using LorriLia.DBLayer.Framework;
using System;
using System.Collections.Generic;
using System.Data;
using LorriLia.Utils;
using LorriLia.Component.Web.UI;

namespace LorriLia.General.Tag
{
    public class EditGroup : System.Web.UI.UserControl
    {
        private TagDB tdb = null;
        private OCResources ocr;
        protected LorriLia.UserControl.Notify notifyMsg;
        protected System.Web.UI.WebControls.Literal lit11;
        protected OCCombobox cmbGroups1;
        protected System.Web.UI.WebControls.TextBox txtGroupName;
        protected OcButton btnSave;
        protected OcButton btnReset;

        /// <summary>
        /// Ids of the tags to move. It is null until a caller sets it and is passed as-is to
        /// UpdateTagGroupId.
        /// </summary>
        public List<int> TagIds
        {
            get
            {
                return (List<int>)this.ViewState["tagIds"];
            }
            set
            {
                this.ViewState["tagIds"] = value;
            }
        }

        public int TagEditMode
        {
            get
            {
                return (this.ViewState["tagEditMode"] == null) ? Constants.NotAvailable : (int)this.ViewState["tagEditMode"];
            }
            set
            {
                this.ViewState["tagEditMode"] = value;
            }
        }

        /// <summary>
        /// Id of the group renamed in GroupNameEdit mode; Constants.NotAvailable when unset.
        /// </summary>
        public int TagGroupId
        {
            get
            {
                return (this.ViewState["tagGroupId"] == null) ? Constants.NotAvailable : (int)this.ViewState["tagGroupId"];
            }
            set
            {
                this.ViewState["tagGroupId"] = value;
            }
        }

        /// <summary>
        /// Move mode flag, false when unset. btnSave_Click checks it before GroupNameEdit, so
        /// moving wins when both are true.
        /// </summary>
        public bool TagGroupEdit
        {
            get
            {
                return this.ViewState["tagGroupEdit"] != null && (bool)this.ViewState["tagGroupEdit"];
            }
            set
            {
                this.ViewState["tagGroupEdit"] = value;
            }
        }

        public bool GroupNameEdit
        {
            get
            {
                return this.ViewState["groupNameEdit"] != null && (bool)this.ViewState["groupNameEdit"];
            }
            set
            {
                this.ViewState["groupNameEdit"] = value;
            }
        }
        
        protected void Page_Init(object sender, System.EventArgs e)
        {
            this.ocr = new OCResources();
            this.tdb = new TagDB();
        }

        protected void Page_Load(object sender, System.EventArgs e)
        {
        }

        protected void Page_PreRender(object sender, System.EventArgs e)
        {
            this.PopulateTagGroup();
            this.txtGroupName.Visible = this.GroupNameEdit;
            this.cmbGroups1.Visible = this.TagGroupEdit;
        }

        /// <summary>
        /// Index 0 is a blank item (value -1) and real groups follow, skipping those named "!" or
        /// "!!". So a SelectedIndex above 0 always means an existing group.
        /// </summary>
        protected void PopulateTagGroup()
        {
            this.cmbGroups1.Items.Clear();
            this.cmbGroups1.Items.Add(new Telerik.Web.UI.RadComboBoxItem(string.Empty, "-1"));
            foreach (DataRow row in this.tdb.GetTagGroups(SessionSettings.GroupId).Rows)
            {
                if ((string)row["groupName"] != "!" && (string)row["groupName"] != "!!")
                {
                    this.cmbGroups1.Items.Add(new Telerik.Web.UI.RadComboBoxItem((string)row["groupName"], row["tagGroupId"].ToString()));
                }
            }
        }

        protected void btnReset_Click(object sender, System.EventArgs e)
        {
            base.Page.Response.Redirect(base.Page.Request.Url.ToString(), true);
        }

        /// <summary>
        /// n holds the resulting group id, and any negative value is reported as a duplicate name.
        /// With neither flag set, n stays 0 and the control simply redirects.
        /// </summary>
        protected void btnSave_Click(object sender, System.EventArgs e)
        {
            int n = 0;
            string groupName = string.Empty;
            if (this.TagGroupEdit)
            {
                // A listed group is used by id. Otherwise text typed into the combo box is
                // inserted as a new group, and with neither the save is refused.
                if (this.cmbGroups1.SelectedIndex > 0)
                {
                    n = System.Convert.ToInt32(this.cmbGroups1.SelectedValue);
                }
                else if (this.cmbGroups1.Text.Trim() != string.Empty)
                {
                    groupName = this.cmbGroups1.Text.Trim();
                    // A negative id here means the name already exists; it is checked before
                    // the tags are moved.
                    n = this.tdb.InsertTagGroup(SessionSettings.GroupId, groupName);
                }
                else
                {
                    this.notifyMsg.Text = "Error: Please select or enter Tag Group";
                    this.notifyMsg.Visible = true;
                    return;
                }
                // A negative id moves no tags and reaches the duplicate-name error below.
                if (n >= 0)
                    this.tdb.UpdateTagGroupId(this.TagIds, n);
            }
            else if (this.GroupNameEdit)
            {
                groupName = this.txtGroupName.Text.Trim();
                // Renames the group in TagGroupId to the trimmed text; a negative result falls
                // through to the duplicate-name error.
                n = this.tdb.UpdateTagGroupName(SessionSettings.GroupId, this.TagGroupId, groupName);
            }
            if (n < 0)
            {
                this.notifyMsg.Text = "Error: Another Tag Group with the same name exists";
                this.notifyMsg.Visible = true;
                return;
            }
            this.btnReset_Click(sender, e);
        }

        /// <summary>
        /// Wiring before base.OnInit lets Page_Init create tdb before any other handler runs.
        /// </summary>
        protected override void OnInit(System.EventArgs e)
        {
            this.InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Init += new System.EventHandler(this.Page_Init);
            this.Load += new System.EventHandler(this.Page_Load);
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            this.PreRender += new System.EventHandler(this.Page_PreRender);
        }
    }
}
