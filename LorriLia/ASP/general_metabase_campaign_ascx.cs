/*
 * Builds the campaign list user control for "~/General/Metabase/Campaign.ascx". It adds a resource
 * control, an inline popup script and a div that holds a heading and a grid of campaigns.
 * FrameworkInitialize runs base initialization and then BuildControlTree, which adds children
 * through IParserAccessor.AddParsedSubObject; the order of those calls is the render order. Grid
 * columns read row fields such as name, status, sentUser, dateSent and lastOpenedDate. Template
 * controls get their text, visibility, links and command arguments in DataBinding handlers that
 * call Eval and inherited helpers. Builders store controls in inherited fields (ZenreNoResource1,
 * lit21, divCampaignHeader, grdCampaigns, divCampaign), so base-class code can reach them.
 */
#pragma warning disable 1591

using System;
using System.Globalization;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using LorriLia.Component.Web.UI;
using LorriLia.CustomControl;
using Telerik.Web.UI;
using WebControls = System.Web.UI.WebControls;

namespace ASP
{
    
    
    /// <summary>
    /// general_metabase_campaign_ascx 的控件类。
    /// </summary>
    public class general_metabase_campaign_ascx : global::LorriLia.General.Metabase.Campaign {

        /// <summary>
        /// Records the app-relative path of the markup this control stands for, so relative paths
        /// inside the control resolve against "~/General/Metabase/".
        /// </summary>
        public general_metabase_campaign_ascx() {
            AppRelativeVirtualPath = "~/General/Metabase/Campaign.ascx";
        }

        /// <summary>
        /// Returning false turns off name-based wiring of handlers such as Page_Load, so only
        /// handlers attached explicitly, as in the builders below, take part.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }

        /// <summary>
        /// The base initialization runs first, and only then is the child tree added, so this
        /// control is initialized before any child exists.
        /// </summary>
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            BuildControlTree(this);
        }

        /// <summary>
        /// The field is assigned before ID and skin are set, so it refers to the same instance the
        /// tree later holds. ApplyStyleSheetSkin applies the page theme's skin for this control
        /// type.
        /// </summary>
        private ZenreNoResource BuildWebResource() {
            ZenreNoResource resource = new ZenreNoResource();
            ZenreNoResource1 = resource;
            resource.ApplyStyleSheetSkin(Page);
            resource.ID = "ZenreNoResource1";
            resource.IsBasicFunctions = true;
            return resource;
        }

        /// <summary>
        /// The header text is raw HTML that the Literal emits unchanged, an h3 with inline styles
        /// that clear padding, border and margin.
        /// </summary>
        private WebControls.Literal BuildHeaderLiteral() {
            WebControls.Literal literal = new WebControls.Literal();
            lit21 = literal;
            literal.ID = "lit21";
            literal.Text = "\r\n                 <h3 style=\"padding:0px !important; border-bottom: 0 !important; margin-bottom: 0px;\">Campaigns</h3>\r\n            ";
            return literal;
        }

        /// <summary>
        /// Surrounds the header literal with static markup for an inner floated div; the three
        /// AddParsedSubObject calls must stay in this order to produce well-formed HTML.
        /// </summary>
        private HtmlGenericControl BuildHeaderDiv() {
            HtmlGenericControl div = new HtmlGenericControl("div");
            divCampaignHeader = div;
            div.ID = "divCampaignHeader";
            IParserAccessor parser = div;
            parser.AddParsedSubObject(new LiteralControl("\r\n        <div class=\"f-left p-l-4 p-b-4\">\r\n            "));
            parser.AddParsedSubObject(BuildHeaderLiteral());
            parser.AddParsedSubObject(new LiteralControl("\r\n        </div>\r\n    "));
            return div;
        }

        /// <summary>
        /// First column: bound to campaignId and set invisible, so it has no visible cell in the
        /// grid.
        /// </summary>
        private OCGridBoundColumn BuildIdColumn() {
            OCGridBoundColumn column = new OCGridBoundColumn();
            column.Visible = false;
            column.DataField = "campaignId";
            return column;
        }

