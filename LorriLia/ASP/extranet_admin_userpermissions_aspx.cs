namespace ASP
{
    using System;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;
    using static global::ASP.ParsedContent;
    using static global::ASP.PortalContent;

    /// <summary>
    /// Page class for ~/Extranet/Admin/userPermissions.aspx (the pop-up of a user's access to the
    /// shared items, from the extranet user list), which no part holds: in the pop-up master, the
    /// grid of items (the markup LorriLia/Extranet/Admin/userPermissions.aspx: the access box, enabled and checked by the code-behind's rules,
    /// with the item's id, then the item, application and feature names), the not-found notice, and
    /// the save and cancel buttons.
    /// </summary>
    public class extranet_admin_userpermissions_aspx : global::LorriLia.Extranet.Admin.UserPermissions, System.Web.SessionState.IRequiresSessionState
    {
        public extranet_admin_userpermissions_aspx()
        {
            AppRelativeVirtualPath = "~/Extranet/Admin/userPermissions.aspx";
        }

        protected override bool SupportAutoEvents { get { return false; } }

        private void BuildAccess(Control container)
        {
            var cbItems = new CheckBox { ID = "cbItems" };
            cbItems.DataBinding += (s, e) =>
            {
                cbItems.Enabled = CheckBoxIsEnabled(Eval("Protection"));
                cbItems.Checked = CheckBoxIsChecked(Eval("ItemId"), Eval("UserId"), Eval("Protection"));
            };
            var itemId = new HiddenField { ID = "itemId" };
            itemId.DataBinding += (s, e) => itemId.Value = Convert.ToString(Eval("ItemId"));
            Add(container, cbItems, itemId);
        }

        private void BuildContent(Control container)
        {
            grdItems = new OCGrid { ID = "grdItems" };
            grdItems.MasterTableView.Columns.Add(Column(BuildAccess));
            foreach (string field in new[] { "ItemName", "AppName", "FeatureName" })
                grdItems.MasterTableView.Columns.Add(TextColumn(() => Convert.ToString(Eval(field))));
            notFound = Uc(this, new usercontrol_notfound_ascx(), "notFound");
            btnSave = new OcButton { ID = "btnSave", CommandName = "saveUserPermission" };
            hypCancel = new OcButton { ID = "hypCancel", AutoPostBack = false };
            tblCellActive = new HtmlTableCell { ID = "tblCellActive" };
            Add(tblCellActive, btnSave, "\r\n", hypCancel);
            var table = new HtmlTable();
            table.Rows.Add(Row(grdItems, notFound));
            table.Rows.Add(new HtmlTableRow { Cells = { tblCellActive } });
            Add(container, table);
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            MasterPageFile = "~/General/popup.master";
            InitializeCulture();
            AddContentTemplate("popupContent", new CompiledTemplateBuilder(BuildContent));
        }
    }
}
