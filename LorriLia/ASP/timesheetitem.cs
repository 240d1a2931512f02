namespace ASP {
    /// <summary>
    /// The compiled ~/te/timesheet/timesheetitem.ascx, written in the form of the expense item
    /// control (te_expense_expenseitem_ascx.cs): one timesheet row as a repeater over the period's days. The header holds the
    /// customer:project (cmbParent) and task (cmbChild) combos, the payroll combo (rowPayroll,
    /// ddlPay) and the three custom field cells (rowCustom_N, custom_NCtrl); each day is a cell
    /// (tdTEitem) with its details panel (teDet); the footer holds the row total (cellRowTotal).
    /// </summary>
    public class timesheetitem : global::LorriLia.TE.Timesheet.TimesheetItem {
        public timesheetitem() {
            this.AppRelativeVirtualPath = "~/te/timesheet/timesheetitem.ascx";
        }

        protected override bool SupportAutoEvents {
            get { return false; }
        }

        private System.Web.UI.DataBoundLiteralControl @__BuildControlParentItem() {
            System.Web.UI.DataBoundLiteralControl literal = new System.Web.UI.DataBoundLiteralControl(3, 2);
            literal.TemplateControl = this;
            literal.SetStaticString(0, "\r\n<ul>\r\n<li class=\"col1\">");
            literal.SetStaticString(1, "</li>\r\n<li class=\"col2\">");
            literal.SetStaticString(2, "</li>\r\n</ul>\r\n");
            literal.DataBinding += new System.EventHandler(this.@__DataBindParentItem);
            return literal;
        }

        public void @__DataBindParentItem(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl literal = (System.Web.UI.DataBoundLiteralControl)sender;
            Telerik.Web.UI.RadComboBoxItem container = (Telerik.Web.UI.RadComboBoxItem)literal.BindingContainer;
            literal.SetDataBoundString(0, System.Convert.ToString(System.Web.UI.DataBinder.Eval(container, "Text"), System.Globalization.CultureInfo.CurrentCulture));
            literal.SetDataBoundString(1, System.Convert.ToString(System.Web.UI.DataBinder.Eval(container, "Attributes['Project']"), System.Globalization.CultureInfo.CurrentCulture));
        }

        private void @__BuildParentItemTemplate(System.Web.UI.Control @__ctrl) {
            ((System.Web.UI.IParserAccessor)@__ctrl).AddParsedSubObject(this.@__BuildControlParentItem());
        }

        private LorriLia.Component.Web.UI.OCCombobox @__BuildCombo(string id) {
            LorriLia.Component.Web.UI.OCCombobox combo = new LorriLia.Component.Web.UI.OCCombobox();
            combo.TemplateControl = this;
            combo.ApplyStyleSheetSkin(this.Page);
            combo.ID = id;
            return combo;
        }

        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildCell(string id, System.Web.UI.Control child) {
            System.Web.UI.HtmlControls.HtmlTableCell cell = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            cell.TemplateControl = this;
            ((System.Web.UI.IAttributeAccessor)cell).SetAttribute("class", "gray11 vAlignTop");
            if (id != null) cell.ID = id;
            ((System.Web.UI.IParserAccessor)cell).AddParsedSubObject(child);
            return cell;
        }

        private void @__BuildHeaderTemplate(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor parser = @__ctrl;
            LorriLia.Component.Web.UI.OCCombobox parent = this.@__BuildCombo("cmbParent");
            parent.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildParentItemTemplate));
            parent.HighlightTemplatedItems = true;
            parent.EnableLoadOnDemand = true;
            parent.OnClientSelectedIndexChanged = "OnClientSelectedIndexChanged";
            parent.OnClientItemsRequesting = "OnClientParentItemsRequesting";
            LorriLia.Component.Web.UI.OCCombobox child = this.@__BuildCombo("cmbChild");
            child.EnableLoadOnDemand = true;
            child.OnClientItemsRequesting = "OnClientChildItemsRequesting";
            System.Web.UI.HtmlControls.HtmlTableCell combos = this.@__BuildCell(null, parent);
            ((System.Web.UI.IParserAccessor)combos).AddParsedSubObject(child);
            parser.AddParsedSubObject(combos);
            parser.AddParsedSubObject(this.@__BuildCell("rowPayroll", this.@__BuildCombo("ddlPay")));
            for (int i = 1; i <= 3; i++) {
                global::ASP.usercontrol_customusercontrol_ascx custom = new global::ASP.usercontrol_customusercontrol_ascx();
                custom.InitializeAsUserControl(this.Page);
                custom.ID = string.Format("custom_{0}Ctrl", i);
                parser.AddParsedSubObject(this.@__BuildCell(string.Format("rowCustom_{0}", i), custom));
            }
        }

        private void @__BuildItemTemplate(System.Web.UI.Control @__ctrl) {
            global::ASP.usercontrol_te_cssdetailspanel_ascx details = new global::ASP.usercontrol_te_cssdetailspanel_ascx();
            details.InitializeAsUserControl(this.Page);
            details.ID = "teDet";
            System.Web.UI.HtmlControls.HtmlTableCell cell = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            cell.TemplateControl = this;
            ((System.Web.UI.IAttributeAccessor)cell).SetAttribute("style", "white-space: nowrap");
            cell.ID = "tdTEitem";
            ((System.Web.UI.IParserAccessor)cell).AddParsedSubObject(details);
            ((System.Web.UI.IParserAccessor)@__ctrl).AddParsedSubObject(cell);
        }

        private void @__BuildFooterTemplate(System.Web.UI.Control @__ctrl) {
            System.Web.UI.DataBoundLiteralControl literal = new System.Web.UI.DataBoundLiteralControl(2, 1);
            literal.SetStaticString(0, "<span id='subtotalR");
            literal.SetStaticString(1, "' class=\"clear-m1 vAlignTop\"></span>");
            literal.DataBinding += new System.EventHandler(this.@__DataBindRowTotal);
            System.Web.UI.HtmlControls.HtmlTableCell cell = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            cell.TemplateControl = this;
            ((System.Web.UI.IAttributeAccessor)cell).SetAttribute("class", "light-s1 vAlignTop");
            ((System.Web.UI.IAttributeAccessor)cell).SetAttribute("style", "text-align: right;");
            cell.ID = "cellRowTotal";
            ((System.Web.UI.IParserAccessor)cell).AddParsedSubObject(literal);
            ((System.Web.UI.IParserAccessor)@__ctrl).AddParsedSubObject(cell);
        }

        public void @__DataBindRowTotal(object sender, System.EventArgs e) {
            ((System.Web.UI.DataBoundLiteralControl)sender).SetDataBoundString(0, System.Convert.ToString(this.rowNumber, System.Globalization.CultureInfo.CurrentCulture));
        }

        private System.Web.UI.WebControls.Repeater @__BuildControlrpt() {
            System.Web.UI.WebControls.Repeater repeater = new System.Web.UI.WebControls.Repeater();
            this.rpt = repeater;
            repeater.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildHeaderTemplate));
            repeater.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildItemTemplate));
            repeater.FooterTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildFooterTemplate));
            repeater.ID = "rpt";
            repeater.EnableViewState = false;
            return repeater;
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            ((System.Web.UI.IParserAccessor)this).AddParsedSubObject(this.@__BuildControlrpt());
        }
    }
}
