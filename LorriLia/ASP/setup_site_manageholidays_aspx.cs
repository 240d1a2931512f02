#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// setup_site_manageholidays_aspx class.
    /// </summary>
    public class setup_site_manageholidays_aspx : global::LorriLia.Setup.Site.ManageHolidays, global::System.Web.SessionState.IRequiresSessionState, global::System.Web.IHttpHandler {
        
        private static bool __initialized;
        
        private static object __stringResource;
        
        private static object __fileDependencies;
        
        // A control of the markup that the code-behind does not declare.
        protected global::LorriLia.Component.Web.UI.OcSmallButton btnCancel;
        
        public setup_site_manageholidays_aspx() {
            this.AppRelativeVirtualPath = "~/Setup/Site/ManageHolidays.aspx";
            if (!__initialized) {
                string[] dependencies = new string[] {
                    "~/Setup/Site/ManageHolidays.aspx",
                    "~/Setup/Settings/menus.ascx",
                    "~/Setup/master/Setting.master",
                    "~/UserControl/FloMenu.ascx",
                    "~/UserControl/Framework/Buttonbar.ascx",
                    "~/UserControl/Notify.ascx"
                };
                __fileDependencies = this.GetWrappedFileDependencies(dependencies);
                __initialized = true;
            }
        }
        
        /// <summary>
        /// profile control.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        private global::ASP.usercontrol_flomenu_ascx __BuildControlflo() {
            global::ASP.usercontrol_flomenu_ascx menu = new global::ASP.usercontrol_flomenu_ascx();
            flo = menu;
            menu.InitializeAsUserControl(this.Page);
            menu.ID = "flo";
            return menu;
        }
        
        private global::ASP.usercontrol_notify_ascx __BuildControlnotifyMsg() {
            global::ASP.usercontrol_notify_ascx notify = new global::ASP.usercontrol_notify_ascx();
            notifyMsg = notify;
            notify.InitializeAsUserControl(this.Page);
            notify.ID = "notifyMsg";
            return notify;
        }
        
        private global::LorriLia.Component.Web.UI.OCCombobox __BuildControlddlSelectedYear() {
            global::LorriLia.Component.Web.UI.OCCombobox yearList = new global::LorriLia.Component.Web.UI.OCCombobox();
            ddlSelectedYear = yearList;
            yearList.TemplateControl = this;
            yearList.ApplyStyleSheetSkin(this);
            yearList.ID = "ddlSelectedYear";
            yearList.AutoPostBack = true;
            return yearList;
        }
        
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControlSetDefaultLabelCell() {
            global::System.Web.UI.HtmlControls.HtmlTableCell cell = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor parser = cell;
            parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("<label>Set default holidays for:</label>\r\n                        "));
            return cell;
        }
        
        private global::LorriLia.Component.Web.UI.OCCombobox __BuildControlddlCountry() {
            global::LorriLia.Component.Web.UI.OCCombobox countryList = new global::LorriLia.Component.Web.UI.OCCombobox();
            ddlCountry = countryList;
            countryList.ApplyStyleSheetSkin(this);
            countryList.ID = "ddlCountry";
            countryList.AutoPostBack = false;
            return countryList;
        }
        
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControlCountryCell() {
            global::System.Web.UI.HtmlControls.HtmlTableCell cell = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            cell.ColSpan = 2;
            global::System.Web.UI.IParserAccessor parser = cell;
            parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            "));
            parser.AddParsedSubObject(__BuildControlddlCountry());
            parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            return cell;
        }
        
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControlSpacerCell() {
            global::System.Web.UI.HtmlControls.HtmlTableCell cell = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor parser = cell;
            parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            \r\n                        "));
            return cell;
        }
        
        private global::LorriLia.Component.Web.UI.OcSmallButton __BuildControlbtnset() {
            global::LorriLia.Component.Web.UI.OcSmallButton button = new global::LorriLia.Component.Web.UI.OcSmallButton();
            btnset = button;
            button.ApplyStyleSheetSkin(this);
            button.ID = "btnset";
            button.CommandName = "SetCountryAndSetDate";
            button.EnableViewState = false;
            button.Icon.PrimaryIconUrl = "~/images/icons/Small/Set.png";
            button.Text = "Set";
            button.Command += new global::System.Web.UI.WebControls.CommandEventHandler(btnCommand);
            return button;
        }
        
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControlSetButtonCell() {
            global::System.Web.UI.HtmlControls.HtmlTableCell cell = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor parser = cell;
            parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            "));
            parser.AddParsedSubObject(__BuildControlbtnset());
            parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            return cell;
        }
        
        private void __BuildControlSetDefaultCells(global::System.Web.UI.HtmlControls.HtmlTableCellCollection cells) {
            cells.Add(__BuildControlSetDefaultLabelCell());
            cells.Add(__BuildControlCountryCell());
            cells.Add(__BuildControlSpacerCell());
            cells.Add(__BuildControlSetButtonCell());
        }
        
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControlSetDefaultRow() {
            global::System.Web.UI.HtmlControls.HtmlTableRow row = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            __BuildControlSetDefaultCells(row.Cells);
            return row;
        }
        
        private void __BuildControlSetDefaultRows(global::System.Web.UI.HtmlControls.HtmlTableRowCollection rows) {
            rows.Add(__BuildControlSetDefaultRow());
        }
        
        private global::System.Web.UI.HtmlControls.HtmlTable __BuildControltblSetDefault() {
            global::System.Web.UI.HtmlControls.HtmlTable table = new global::System.Web.UI.HtmlControls.HtmlTable();
            tblSetDefault = table;
            table.TemplateControl = this;
            global::System.Web.UI.IAttributeAccessor attributes = table;
            attributes.SetAttribute("class", "boxBorder");
            table.ID = "tblSetDefault";
            __BuildControlSetDefaultRows(table.Rows);
            return table;
        }
        
        private global::LorriLia.Component.Web.UI.OcSmallButton __BuildControlbtnAddHoliday() {
            // The code-behind's add button (its Click opens the holiday editor for the chosen year).
            global::LorriLia.Component.Web.UI.OcSmallButton button = new global::LorriLia.Component.Web.UI.OcSmallButton();
            btnAddHoliday = button;
            button.TemplateControl = this;
            button.ApplyStyleSheetSkin(this);
            button.ID = "btnAddHoliday";
            button.EnableViewState = false;
            button.Icon.PrimaryIconUrl = "~/images/icons/Small/add.png";
            button.Text = "Add Holiday";
            return button;
        }
        
        private global::System.Web.UI.WebControls.Label __BuildControlDateLabel() {
            global::System.Web.UI.WebControls.Label label = new global::System.Web.UI.WebControls.Label();
            label.TemplateControl = this;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblDate";
            return label;
        }
        
        private void __BuildControlDateTemplate(global::System.Web.UI.Control container) {
            global::System.Web.UI.IParserAccessor parser = container;
            parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    "));
            parser.AddParsedSubObject(__BuildControlDateLabel());
            parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
        }
        
        private global::Telerik.Web.UI.GridTemplateColumn __BuildControlDateColumn() {
            global::Telerik.Web.UI.GridTemplateColumn column = new global::Telerik.Web.UI.GridTemplateColumn();
            column.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(__BuildControlDateTemplate), null);
            column.ItemStyle.CssClass = "vAlignTop";
            column.HeaderText = "Date";
            return column;
        }
        
        private global::System.Web.UI.WebControls.Label __BuildControlNameLabel() {
            global::System.Web.UI.WebControls.Label label = new global::System.Web.UI.WebControls.Label();
            label.TemplateControl = this;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblName";
            return label;
        }
        
        private void __BuildControlNameTemplate(global::System.Web.UI.Control container) {
            global::System.Web.UI.IParserAccessor parser = container;
            parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    "));
            parser.AddParsedSubObject(__BuildControlNameLabel());
            parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
        }
        
        private global::Telerik.Web.UI.GridTemplateColumn __BuildControlNameColumn() {
            global::Telerik.Web.UI.GridTemplateColumn column = new global::Telerik.Web.UI.GridTemplateColumn();
            column.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(__BuildControlNameTemplate), null);
            column.ItemStyle.CssClass = "vAlignTop";
            column.HeaderText = "Name";
            return column;
        }
        
        private global::System.Web.UI.WebControls.HyperLink __BuildControlEditLink() {
            global::System.Web.UI.WebControls.HyperLink link = new global::System.Web.UI.WebControls.HyperLink();
            link.TemplateControl = this;
            link.ApplyStyleSheetSkin(this);
            link.ID = "hypEdit";
            link.ToolTip = "Edit";
            return link;
        }
        
        private global::System.Web.UI.WebControls.ImageButton __BuildControlDeleteButton() {
            global::System.Web.UI.WebControls.ImageButton button = new global::System.Web.UI.WebControls.ImageButton();
            button.TemplateControl = this;
            button.ApplyStyleSheetSkin(this);
            button.ID = "btnDelete";
            button.ToolTip = "Delete";
            return button;
        }
        
        private void __BuildControlActionsTemplate(global::System.Web.UI.Control container) {
            global::System.Web.UI.IParserAccessor parser = container;
            parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    "));
            parser.AddParsedSubObject(__BuildControlEditLink());
            parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    "));
            parser.AddParsedSubObject(__BuildControlDeleteButton());
            parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
        }
        
        private global::Telerik.Web.UI.GridTemplateColumn __BuildControlActionsColumn() {
            global::Telerik.Web.UI.GridTemplateColumn column = new global::Telerik.Web.UI.GridTemplateColumn();
            column.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(__BuildControlActionsTemplate), null);
            column.ItemStyle.CssClass = "vAlignTop";
            column.HeaderText = "Actions";
            return column;
        }
        
        private void __BuildControlHolidayColumns(global::Telerik.Web.UI.GridColumnCollection columns) {
            columns.Add(__BuildControlDateColumn());
            columns.Add(__BuildControlNameColumn());
            columns.Add(__BuildControlActionsColumn());
        }
        
        private void __BuildControlMasterTableView(global::Telerik.Web.UI.GridTableView tableView) {
            __BuildControlHolidayColumns(tableView.Columns);
        }
        
        private global::LorriLia.Component.Web.UI.OCGrid __BuildControlgvHolidays() {
            global::LorriLia.Component.Web.UI.OCGrid grid = new global::LorriLia.Component.Web.UI.OCGrid();
            gvHolidays = grid;
            grid.TemplateControl = this;
            grid.ApplyStyleSheetSkin(this);
            grid.ID = "gvHolidays";
            grid.Visible = true;
            __BuildControlMasterTableView(grid.MasterTableView);
            return grid;
        }
        
        private global::LorriLia.Component.Web.UI.OcSmallButton __BuildControlbtnCancel() {
            global::LorriLia.Component.Web.UI.OcSmallButton button = new global::LorriLia.Component.Web.UI.OcSmallButton();
            btnCancel = button;
            button.TemplateControl = this;
            button.ApplyStyleSheetSkin(this);
            button.ID = "btnCancel";
            button.CommandName = "Cancel";
            button.EnableViewState = false;
            button.Icon.PrimaryIconUrl = "~/images/icons/Small/cancel.png";
            button.Text = "Cancel";
            button.Command += new global::System.Web.UI.WebControls.CommandEventHandler(btnCommand);
            return button;
        }
        
        private void __BuildControlcontHome(global::System.Web.UI.Control container) {
            global::System.Web.UI.IParserAccessor parser = container;
            parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    <tr>\r\n        <td colspan=\"2\" align=\"left\">\r\n            "));
            parser.AddParsedSubObject(__BuildControlflo());
            parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td>\r\n            "));
            parser.AddParsedSubObject(__BuildControlnotifyMsg());
            parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 259, true));
            parser.AddParsedSubObject(__BuildControlddlSelectedYear());
            parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    </h6>\r\n                    \r\n                </div>\r\n               \r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n                "));
            parser.AddParsedSubObject(__BuildControltblSetDefault());
            parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td style=\"padding: 15px 0 5px 0\">\r\n                    "));
            parser.AddParsedSubObject(__BuildControlbtnAddHoliday());
            parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                </td>\r\n        </tr>\r\n        <tr>\r\n            <td style=\"width: 550px;\">\r\n                "));
            parser.AddParsedSubObject(__BuildControlgvHolidays());
            parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n                "));
            parser.AddParsedSubObject(__BuildControlbtnCancel());
            parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n"));
        }
        
        private void __BuildControlTree(setup_site_manageholidays_aspx page) {
            // The code-behind works with the Setting master (its heading and buttons).
            page.MasterPageFile = "~/Setup/master/Setting.master";
            page.EnableEventValidation = false;
            this.InitializeCulture();
            this.AddContentTemplate("detailContent", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(__BuildControlcontHome)));
            global::System.Web.UI.IParserAccessor parser = page;
            parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
        }
        
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(__stringResource, 0);
            __BuildControlTree(this);
            this.AddWrappedFileDependencies(__fileDependencies);
        }
        
        public override int GetTypeHashCode() {
            return -1076619962;
        }
    }
}
#pragma warning restore 1591
