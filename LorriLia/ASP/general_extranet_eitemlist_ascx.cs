namespace ASP {
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using global::Telerik.Web.UI;

    /// <remarks>The compiled markup of /General/Extranet/eItemList.ascx: the notice, the share-with filter
    /// row (this module's items or all), the share button, the grid of shared items (select box and item
    /// id, active mark, name link or label, owner, created time, edit link) and the activate, deactivate,
    /// remove-share and cancel buttons.</remarks>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class general_extranet_eitemlist_ascx : global::LorriLia.General.Extranet.eItemList {

        public general_extranet_eitemlist_ascx() {
            this.AppRelativeVirtualPath = "~/General/Extranet/eItemList.ascx";
        }

        protected override bool SupportAutoEvents {
            get { return false; }
        }

        private static object Item(Control c) {
            return ((IDataItemContainer)c.NamingContainer).DataItem;
        }

        private void __BuildSelect(Control c) {
            c.Controls.Add(new CheckBox() { ID = "cbSelect" });
            var hdnItemId = new HiddenField() { ID = "hdnItemId" };
            hdnItemId.DataBinding += (s, e) => hdnItemId.Value = System.Convert.ToString(DataBinder.Eval(Item(hdnItemId), "ItemId"));
            c.Controls.Add(hdnItemId);
        }

        private void __BuildName(Control c) {
            var divActive = new HtmlGenericControl("div") { ID = "divActive", InnerHtml = "<i class=\"icon-oc-check\"></i>" };
            divActive.Attributes["style"] = "float:right";
            c.Controls.Add(divActive);
            c.Controls.Add(new HyperLink() { ID = "hlName" });
            c.Controls.Add(new Label() { ID = "lbName", Visible = false });
        }

        private void __BuildCreated(Control c) {
            var text = new Literal();
            text.DataBinding += (s, e) => text.Text = this.GetCreatedTime(DataBinder.Eval(Item(text), "CreatedDate"));
            c.Controls.Add(text);
        }

        private void __BuildEdit(Control c) {
            c.Controls.Add(new HyperLink() { ID = "lnkEdit" });
        }

        private global::LorriLia.Component.Web.UI.OcButton Button(string id, string text) {
            var b = new global::LorriLia.Component.Web.UI.OcButton() { ID = id, Text = text };
            b.ApplyStyleSheetSkin(this.Page);
            return b;
        }

        private void __BuildControlTree(general_extranet_eitemlist_ascx __ctrl) {
            IParserAccessor p = __ctrl;
            var notify = new global::ASP.usercontrol_notify_ascx();
            notify.InitializeAsUserControl(this.Page);
            notify.ID = "notifyMsg";
            notify.Visible = false;
            this.notifyMsg = notify;
            p.AddParsedSubObject(notify);
            this.ZenreNoResource1 = new global::LorriLia.CustomControl.ZenreNoResource() { ID = "ZenreNoResource1" };
            this.ZenreNoResource1.ApplyStyleSheetSkin(this.Page);
            p.AddParsedSubObject(this.ZenreNoResource1);
            var table = new HtmlTable() { Width = "100%" };
            this.trFilter = new HtmlTableRow() { ID = "trFilter" };
            var cell = new HtmlTableCell();
            cell.Controls.Add(new LiteralControl("Share With: "));
            this.rbAppSpecific = new global::LorriLia.Component.Web.UI.OCRadButton() { ID = "rbAppSpecific", Text = "Shared Items", GroupName = "ShareWith", ToggleType = ButtonToggleType.Radio, ButtonType = RadButtonType.ToggleButton, AutoPostBack = true };
            this.rbAll = new global::LorriLia.Component.Web.UI.OCRadButton() { ID = "rbAll", Text = "All", GroupName = "ShareWith", ToggleType = ButtonToggleType.Radio, ButtonType = RadButtonType.ToggleButton, AutoPostBack = true };
            this.rbAll.CheckedChanged += this.rbAppSpecific_CheckedChanged;
            cell.Controls.Add(this.rbAppSpecific);
            cell.Controls.Add(this.rbAll);
            this.trFilter.Cells.Add(cell);
            table.Rows.Add(this.trFilter);
            var row = new HtmlTableRow();
            cell = new HtmlTableCell();
            this.hypShare = this.Button("hypShare", "New Share");
            this.hypShare.ButtonType = RadButtonType.LinkButton;
            cell.Controls.Add(this.hypShare);
            row.Cells.Add(cell);
            table.Rows.Add(row);
            p.AddParsedSubObject(table);
            this.grdItems = new global::LorriLia.Component.Web.UI.OCGrid() { ID = "grdItems", AutoGenerateColumns = false, AllowPaging = true, PageSize = 20 };
            this.grdItems.ApplyStyleSheetSkin(this.Page);
            GridColumnCollection cols = this.grdItems.MasterTableView.Columns;
            cols.Add(new GridTemplateColumn() { ItemTemplate = new CompiledTemplateBuilder(this.__BuildSelect) });
            cols.Add(new GridTemplateColumn() { HeaderText = "Name", ItemTemplate = new CompiledTemplateBuilder(this.__BuildName) });
            cols.Add(new GridBoundColumn() { HeaderText = "Application", DataField = "AppName" });
            cols.Add(new GridBoundColumn() { HeaderText = "Created By", DataField = "UserName" });
            cols.Add(new GridTemplateColumn() { HeaderText = "Created", ItemTemplate = new CompiledTemplateBuilder(this.__BuildCreated) });
            cols.Add(new GridTemplateColumn() { ItemTemplate = new CompiledTemplateBuilder(this.__BuildEdit) });
            p.AddParsedSubObject(this.grdItems);
            var bar = new HtmlGenericControl("div");
            bar.Attributes["class"] = "buttonBar";
            this.btnActivate = this.Button("btnActivate", "Activate");
            this.btnDeactivate = this.Button("btnDeactivate", "Deactivate");
            this.btnRemoveShare = this.Button("btnRemoveShare", "Remove Share");
            this.hypCancel = new HyperLink() { ID = "hypCancel", Text = "Cancel", Visible = false };
            foreach (Control child in new Control[] { this.btnActivate, this.btnDeactivate, this.btnRemoveShare, this.hypCancel }) bar.Controls.Add(child);
            p.AddParsedSubObject(bar);
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