        private DataBoundLiteralControl BuildNameLiteral() {
            // Two static strings and one data-bound slot render alternately as static 0, bound 0,
            // static 1. Here that is whitespace, the campaign name, whitespace. TemplateControl
            // links the literal to this control for binding.
            DataBoundLiteralControl literal = new DataBoundLiteralControl(2, 1);
            literal.TemplateControl = this;
            literal.SetStaticString(0, "\r\n                            ");
            literal.SetStaticString(1, "\r\n                            ");
            literal.DataBinding += __DataBind__control7;
            return literal;
        }

        /// <summary>
        /// Runs each time a row's name template binds. Eval reads "name" from the current data
        /// item, and Convert.ToString turns a null value into an empty string rather than throwing.
        /// </summary>
        public void __DataBind__control7(object sender, EventArgs e) {
            DataBoundLiteralControl literal = (DataBoundLiteralControl)sender;
            literal.SetDataBoundString(0, Convert.ToString(Eval("name"), CultureInfo.CurrentCulture));
        }

        private WebControls.Label BuildNewLabel() {
            WebControls.Label label = new WebControls.Label();
            label.TemplateControl = this;
            label.ApplyStyleSheetSkin(Page);
            label.ID = "lblNew";
            label.Text = "New";
            label.CssClass = "required";
            label.DataBinding += __DataBinding__control8;
            return label;
        }

        /// <summary>
        /// Decides per row whether the "New" marker shows, passing the row's dateSent to
        /// GetIsNewVisisble; the label is always created and only hidden.
        /// </summary>
        public void __DataBinding__control8(object sender, EventArgs e) {
            WebControls.Label label = (WebControls.Label)sender;
            label.Visible = GetIsNewVisisble(Eval("dateSent"));
        }

        /// <summary>
        /// Called once for each row instance of the Name column. It puts the name literal before
        /// the "New" label, so the marker follows the name.
        /// </summary>
        private void BuildNameTemplate(Control container) {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(BuildNameLiteral());
            parser.AddParsedSubObject(BuildNewLabel());
            parser.AddParsedSubObject(new LiteralControl("\r\n                        "));
        }

        /// <summary>
        /// The null second argument to CompiledBindableTemplateBuilder means no values are
        /// extracted from the template for two-way binding.
        /// </summary>
        private GridTemplateColumn BuildNameColumn() {
            GridTemplateColumn column = new GridTemplateColumn();
            column.ItemTemplate = new CompiledBindableTemplateBuilder(BuildNameTemplate, null);
            column.HeaderText = "Name";
            column.DataField = "name";
            return column;
        }

        /// <summary>
        /// Status cells are centered both ways and the header is centered horizontally, unlike the
        /// other bound columns.
        /// </summary>
        private OCGridBoundColumn BuildStatusColumn() {
            OCGridBoundColumn column = new OCGridBoundColumn();
            column.HeaderText = "Status";
            column.DataField = "status";
            column.ItemStyle.VerticalAlign = WebControls.VerticalAlign.Middle;
            column.HeaderStyle.HorizontalAlign = WebControls.HorizontalAlign.Center;
            column.ItemStyle.HorizontalAlign = WebControls.HorizontalAlign.Center;
            return column;
        }

        private OCGridBoundColumn BuildSentByColumn() {
            OCGridBoundColumn column = new OCGridBoundColumn();
            column.HeaderText = "Sent by";
            column.DataField = "sentUser";
            column.ItemStyle.VerticalAlign = WebControls.VerticalAlign.Middle;
            return column;
        }

        /// <summary>
        /// Same two-static, one-bound layout as the name literal, filled with the formatted send
        /// date.
        /// </summary>
        private DataBoundLiteralControl BuildDateSentLiteral() {
            DataBoundLiteralControl literal = new DataBoundLiteralControl(2, 1);
            literal.TemplateControl = this;
            literal.SetStaticString(0, "\r\n                            ");
            literal.SetStaticString(1, "\r\n                        ");
            literal.DataBinding += __DataBind__control13;
            return literal;
        }

        /// <summary>
        /// ShowDate formats the raw dateSent value before it is converted to text, so a null date
        /// goes through ShowDate rather than straight to Convert.ToString.
        /// </summary>
        public void __DataBind__control13(object sender, EventArgs e) {
            DataBoundLiteralControl literal = (DataBoundLiteralControl)sender;
            literal.SetDataBoundString(0, Convert.ToString(ShowDate(Eval("dateSent")), CultureInfo.CurrentCulture));
        }

        private void BuildDateSentTemplate(Control container) {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(BuildDateSentLiteral());
        }

