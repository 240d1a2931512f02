/*
 * Renders an organization's tags in a Telerik grid. Users can filter the grid by tag group, add
 * and edit tags, rename or delete a group, and delete or regroup the tags they check. In select
 * mode it instead ticks the tags already attached to the record named by Mqs and saves the checked
 * set back to that record. Page_Init fills allOrgTags and the group filter before any postback
 * handler runs, and every bulk action keeps only checked ids found in that list. The stored group
 * names "!" and "!!" are markers that the filter shows as the system and ungrouped names and that
 * the edit combos leave out.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using LorriLia.Component.Web.UI;
using LorriLia.BusinessLayer.Framework;
using System.Collections.Generic;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.Utils;
using LorriLia.DBLayer.Framework;
using Telerik.Web.UI;
using Constants = LorriLia.Utils.Constants;

namespace LorriLia.General.Tag
{
    public class ManageTags : System.Web.UI.UserControl
    {
        protected EditGroup editGroup;
        protected LorriLia.UserControl.Notify notify;
        /// <summary>
        /// Tags already attached to the current record. It is filled only in Page_PreRender when
        /// IsSelectTag is set, and IsPresent reads it.
        /// </summary>
        List<TagInfo> tInfos;
        /// <summary>
        /// The organization's tags, fetched by LoadGridValues. It is the grid's data source and the
        /// list that IsOrganizationTag checks ids against, so each handler sees the list as it was
        /// loaded in Page_Init unless something reloads it.
        /// </summary>
        List<TagInfo> allOrgTags;
        private TagDB tdb;
        private OCResources ocr;
        protected OCCodeBlock codeBlock1;
        protected OcButton btnBack;
        protected Label lblParentDtls;
        protected OcButton lnkDeleteChecked;
        protected OcButton lnkUngroupTags;
        protected OcButton btnUpdate;
        protected OcButton lnkModifyTagGroup;
        protected HtmlGenericControl lit21;
        protected OCCombobox ddlGroupFilter;
        protected LinkButton lnkGroupEdit;
        protected LinkButton lnkGroupDelete;
        protected OCGrid grdTags;
        protected OcButton lnkDeleteChecked1;
        protected OcButton lnkUngroupTags1;
        protected OcButton btnUpdate1;
        protected OcButton lnkModifyTagGroup1;
        protected OCWindow RadWindowManager1;

        /// <summary>
        /// Identifies the entity type (Me) and record (PrimaryKey) this control works on. It must
        /// be set before Load, because the back URL, the button text and the tag lookups read it.
        /// </summary>
        public MetaQueryString Mqs
        {
            get;
            set;
        }
        /// <summary>
        /// When true, Page_PreRender switches the control into select mode for assigning tags to
        /// the record.
        /// </summary>
        public bool IsSelectTag
        {
            get;
            set;
        }
        /// <summary>
        /// Optional text. Page_Load shows it after "for " in lblParentDtls when it is not empty.
        /// </summary>
        public string ParentDetails;

        /// <summary>
        /// Runs on every request, wired by InitializeComponent. It loads data here rather than in
        /// Load so that allOrgTags is ready for the click and grid handlers that follow.
        /// Edit/delete links, the notice and the window are hidden each time, and individual
        /// handlers turn them back on.
        /// </summary>
        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            tdb = new TagDB();
            lnkGroupEdit.Text = "<i class=\"icon-oc-edit ImageButtonIcon\"></i>";
            lnkGroupDelete.Text = "<i class=\"icon-oc-delete ImageButtonIcon\"></i>";
            // Builds a client confirm from the localized message, so a click on delete-group posts
            // back only if the user accepts.
            lnkGroupDelete.Attributes.Add("onclick", OCConvert.ToJavascriptConfirmString(ocr["This Tag Group will be removed and all association with the Tag Group will changed to Ungrouped. Proceed?"]));
            lnkDeleteChecked.SetConfirmAlert(ocr["All Checked Tags will be removed. Proceed?"]);
            lnkDeleteChecked1.SetConfirmAlert(ocr["All Checked Tags will be removed. Proceed?"]);

            // LoadValues fills allOrgTags for all groups and appends the group filter items.
            LoadValues();
            lnkGroupEdit.Visible = false;
            lnkGroupDelete.Visible = false;
            notify.Visible = false;
            // The edit-group window stays closed unless lnkGroupEdit_Click or
            // lnkModifyTagGroup_Click reopens it during this request.
            RadWindowManager1.VisibleOnPageLoad = false;
        }
        private string GetIconUrl(string image)
        {
            return OCImage.SvgPath(SessionSettings.Skin, image);
        }
        protected void Page_Load(object sender, EventArgs e)
        {
            // With paging off, grdTags.Items holds every bound row, so the checked-row loops below
            // see all listed tags rather than one page.
            grdTags.AllowPaging = false;
            var settings = grdTags.MasterTableView.CommandItemSettings;
            settings.AddNewRecordImageUrl = GetIconUrl("oc-add.svg");
            settings.AddNewRecordText = ocr["Add New Tag"];
            settings.RefreshImageUrl = GetIconUrl("oc-refresh.svg");
            settings.RefreshText = ocr["Refresh"];
            // A PrimaryKey of -1 means there is no single record. Back then goes to the decrypted
            // backUrl query value if present, or else to the entity's list URL. Otherwise it goes
            // to the record's read URL.
            if (Mqs.PrimaryKey == -1)
            {
                if (!string.IsNullOrEmpty(Request.QueryString["backUrl"]))
                {
                    btnBack.NavigateUrl = OCSecurity.DecryptUrlSafeString(Request.QueryString["backUrl"].ToString());
                }
                else
                {
                    btnBack.NavigateUrl = ocr.AppPath(Mqs.ToString(MetaConstants.GetListUrl(Mqs.Me)));
                }
            }
            else
            {
                btnBack.NavigateUrl = ocr.AppPath(Mqs.ToString(MetaConstants.GetReadUrl(Mqs.Me)));
            }
            if (!string.IsNullOrEmpty(ParentDetails))
            {
                lblParentDtls.Text = "for " + ParentDetails;
            }
            // Without the OperationsTag permission the grid's command bar, with Add New Tag and
            // Refresh, is hidden.
            if (!SessionSettings.IsAllowed(AccessFunction.OperationsTag))
            {
                grdTags.MasterTableView.CommandItemDisplay = GridCommandItemDisplay.None;
            }
        }

        /// <summary>
        /// Only fetches the list. Binding is left to BindGrid or to NeedDataSource. The index is
        /// passed straight to the query as the group filter.
        /// </summary>
        protected void LoadGridValues(int index)
        {
            allOrgTags = tdb.GetTagsForOrganization(SessionSettings.GroupId, index);
        }

        protected void BindGrid(int index)
        {
            LoadGridValues(index);
            grdTags.DataSource = allOrgTags;
            grdTags.DataBind();
        }

        /// <summary>
        /// Appends to the filter rather than replacing it, so a caller reloading the list must
        /// clear it first, as lnkGroupDelete_Click does. The first entry, valued "-1", stands for
        /// all groups, and each group row follows with tagGroupId as its value.
        /// </summary>
        protected void LoadFilter()
        {
            ddlGroupFilter.Items.Add(new RadComboBoxItem(ocr["-- All Tag Groups --"], "-1"));
            tdb = new TagDB();
            foreach (DataRow drows in tdb.GetTagGroups(SessionSettings.GroupId).Rows)
            {
                string name;
                switch ((string)drows["groupName"])
                {
                    case "!":
                        name = TagInfo.SystemGroupName;
                        break;
                    case "!!":
                        name = TagInfo.UngroupedName;
                        break;
                    default:
                        name = (string)drows["groupName"];
                        break;
                }
                ddlGroupFilter.Items.Add(new RadComboBoxItem(name, drows["tagGroupId"].ToString()));
            }
        }

        protected void LoadValues()
        {
            LoadGridValues(Constants.NotAvailable);
            LoadFilter();
        }

        /// <summary>
        /// Returns false only when the id matches a tag in allOrgTags flagged as a system-group
        /// tag. Ids that are not in the list return true. The argument must be a boxed int because
        /// of the direct cast.
        /// </summary>
        protected bool IsVisible(object oId)
        {
            int tagId = (int)oId;
            foreach (TagInfo tagInfo in allOrgTags)
            {
                if (tagInfo.TagId == tagId && tagInfo.IsSystemGroup)
                {
                    return false;
                }
            }
            return true;
        }

        protected string GetEditIcon()
        {
            return "<i class=\"icon-oc-edit ImgIcon\"></i>";
        }

        /// <summary>
        /// Edit and delete links appear only for a real user group. They stay hidden for the all
        /// entry and for the system and ungrouped groups, which the code identifies by display
        /// name. The grid is then rebound using the selected value as the group filter.
        /// </summary>
        protected void ddlGroupFilter_SelectedIndexChanged(object sender, RadComboBoxSelectedIndexChangedEventArgs e)
        {
            int selVal = Convert.ToInt32(ddlGroupFilter.SelectedValue);
            string selName = ddlGroupFilter.SelectedItem.Text;

            if (selVal != Constants.NotAvailable && 
                selName != TagInfo.SystemGroupName && 
                selName != TagInfo.UngroupedName)
            {
                lnkGroupEdit.Visible = true;
                lnkGroupDelete.Visible = true;
            }
            else
            {
                lnkGroupEdit.Visible = false;
                lnkGroupDelete.Visible = false;
            }

            BindGrid(selVal);
        }

        /// <summary>
        /// Deletes the selected filter group, then rebinds the grid unfiltered and rebuilds the
        /// filter from scratch. The Clear call is needed because LoadFilter only appends; without
        /// it the options would be listed twice.
        /// </summary>
        protected void lnkGroupDelete_Click(object sender, EventArgs e)
        {
            int tagGrpId = Convert.ToInt32(ddlGroupFilter.SelectedValue);
            tdb.DeleteTagGroup(SessionSettings.GroupId, tagGrpId);
            ddlGroupFilter.Items.Clear();
            BindGrid(Constants.NotAvailable);
            lnkGroupEdit.Visible = false;
            lnkGroupDelete.Visible = false;
            // load the group filter again
            LoadFilter();
        }

        /// <summary>
        /// Requires the permission and at least one checked row. Only ids found in allOrgTags are
        /// deleted. The grid is then rebound unfiltered and the filter selection is cleared and set
        /// back to its first entry, the all-groups item.
        /// </summary>
        protected void lnkDeleteChecked_Click(object sender, EventArgs e)
        {
            if (SessionSettings.IsAllowed(AccessFunction.OperationsTag) && IsAnyBoxChecked())
            {
                foreach (GridDataItem item in grdTags.Items)
                {
                    HiddenField hdnTagId = (HiddenField)item.FindControl("hdnTagId");

                    if (item.Selected == true)
                    {
                        int tagId = Convert.ToInt32(hdnTagId.Value);
                        if (IsOrganizationTag(tagId))
                        {
                            tdb.DeleteTagById(tagId);
                        }
                    }
                }
                BindGrid(Constants.NotAvailable);
                ddlGroupFilter.SelectedIndex = -1;
                ddlGroupFilter.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Opens the edit window in group-name mode (GroupNameEdit true, TagGroupEdit false) for
        /// the group selected in the filter.
        /// </summary>
        protected void lnkGroupEdit_Click(object sender, EventArgs e)
        {
            editGroup.TagGroupId = Convert.ToInt32(ddlGroupFilter.SelectedValue);
            editGroup.TagGroupEdit = false;
            editGroup.GroupNameEdit = true;
            RadWindowManager1.VisibleOnPageLoad = true;
        }

        /// <summary>
        /// Passes the checked organization tag ids to editGroup with TagEditMode 2 and
        /// group-assignment mode, then opens the window. Nothing happens beyond the notice when no
        /// row is checked.
        /// </summary>
        protected void lnkModifyTagGroup_Click(object sender, EventArgs e)
        {
            if (IsAnyBoxChecked())
            {
                editGroup.TagEditMode = 2;
                List<int> checkedTagIds = new List<int>();
                foreach (GridDataItem item in grdTags.Items)
                {
                    HiddenField hdnTagId = (HiddenField)item.FindControl("hdnTagId");

                    if (item.Selected == true)
                    {
                        int tagId = Convert.ToInt32(hdnTagId.Value);
                        if (IsOrganizationTag(tagId))
                        {
                            checkedTagIds.Add(tagId);
                        }
                    }
                }
                editGroup.TagIds = checkedTagIds;
                editGroup.TagGroupEdit = true;
                editGroup.GroupNameEdit = false;
                RadWindowManager1.VisibleOnPageLoad = true;
            }
        }

        /// <summary>
        /// Moves the checked tags into the "!!" group. InsertTagGroup returns that group's id
        /// whether it is newly created or already exists. The redirect to the same URL, with
        /// endResponse true, reloads the page so the grid and filter show the new grouping.
        /// </summary>
        protected void lnkUngroupTags_Click(object sender, EventArgs e)
        {
            if (IsAnyBoxChecked())
            {
                List<int> checkedTagIds = new List<int>();
                foreach (GridDataItem item in grdTags.Items)
                {
                    HiddenField hdnTagId = (HiddenField)item.FindControl("hdnTagId");

                    if (item.Selected == true)
                    {
                        int tagId = Convert.ToInt32(hdnTagId.Value);
                        if (IsOrganizationTag(tagId))
                        {
                            checkedTagIds.Add(tagId);
                        }
                    }
                }

                int tagGrpId = InsertTagGroup("!!");
                tdb.UpdateTagGroupId(checkedTagIds, tagGrpId);
                Page.Response.Redirect(Page.Request.Url.ToString(), true);
            }
        }

        /// <summary>
        /// A linear scan of allOrgTags. A null list or an unknown id gives false, so ids posted
        /// from rows outside the loaded list are ignored.
        /// </summary>
        private bool IsOrganizationTag(int tagId)
        {
            if (allOrgTags == null)
            {
                return false;
            }
            foreach (TagInfo tagInfo in allOrgTags)
            {
                if (tagInfo.TagId == tagId)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Also has a side effect: when no row is selected it shows the notify control with an
        /// error before returning false.
        /// </summary>
        protected bool IsAnyBoxChecked()
        {
            foreach (GridDataItem item in grdTags.Items)
            {
                if (item.Selected == true)
                {
                    return true;
                }
            }
            notify.Visible = true;
            notify.Text = ocr["Error: Please select the tag"];
            return false;
        }

        /// <summary>
        /// The insert form carries five tag rows, and each InsertTags call handles one set of
        /// combo/name/description controls. Rows with a blank name are skipped. The list is
        /// reloaded afterwards so the grid's next data request includes the new tags.
        /// </summary>
        protected void grdTags_InsertCommand(object source, GridCommandEventArgs e)
        {
            InsertTags(e, "cmbGroups", "txtTag", "txtDesc");
            InsertTags(e, "OCCombobox1", "TextBox1", "TextBox2");
            InsertTags(e, "OCCombobox2", "TextBox3", "TextBox4");
            InsertTags(e, "OCCombobox3", "TextBox5", "TextBox6");
            InsertTags(e, "OCCombobox4", "TextBox7", "TextBox8");
            LoadGridValues(Constants.NotAvailable);
        }

        /// <summary>
        /// result starts at 0, so a blank name never reports an error, and a group is only looked
        /// up or created when a name is given. Constants.NotAvailable is passed as the tag id for a
        /// new tag. A negative result is shown as a duplicate-name error in the shared lblMsg and
        /// cancels the insert, leaving the form open.
        /// </summary>
        private void InsertTags(GridCommandEventArgs e, string comboId, string tagId, string descId)
        {
            GridEditableItem editedItem = e.Item as GridEditableItem;
            OCCombobox ddlTagGroup = (OCCombobox)editedItem.FindControl(comboId);
            TextBox txtTagName = (TextBox)editedItem.FindControl(tagId);
            TextBox txtDesc = (TextBox)editedItem.FindControl(descId);
            Label lblMsg = (Label)editedItem.FindControl("lblMsg");

            string tagName = txtTagName.Text.Trim();
            string tagDesc = txtDesc.Text.Trim();

            int result = 0;
            if (tagName != string.Empty)
            {
                int tagGrpId = AddNewGroup(ddlTagGroup);
                result = tdb.UpdateTag(SessionSettings.GroupId, tagGrpId, Constants.NotAvailable, tagName, tagDesc);
            }

            if (result < 0)
            {
                lblMsg.Text = ocr["Error: Another Tag with the same name exists"];
                lblMsg.Visible = true;
                e.Canceled = true;
            }
        }

        /// <summary>
        /// Validator handlers are attached each time an edit or insert item is created, since
        /// server-side event wiring is not kept between postbacks. Both validators share one
        /// handler. For ordinary rows, the per-row edit button is hidden from users without the
        /// permission.
        /// </summary>
        protected void grdTags_ItemCreated(object sender, GridItemEventArgs e)
        {
            if (e.Item is GridEditableItem && e.Item.IsInEditMode)
            {
                GridEditableItem item = e.Item as GridEditableItem;
                CustomValidator CustomValidator1 = (CustomValidator)item.FindControl("CustomValidator1");
                CustomValidator CustomValidator2 = (CustomValidator)item.FindControl("CustomValidator2"); 
                CustomValidator1.ServerValidate += new ServerValidateEventHandler(CustomValidator1_ServerValidate);
                CustomValidator2.ServerValidate += new ServerValidateEventHandler(CustomValidator1_ServerValidate);
            }
            else if (e.Item.ItemType == GridItemType.Item || e.Item.ItemType == GridItemType.AlternatingItem)
            {
                if (!SessionSettings.IsAllowed(AccessFunction.OperationsTag))
                {
                    LinkButton btnEdit = (LinkButton)e.Item.FindControl("btnEdit");
                    btnEdit.Visible = false;
                }
            }
        }

        /// <summary>
        /// Rejects any value starting with "!", so names typed by users cannot take the "!" and
        /// "!!" marker forms. Other values keep the validator's default result.
        /// </summary>
        private void CustomValidator1_ServerValidate(object source, ServerValidateEventArgs args)
        {
            if (args.Value.StartsWith("!"))
            {
                args.IsValid = false;
            }
        }

        /// <summary>
        /// An index above 0 picks an existing group, because index 0 is the blank "-1" entry that
        /// PopulateTagGroup adds. Otherwise typed text names a new group; for example, typing
        /// "Sales" with nothing selected calls InsertTagGroup("Sales"). Blank text falls back to
        /// "!!", the ungrouped group.
        /// </summary>
        protected int AddNewGroup(OCCombobox ddlTagGroup)
        {
            int grpId = -1;
            if (ddlTagGroup.SelectedIndex > 0)
            {
                grpId = Convert.ToInt32(ddlTagGroup.SelectedValue);
            }
            else
            {
                string grpName = "!!";
                if (ddlTagGroup.Text.Trim() != string.Empty)
                {
                    grpName = ddlTagGroup.Text.Trim();
                }
                grpId = InsertTagGroup(grpName);
            }
            return grpId;
        }

        /// <summary>
        /// A negative id from the insert is treated as an existing name. The existing id is found
        /// with a case-insensitive comparison, so "sales" matches "Sales". If no row matches, the
        /// negative id is returned unchanged.
        /// </summary>
        private int InsertTagGroup(string grpName)
        {
            int grpId = tdb.InsertTagGroup(SessionSettings.GroupId, grpName);
            if (grpId < 0)
            {
                // The name already exists, so reuse that group's id.
                foreach (DataRow drows in tdb.GetTagGroups(SessionSettings.GroupId).Rows)
                {
                    if (string.Compare((string)drows["groupName"], grpName, true) == 0)
                    {
                        grpId = Convert.ToInt32(drows["tagGroupId"]);
                        break;
                    }
                }
            }
            return grpId;
        }

        /// <summary>
        /// The tag id comes from lblEditTagId, which grdTags_ItemDataBound fills when the edit form
        /// is bound. The list is reloaded only on success. A negative result keeps the form open
        /// with the duplicate-name message.
        /// </summary>
        protected void grdTags_UpdateCommand(object source, GridCommandEventArgs e)
        {
            GridEditableItem editedItem = e.Item as GridEditableItem;
            OCCombobox ddlTagGroup = (OCCombobox)editedItem.FindControl("cmbGroups");
            TextBox txtTagName = (TextBox)editedItem.FindControl("txtTag");
            TextBox txtDesc = (TextBox)editedItem.FindControl("txtDesc");
            Label lblMsg = (Label)editedItem.FindControl("lblMsg");
            Label lblEditTagId = (Label)editedItem.FindControl("lblEditTagId");

            int tagGrpId = AddNewGroup(ddlTagGroup);
            string tagName = txtTagName.Text.Trim();
            string tagDesc = txtDesc.Text.Trim();

            int result = tdb.UpdateTag(SessionSettings.GroupId, tagGrpId, Convert.ToInt32(lblEditTagId.Text), tagName, tagDesc);
            if (result < 0)
            {
                lblMsg.Text = ocr["Error: Another Tag with the same name exists"];
                lblMsg.Visible = true;
                e.Canceled = true;
            }
            else
                LoadGridValues(Constants.NotAvailable);
        }

        /// <summary>
        /// For the insert form, which is bound to a GridInsertionObject, the four extra rows are
        /// shown and each of their combos is filled. For editing an existing tag, the bound TagInfo
        /// is used below to prefill the fields.
        /// </summary>
        protected void grdTags_ItemDataBound(object sender, GridItemEventArgs e)
        {
            if (e.Item is GridEditableItem)
            {
                // manipulate the edit form
                if (e.Item.IsInEditMode)
                {
                    TagInfo tag = null;
                    GridEditableItem item1 = (GridEditableItem)e.Item;

                    if (!(e.Item.DataItem is GridInsertionObject))
                    {
                        tag = (TagInfo)e.Item.DataItem;
                    }
                    else
                    {
                        HtmlTableRow trTag = (HtmlTableRow)item1.FindControl("trTag1");
                        trTag.Visible = true;
                        trTag = (HtmlTableRow)item1.FindControl("trTag2"); trTag.Visible = true;
                        trTag = (HtmlTableRow)item1.FindControl("trTag3"); trTag.Visible = true;
                        trTag = (HtmlTableRow)item1.FindControl("trTag4"); trTag.Visible = true;
                        OCCombobox cmbGroup1 = (OCCombobox)item1.FindControl("OCCombobox1");
                        PopulateTagGroup(cmbGroup1);
                        OCCombobox cmbGroup2 = (OCCombobox)item1.FindControl("OCCombobox2");
                        PopulateTagGroup(cmbGroup2);
                        OCCombobox cmbGroup3 = (OCCombobox)item1.FindControl("OCCombobox3");
                        PopulateTagGroup(cmbGroup3);
                        OCCombobox cmbGroup4 = (OCCombobox)item1.FindControl("OCCombobox4");
                        PopulateTagGroup(cmbGroup4);
                    }
                    // pre-loads values for combo group and other edit fields
                    OCCombobox ddlTagGroup = (OCCombobox)item1.FindControl("cmbGroups");
                    TextBox txtTagName = (TextBox)item1.FindControl("txtTag");
                    TextBox txtDesc = (TextBox)item1.FindControl("txtDesc");
                    Label lblEditTagId = (Label)item1.FindControl("lblEditTagId");

                    PopulateTagGroup(ddlTagGroup);
                    if (tag != null)
                    {
                        // A tag in the "!" or "!!" group has no matching entry here, because
                        // PopulateTagGroup leaves those groups out.
                        ddlTagGroup.SelectedValue = tag.TagGroupId.ToString();
                        txtTagName.Text = tag.TagName;
                        txtDesc.Text = tag.TagDescription;
                        lblEditTagId.Text = tag.TagId.ToString();
                    }
                }
            }
        }

        /// <summary>
        /// Clears before filling, so it can be called again on the same combo. The blank "-1" entry
        /// comes first, which makes AddNewGroup treat index 0 as "no existing group". Each call
        /// runs its own group query.
        /// </summary>
        protected void PopulateTagGroup(OCCombobox ddlTagGroup)
        {
            ddlTagGroup.Items.Clear();
            ddlTagGroup.Items.Add(new RadComboBoxItem(string.Empty, "-1"));
            foreach (DataRow drows in tdb.GetTagGroups(SessionSettings.GroupId).Rows)
            {
                if ((string)drows["groupName"] != "!" && (string)drows["groupName"] != "!!")
                {
                    ddlTagGroup.Items.Add(new RadComboBoxItem((string)drows["groupName"], drows["tagGroupId"].ToString()));
                }
            }
        }

        /// <summary>
        /// Hands the grid the list already fetched by LoadGridValues, without a new query.
        /// </summary>
        protected void grdTags_NeedDataSource(object sender, GridNeedDataSourceEventArgs e)
        {
            grdTags.DataSource = allOrgTags;
        }

        /// <summary>
        /// PreRender runs after the postback handlers, so in select mode each row's checked state
        /// is reset to whether the record already has that tag. The bulk delete/regroup buttons
        /// give way to Update buttons labelled with the entity name.
        /// </summary>
        protected void Page_PreRender(object sender, EventArgs e)
        {
            if (IsSelectTag)
            {
                btnUpdate.Visible = btnUpdate1.Visible = true;
                btnBack.Visible = true;
                lnkDeleteChecked.Visible = lnkDeleteChecked1.Visible = false;
                lnkModifyTagGroup.Visible = lnkModifyTagGroup1.Visible = false;
                lnkUngroupTags.Visible = lnkUngroupTags1.Visible = false;
                btnUpdate.Text = btnUpdate1.Text = "Update " + MetaConstants.GetMetaEntityName(Mqs.Me);
                tInfos = tdb.GetTagsForObject(MetaConstants.GetObjectTypeFromEntity(Mqs.Me), Mqs.PrimaryKey);

                foreach (GridDataItem item in grdTags.Items)
                {
                    HiddenField hdnTagId = (HiddenField)item.FindControl("hdnTagId");
                    item.Selected = IsPresent(Convert.ToInt32(hdnTagId.Value));
                }
            }
        }

        /// <summary>
        /// Relies on tInfos having been filled in Page_PreRender. It is a linear scan by tag id.
        /// </summary>
        private bool IsPresent(int id)
        {
            foreach (TagInfo tInfo in tInfos)
            {
                if (id == tInfo.TagId)
                {
                    return true;
                }
            }
            return false;
        }

        protected void btnCancel_Click(Object sender, EventArgs e)
        {
            Response.Redirect(Mqs.ResponseUrl);
        }

        /// <summary>
        /// Sends the complete set of checked organization tag ids for the record to
        /// UpdateAllTagObjects, together with the user and group, then returns to Mqs.ResponseUrl.
        /// An empty selection still sends an empty list.
        /// </summary>
        protected void btnUpdate_Click(Object sender, EventArgs e)
        {
            List<int> tagIds = new List<int>();
            foreach (GridDataItem item in grdTags.Items)
            {
                HiddenField hdnTagId = (HiddenField)item.FindControl("hdnTagId");
                if (item.Selected == true)
                {
                    int tagId = Convert.ToInt32(hdnTagId.Value);
                    if (IsOrganizationTag(tagId))
                    {
                        tagIds.Add(tagId);
                    }
                }
            }
            tdb.UpdateAllTagObjects(tagIds, MetaConstants.GetObjectTypeFromEntity(Mqs.Me), Mqs.PrimaryKey, SessionSettings.UserId, SessionSettings.GroupId);
            Response.Redirect(Mqs.ResponseUrl);
        }

        /// <summary>
        /// Handlers are wired before base.OnInit raises Init, which is what makes Page_Init run.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Init += new EventHandler(Page_Init);
            this.Load += new EventHandler(Page_Load);
            this.PreRender += new EventHandler(Page_PreRender);
            ddlGroupFilter.SelectedIndexChanged += new RadComboBoxSelectedIndexChangedEventHandler(ddlGroupFilter_SelectedIndexChanged);
            lnkGroupDelete.Click += new EventHandler(lnkGroupDelete_Click);
            lnkGroupEdit.Click += new EventHandler(lnkGroupEdit_Click);
            lnkDeleteChecked.Click += new EventHandler(lnkDeleteChecked_Click);
            lnkDeleteChecked1.Click += new EventHandler(lnkDeleteChecked_Click);
            lnkModifyTagGroup.Click += new EventHandler(lnkModifyTagGroup_Click);
            lnkModifyTagGroup1.Click += new EventHandler(lnkModifyTagGroup_Click);
            lnkUngroupTags.Click += new EventHandler(lnkUngroupTags_Click);
            lnkUngroupTags1.Click += new EventHandler(lnkUngroupTags_Click);
            grdTags.InsertCommand += new GridCommandEventHandler(grdTags_InsertCommand);
            grdTags.UpdateCommand += new GridCommandEventHandler(grdTags_UpdateCommand);
            grdTags.ItemDataBound += new GridItemEventHandler(grdTags_ItemDataBound);
            grdTags.NeedDataSource += new GridNeedDataSourceEventHandler(grdTags_NeedDataSource);
            grdTags.ItemCreated += new GridItemEventHandler(grdTags_ItemCreated);
            btnUpdate.Click += new EventHandler(btnUpdate_Click);
            btnUpdate1.Click += new EventHandler(btnUpdate_Click);
            btnBack.Click += new EventHandler(btnCancel_Click);
        }
    }
}
