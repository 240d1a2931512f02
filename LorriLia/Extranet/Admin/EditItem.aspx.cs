using System;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.BusinessLayer.Extranet;
using LorriLia.BusinessLayer.Extranet.Utility;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.Component.Web.UI;
using LorriLia.CustomControl.UI.TabCtrl;
using LorriLia.DBLayer.Extranet;
using LorriLia.General;
using LorriLia.Utils;
using ApplicationType = LorriLia.BusinessLayer.Framework.Constants.ApplicationType;

namespace LorriLia.Extranet.Admin
{
    /// <summary>
    /// Edits a shared extranet item: its name, whether it is active and shown, the details its
    /// feature's admin control holds, and who may open it. Written from what the compiled page
    /// wires to it; the item comes from id, as the share links give it.
    /// </summary>
    public class EditItem : OCPage
    {
        protected HtmlHead head;
        protected HtmlForm ocform;
        protected OCScriptManager ScriptManager1;
        protected Menus menuup;
        protected OcButton SaveEdits;
        protected OcButton hypCancel;
        protected Localize loc21, Localize1, loc23, loc24, loc25, loc26, loc27, loc28;
        protected TextBox tbItemName;
        protected Label lblAppName;
        protected Label lblFeature;
        protected CheckBox cbActive;
        protected CheckBox cbShow;
        protected Label lbItemLink;
        protected Panel phDetails;
        protected DropDownList ddlPublicSecure;
        protected DropDownList ddlAllSelected;
        protected PlaceHolder phUsers;
        protected HtmlTableRow trSelectedUsers;
        protected ocTabCtrl OcTabCtrl1;

        protected OCResources ocr;
        private ItemInfo _item;
        private AdminBase _details;
        private Users _users;

        /// <summary>The permission the two lists choose: public, every portal user, or the users checked below.</summary>
        public static ItemPermission GetPermission(bool isPublic, bool selectedUsersOnly)
        {
            if (isPublic)
                return ItemPermission.Public;
            return selectedUsersOnly ? ItemPermission.SelectedExtranetUsers : ItemPermission.AllExtranetUsers;
        }

        protected override void OnInit(EventArgs e)
        {
            Init += Page_Init;
            Load += Page_Load;
            SaveEdits.Click += SaveEdits_Click;
            base.OnInit(e);
        }

        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            int itemId = OcQueryString.Request(Page, "id", Constants.NotAvailable);
            ExtranetDb db = new ExtranetDb();
            _item = db.GetExtranetItem(itemId, SessionSettings.GroupId);
            FeatureInfo feature = db.GetExtranetFeature(_item.FeatureId);

            _details = (AdminBase)LoadControl(feature.AdminControl);
            _details.ID = "detailsControl";
            _details.ControlMode = ControlMode.Edit;
            _details.IsEditable = true;
            _details.Argument = feature.Argument;
            phDetails.Controls.Add(_details);

            _users = (Users)LoadControl("~/Extranet/Admin/Users.ascx");
            _users.ItemId = _item.ItemId;
            phUsers.Controls.Add(_users);

            ddlPublicSecure.Items.Clear();
            ddlPublicSecure.Items.Add(new ListItem(ocr["Public"], "0"));
            ddlPublicSecure.Items.Add(new ListItem(ocr["Secured"], "1"));
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            menuup.Select(1);
            if (!IsPostBack)
            {
                tbItemName.Text = _item.ItemName;
                lblAppName.Text = _item.AppName;
                lblFeature.Text = _item.FeatureName;
                cbActive.Checked = _item.Active;
                cbShow.Checked = _item.Show;
                ddlPublicSecure.SelectedValue = _item.Permissions.IsPublic ? "0" : "1";
                ddlAllSelected.SelectedValue = _item.Permissions.Count > 0 ? "1" : "0";
                _details.LoadData(_item.ItemDetailXml);
            }
            trSelectedUsers.Visible = ddlPublicSecure.SelectedValue == "1" && ddlAllSelected.SelectedValue == "1";
            lbItemLink.Text = Urls.MapExtranetFeatureItemUrl(_item.ItemId, SessionSettings.GroupId,
                (int)MetaConstants.GetMetaEntityFromApplicationType((ApplicationType)_item.AppId), false);
        }

        protected void SaveEdits_Click(object sender, EventArgs e)
        {
            ItemPermission permission = GetPermission(ddlPublicSecure.SelectedValue == "0", ddlAllSelected.SelectedValue == "1");
            _item.ItemName = tbItemName.Text.Trim();
            _item.Active = cbActive.Checked;
            _item.Show = cbShow.Checked;
            _item.ItemDetailXml = _details.GetXml(_item.FeatureId, _item.FeatureName);
            _item.Permissions = new PermissionItemCollection { ItemPermission = permission };
            new ExtranetDb().UpdateExtranetItem(_item);
            if (permission == ItemPermission.SelectedExtranetUsers)
                _users.Save(_item.ItemId);
            Response.Redirect(hypCancel.NavigateUrl);
        }
    }
}