        /// <summary>
        /// A template column has no DataField here, so SortExpression is what ties sorting of this
        /// column to the dateSent field.
        /// </summary>
        private GridTemplateColumn BuildDateSentColumn() {
            GridTemplateColumn column = new GridTemplateColumn();
            column.ItemTemplate = new CompiledBindableTemplateBuilder(BuildDateSentTemplate, null);
            column.HeaderText = "Date Sent/Scheduled";
            column.SortExpression = "dateSent";
            return column;
        }

        private DataBoundLiteralControl BuildLastOpenedLiteral() {
            DataBoundLiteralControl literal = new DataBoundLiteralControl(2, 1);
            literal.TemplateControl = this;
            literal.SetStaticString(0, "\r\n                            ");
            literal.SetStaticString(1, "\r\n                        ");
            literal.DataBinding += __DataBind__control16;
            return literal;
        }

        /// <summary>
        /// Same path as the send date, but reads lastOpenedDate.
        /// </summary>
        public void __DataBind__control16(object sender, EventArgs e) {
            DataBoundLiteralControl literal = (DataBoundLiteralControl)sender;
            literal.SetDataBoundString(0, Convert.ToString(ShowDate(Eval("lastOpenedDate")), CultureInfo.CurrentCulture));
        }

        private void BuildLastOpenedTemplate(Control container) {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(BuildLastOpenedLiteral());
        }

        /// <summary>
        /// Sorting for this template column uses lastOpenedDate.
        /// </summary>
        private GridTemplateColumn BuildLastOpenedColumn() {
            GridTemplateColumn column = new GridTemplateColumn();
            column.ItemTemplate = new CompiledBindableTemplateBuilder(BuildLastOpenedTemplate, null);
            column.HeaderText = "Last Opened";
            column.SortExpression = "lastOpenedDate";
            return column;
        }

        /// <summary>
        /// The link's ToolTip is fixed, while its target is set only at binding. The ID
        /// "hypPreview" is reused in every row's template.
        /// </summary>
        private WebControls.HyperLink BuildPreviewLink() {
            WebControls.HyperLink link = new WebControls.HyperLink();
            link.TemplateControl = this;
            link.ApplyStyleSheetSkin(Page);
            link.ID = "hypPreview";
            link.ToolTip = "Preview the Campaign";
            link.DataBinding += __DataBinding__control19;
            return link;
        }

