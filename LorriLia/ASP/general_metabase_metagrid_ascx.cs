namespace ASP {
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;

    /// <remarks>The compiled markup of /General/Metabase/Metagrid.ascx (its markup stands in
    /// LorriLia/General/Metabase/metagrid.ascx): export bar, bulk action table, notice and the grid.
    /// The markup leaves AutoEventWireup on, so Page_Init/Page_Load are wired by name.</remarks>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class general_metabase_metagrid_ascx : global::LorriLia.General.Metabase.Metagrid {

        public general_metabase_metagrid_ascx() {
            this.AppRelativeVirtualPath = "~/General/Metabase/Metagrid.ascx";
        }

        private static OCCombobox Combo(string id, params string[] textValues) {
            var c = new OCCombobox() { ID = id };
            for (int i = 0; i + 1 < textValues.Length; i += 2) c.Items.Add(new global::Telerik.Web.UI.RadComboBoxItem(textValues[i], textValues[i + 1]));
            return c;
        }

        private static HtmlTableRow Row(params Control[] cells) {
            var row = new HtmlTableRow();
            foreach (Control c in cells) { var cell = new HtmlTableCell(); cell.Controls.Add(c); row.Cells.Add(cell); }
            return row;
        }

        private static Control Group(params Control[] controls) {
            var ph = new PlaceHolder();
            foreach (Control c in controls) ph.Controls.Add(c);
            return ph;
        }

        private void __BuildControlTree(general_metabase_metagrid_ascx __ctrl) {
            IParserAccessor p = __ctrl;
            this.RadScriptBlock1 = new OCScriptBlock() { ID = "RadScriptBlock1" };
            p.AddParsedSubObject(this.RadScriptBlock1);
            this.litTime = new Literal() { ID = "litTime" };
            p.AddParsedSubObject(this.litTime);

            this.divExport = new HtmlGenericControl("div") { ID = "divExport", Visible = false };
            this.divExport.Attributes["style"] = "display: block; padding: 5px 0 10px 0; color: #2a6ca3; font-size: 11px; position: relative;";
            this.exportLab = new Label() { ID = "exportLab", Text = "Export To:" };
            this.RadExportCombo = Combo("RadExportCombo", "MS Excel", "EXCEL", "ExcelML", "EXCELML", "MS Word", "WORD", "Adobe PDF", "PDF", "CSV", "CSV");
            this.RadViewCombo = Combo("RadViewCombo", "Current Page", "currentview", "All Pages", "completedata");
            this.exportBtn = new LinkButton() { ID = "exportBtn" };
            this.exportBtn.Command += new CommandEventHandler(this.exportBtn_Command);
            foreach (Control c in new Control[] { exportLab, new LiteralControl("&nbsp;"), RadExportCombo, new LiteralControl("&nbsp;"), RadViewCombo, new LiteralControl("&nbsp;"), exportBtn })
                this.divExport.Controls.Add(c);
            p.AddParsedSubObject(this.divExport);

            this.lnkShowAdm = new LinkButton() { ID = "lnkShowAdm", Visible = false, CssClass = "rfdLoginControl" };
            this.lnkShowAdm.Click += new System.EventHandler(this.lnkShowAdm_Click);
            this.lnkShowAdm.Controls.Add(new HtmlImage() { ID = "imgShowAdm" });
            this.lnkShowAdm.Controls.Add(new Label() { ID = "lblShowAdm" });
            p.AddParsedSubObject(this.lnkShowAdm);

            this.lblResult = new Label() { ID = "lblResult" };
            this.lblResult.Font.Bold = true;
            this.trResultMsg = Row(this.lblResult);
            this.trResultMsg.ID = "trResultMsg";
            this.Localize1 = new Localize() { ID = "Localize1", Text = "Check All" };
            this.chkCheckAll = new CheckBox() { ID = "chkCheckAll" };
            this.chkCheckAll.Attributes["onclick"] = "Checked(this);";
            this.loc2 = new Localize() { ID = "loc2", Text = "Delete" };
            this.lnkBulkDelete = new LinkButton() { ID = "lnkBulkDelete", Text = "Delete Checked", CssClass = "rfdLoginControl" };
            this.lnkBulkDelete.Click += new System.EventHandler(this.lnkBulkDelete_Click);
            this.lblSeparatorDelete = new Label() { ID = "lblSeparatorDelete", Text = "&nbsp;|&nbsp;" };
            this.lnkBulkAllDelete = new LinkButton() { ID = "lnkBulkAllDelete", Text = "Delete All", CssClass = "rfdLoginControl" };
            this.lnkBulkAllDelete.Click += new System.EventHandler(this.lnkBulkAllDelete_Click);
            this.loc3 = new Localize() { ID = "loc3", Text = "Reassign:" };
            this.ddlBulkReassign = new OCCombobox() { ID = "ddlBulkReassign" };
            this.lnkBulkReassignGo = new LinkButton() { ID = "lnkBulkReassignGo", Text = "Reassign Checked", CssClass = "rfdLoginControl" };
            this.lnkBulkReassignGo.Click += new System.EventHandler(this.lnkBulkReassignGo_Click);
            this.lblSeparatorReassign = new Label() { ID = "lblSeparatorReassign", Text = "&nbsp;|&nbsp;" };
            this.lnkBulkAllReassign = new LinkButton() { ID = "lnkBulkAllReassign", Text = "Reassign All", CssClass = "rfdLoginControl" };
            this.lnkBulkAllReassign.Click += new System.EventHandler(this.lnkBulkAllReassign_Click);
            this.cmbTagAddRemove = Combo("cmbTagAddRemove", "Add", "1", "Remove", "2");
            this.cmbTagAddRemove.Width = Unit.Pixel(80);
            this.cmbTags = new OCCombobox() { ID = "cmbTags", EmptyMessage = "Choose tag" };
            this.LinkButton1 = new LinkButton() { ID = "LinkButton1", Text = "Apply on checked", CssClass = "rfdLoginControl" };
            this.LinkButton1.Click += new System.EventHandler(this.lnkBulkAssignTagChecked_Click);
            this.Label1 = new Label() { ID = "Label1", Text = "&nbsp;|&nbsp;" };
            this.LinkButton2 = new LinkButton() { ID = "LinkButton2", Text = "Apply on all", CssClass = "rfdLoginControl" };
            this.LinkButton2.Click += new System.EventHandler(this.lnkBulkAssignTagAll_Click);
            var box = new HtmlTable() { CellSpacing = 2, CellPadding = 4 };
            box.Attributes["class"] = "boxBorder rfdTable";
            box.Rows.Add(this.trResultMsg);
            box.Rows.Add(Row(Group(this.Localize1, new LiteralControl(":")), this.chkCheckAll));
            box.Rows.Add(Row(Group(this.loc2, new LiteralControl(":")), Group(this.lnkBulkDelete, this.lblSeparatorDelete, this.lnkBulkAllDelete)));
            box.Rows.Add(Row(this.loc3, Group(this.ddlBulkReassign, this.lnkBulkReassignGo, this.lblSeparatorReassign, this.lnkBulkAllReassign,
                this.cmbTagAddRemove, this.cmbTags, this.LinkButton1, this.Label1, this.LinkButton2)));
            this.tblBulk = new HtmlTable() { ID = "tblBulk", CellSpacing = 0, CellPadding = 0 };
            this.tblBulk.Style.Add("margin-top", "10px");
            this.tblBulk.Rows.Add(Row(box));
            var outer = new HtmlTable();
            outer.Style.Add("float", "right");
            outer.Rows.Add(Row(this.lnkShowAdm));
            outer.Rows.Add(Row(this.tblBulk));
            p.AddParsedSubObject(outer);

            var notify = new global::ASP.usercontrol_notify_ascx();
            notify.InitializeAsUserControl(this.Page);
            notify.ID = "notifyError";
            this.notifyError = notify;
            p.AddParsedSubObject(notify);

            this.grdMeta = new OCGrid() { ID = "grdMeta" };
            this.grdMeta.ApplyStyleSheetSkin(this.Page);
            this.grdMeta.ItemCreated += new global::Telerik.Web.UI.GridItemEventHandler(this.grdMeta_ItemCreated);
            this.grdMeta.ItemDataBound += new global::Telerik.Web.UI.GridItemEventHandler(this.OnMetaListItemDataBound);
            this.grdMeta.PageIndexChanged += new global::Telerik.Web.UI.GridPageChangedEventHandler(this.grdMeta_PageIndexChanged);
            this.grdMeta.ItemCommand += new global::Telerik.Web.UI.GridCommandEventHandler(this.grdMeta_ItemCommand);
            this.grdMeta.MasterTableView.CommandItemDisplay = global::Telerik.Web.UI.GridCommandItemDisplay.Bottom;
            this.grdMeta.MasterTableView.CommandItemTemplate = new CompiledTemplateBuilder(c => c.Controls.Add(new PlaceHolder() { ID = "PlaceHolder1" }));
            this.grdMeta.ClientSettings.Selecting.AllowRowSelect = true;
            p.AddParsedSubObject(this.grdMeta);
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