        /// <summary>
        /// Builds the preview URL from the row's templateId and campaignEmailId through
        /// GetPreviewLink.
        /// </summary>
        public void __DataBinding__control19(object sender, EventArgs e) {
            WebControls.HyperLink link = (WebControls.HyperLink)sender;
            link.NavigateUrl = Convert.ToString(GetPreviewLink(Eval("templateId"), Eval("campaignEmailId")), CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// CommandName "Delete" is raised with the row's CommandArgument when the button is
        /// clicked; the argument is filled in during binding.
        /// </summary>
        private WebControls.LinkButton BuildDeleteButton() {
            WebControls.LinkButton button = new WebControls.LinkButton();
            button.TemplateControl = this;
            button.ApplyStyleSheetSkin(Page);
            button.ID = "ibDelete";
            button.CommandName = "Delete";
            button.DataBinding += __DataBinding__control20;
            return button;
        }

        /// <summary>
        /// Both values are computed when the row binds, so the argument and visibility reflect the
        /// data at bind time. GetArgument combines status, templateId and dateSent. GetVisible
        /// hides the button based on status and templateId.
        /// </summary>
        public void __DataBinding__control20(object sender, EventArgs e) {
            WebControls.LinkButton button = (WebControls.LinkButton)sender;
            button.CommandArgument = Convert.ToString(GetArgument(Eval("status"), Eval("templateId"), Eval("dateSent")), CultureInfo.CurrentCulture);
            button.Visible = GetVisible(Eval("status"), Eval("templateId"));
        }

        /// <summary>
        /// Places the preview link and delete button in separate cells of a one-row table; the
        /// literal fragments open and close the table around them.
        /// </summary>
        private void BuildActionsTemplate(Control container) {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl("\r\n                            <table>\r\n                                <tr>\r\n                                    <td>\r\n                                        "));
            parser.AddParsedSubObject(BuildPreviewLink());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                    </td>\r\n                                    <td>\r\n                                        "));
            parser.AddParsedSubObject(BuildDeleteButton());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                    </td>\r\n                                </tr>\r\n                            </table>\r\n                        "));
        }

        /// <summary>
        /// Wrap set to false keeps the action cell from breaking the preview link and delete button
        /// onto separate lines.
        /// </summary>
        private GridTemplateColumn BuildActionsColumn() {
            GridTemplateColumn column = new GridTemplateColumn();
            column.ItemTemplate = new CompiledBindableTemplateBuilder(BuildActionsTemplate, null);
            column.ItemStyle.Wrap = false;
            column.HeaderText = "Actions";
            return column;
        }

        /// <summary>
        /// Add order is the column order: hidden id, Name, Status, Sent by, Date Sent/Scheduled,
        /// Last Opened, Actions.
        /// </summary>
        private void BuildColumns(GridColumnCollection columns) {
            columns.Add(BuildIdColumn());
            columns.Add(BuildNameColumn());
            columns.Add(BuildStatusColumn());
            columns.Add(BuildSentByColumn());
            columns.Add(BuildDateSentColumn());
            columns.Add(BuildLastOpenedColumn());
            columns.Add(BuildActionsColumn());
        }

        /// <summary>
        /// The master table carries a 1px solid gray border while the grid itself has none. The
        /// empty-grid text begins with two non-breaking spaces, which indent it.
        /// </summary>
        private void BuildMasterTableView(GridTableView tableView) {
            tableView.BorderWidth = new WebControls.Unit(1d, WebControls.UnitType.Pixel);
            tableView.BorderStyle = WebControls.BorderStyle.Solid;
            tableView.BorderColor = System.Drawing.Color.Gray;
            tableView.NoMasterRecordsText = "\u00A0\u00A0No campaigns to display";
            BuildColumns(tableView.Columns);
        }

        /// <summary>
        /// The field is set before configuration so base-class code sees this same grid. Its master
        /// table view is configured before the grid is returned and added to the tree.
        /// </summary>
        private OCGrid BuildCampaignGrid() {
            OCGrid grid = new OCGrid();
            grdCampaigns = grid;
            grid.ApplyStyleSheetSkin(Page);
            grid.ID = "grdCampaigns";
            grid.CssClass = "ocGrid";
            grid.BorderWidth = new WebControls.Unit(0d, WebControls.UnitType.Pixel);
            BuildMasterTableView(grid.MasterTableView);
            return grid;
        }

        /// <summary>
        /// The class attribute is set through IAttributeAccessor because HtmlGenericControl stores
        /// it as a raw attribute.
        /// </summary>
        private HtmlGenericControl BuildCampaignDiv() {
            HtmlGenericControl div = new HtmlGenericControl("div");
            divCampaign = div;
            div.ID = "divCampaign";
            ((IAttributeAccessor)div).SetAttribute("class", "m-t-24");
            IParserAccessor parser = div;
            parser.AddParsedSubObject(new LiteralControl("\r\n    "));
            parser.AddParsedSubObject(BuildHeaderDiv());
            parser.AddParsedSubObject(new LiteralControl("\r\n    <div>\r\n        "));
            parser.AddParsedSubObject(BuildCampaignGrid());
            parser.AddParsedSubObject(new LiteralControl("\r\n    </div>\r\n"));
            return div;
        }

        /// <summary>
        /// Adds the resource control first, then the script block defining displayPreview, which
        /// opens the URL in a window named "template" sized 750 by 450. The campaign div comes
        /// last.
        /// </summary>
        private void BuildControlTree(general_metabase_campaign_ascx control) {
            IParserAccessor parser = control;
            parser.AddParsedSubObject(BuildWebResource());
            parser.AddParsedSubObject(new LiteralControl("\r\n"));
            parser.AddParsedSubObject(new LiteralControl("\r\n<script language=\"javascript\">\r\n    function displayPreview(url) {\r\n        prop = 'toolbar=0,location=0,scrollbars=1,height=450,width=750,left=100,top=100,resizable=yes';\r\n        windowOpen(url, 'template', prop).focus();\r\n    }\r\n</script>\r\n"));
            parser.AddParsedSubObject(BuildCampaignDiv());
            parser.AddParsedSubObject(new LiteralControl("\r\n"));
        }
    }
}

#pragma warning restore 1591
