/*
 * Builds the page's whole control tree in code rather than from markup. FrameworkInitialize picks
 * the master page and registers BuildDetailContent for the "detailContent" region.
 * BuildDetailContent creates the controls, stores them in the shared fields and interleaves them
 * with literal HTML. BuildAccountColumns gives the grid its columns. Template columns add per-row
 * controls whose DataBinding handlers use Eval on the row's data item.
 */
using System;
using System.Globalization;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Telerik.Web.UI;
using LorriLia.Component.Web.UI;

namespace LorriLia.Setup.Site
{

    public partial class DeleteUsers : LorriLia.Component.Web.UI.OCPortal
    {
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            // The master page has to be chosen here, before PreInit ends, because setting
            // MasterPageFile later throws.
            MasterPageFile = "~/Setup/setup.master";
            InitializeCulture();
            // The name has to match a ContentPlaceHolder ID in the master page, or the content has
            // nowhere to go.
            AddContentTemplate("detailContent", new CompiledTemplateBuilder(BuildDetailContent));
        }

        private void BuildDetailContent(System.Web.UI.Control container)
        {
            // Loaded controls are kept in the fields so other page code can reach them after the
            // tree is built.
            flo = (UserControl)LoadControl("~/UserControl/FloMenu.ascx");
            flo.ID = "flo";

            notifyMsg = (UserControl)LoadControl("~/UserControl/Notify.ascx");
            notifyMsg.ID = "notifyMsg";
            // Starts hidden; it only renders once something sets Visible to true.
            notifyMsg.Visible = false;

            grdAccountList = new OCGrid();
            // The skin is applied before the properties are set, so the explicit values below
            // override the theme.
            grdAccountList.ApplyStyleSheetSkin(this);
            grdAccountList.ID = "grdAccountList";
            BuildAccountColumns(grdAccountList.MasterTableView.Columns);

            btnDelete = new OcSmallButton();
            btnDelete.ApplyStyleSheetSkin(this);
            btnDelete.ID = "btnDelete";
            // Text and icon are set again on every request, so there is nothing to keep in view
            // state.
            btnDelete.EnableViewState = false;
            btnDelete.Icon.PrimaryIconUrl = "~/images/icons/Small/delete.png";
            btnDelete.Text = "Remove";

            hypCancel = new OcSmallButton();
            hypCancel.ApplyStyleSheetSkin(this);
            hypCancel.ID = "hypCancel";
            hypCancel.EnableViewState = false;
            hypCancel.Icon.PrimaryIconUrl = "~/images/icons/Small/cancel.png";
            // No postback: clicking runs only the client-side function named by OnClientClicking.
            hypCancel.AutoPostBack = false;
            hypCancel.OnClientClicking = "transferWindow";
            hypCancel.Text = "Cancel";

            // Controls render in the order they are added, and the literals open and close the
            // HTML around them. Reordering these Add calls changes the nesting of the output.
            container.Controls.Add(new LiteralControl("\r\n    <tr>\r\n        <td align=\"left\">\r\n            "));
            container.Controls.Add(flo);
            container.Controls.Add(new LiteralControl("\r\n        </td>\r\n    </tr>\r\n    <table class=\"topgap\" >\r\n        <tr>\r\n            <td class=\" bold\">\r\n                <h6>Remove Users</h6>\r\n                "));
            container.Controls.Add(notifyMsg);
            container.Controls.Add(new LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr style=\"float:left;margin-bottom:20px\">\r\n            <td>\r\n                "));
            container.Controls.Add(grdAccountList);
            container.Controls.Add(new LiteralControl(" </td>\r\n        </tr>\r\n        <tr>\r\n            <td colspan=\"2\">\r\n                "));
            container.Controls.Add(btnDelete);
            container.Controls.Add(new LiteralControl("\r\n           \r\n                "));
            container.Controls.Add(hypCancel);
            container.Controls.Add(new LiteralControl("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n"));
        }

        private void BuildAccountColumns(GridColumnCollection columns)
        {
            GridTemplateColumn selectColumn = new GridTemplateColumn();
            // The null extractor means this template only displays values and reads nothing back
            // into the data source.
            selectColumn.ItemTemplate = new CompiledBindableTemplateBuilder(BuildSelectTemplate, null);
            selectColumn.ItemStyle.VerticalAlign = System.Web.UI.WebControls.VerticalAlign.Top;
            selectColumn.ItemStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            selectColumn.ItemStyle.Width = new Unit(25d, UnitType.Pixel);
            columns.Add(selectColumn);

            GridTemplateColumn nameColumn = new GridTemplateColumn();
            nameColumn.ItemTemplate = new CompiledBindableTemplateBuilder(BuildNameTemplate, null);
            nameColumn.ItemStyle.VerticalAlign = System.Web.UI.WebControls.VerticalAlign.Top;
            columns.Add(nameColumn);

            // Each bound column shows the data-item field with this name, so the bound data must
            // expose these exact names.
            columns.Add(CreateBoundColumn("EmailAddress"));
            columns.Add(CreateBoundColumn("loginTimestamp"));
            columns.Add(CreateBoundColumn("loginCount"));

            // This label gets no binding handler; its fixed ID lets each row's instance be found
            // with FindControl.
            GridTemplateColumn groupColumn = new GridTemplateColumn();
            groupColumn.ItemTemplate = new CompiledBindableTemplateBuilder(BuildGroupTemplate, null);
            groupColumn.ItemStyle.VerticalAlign = System.Web.UI.WebControls.VerticalAlign.Top;
            columns.Add(groupColumn);
        }

        private static OCGridBoundColumn CreateBoundColumn(string dataField)
        {
            OCGridBoundColumn column = new OCGridBoundColumn();
            column.DataField = dataField;
            column.ItemStyle.VerticalAlign = System.Web.UI.WebControls.VerticalAlign.Top;
            return column;
        }

        private void BuildSelectTemplate(System.Web.UI.Control container)
        {
            // The hidden user id sits next to the checkbox in each row, so a checked row's id can
            // be read back on postback. Each grid row is its own naming container, so the repeated
            // IDs do not clash.
            HtmlInputHidden hdnUserId = new HtmlInputHidden();
            hdnUserId.ID = "hdnUserId";
            hdnUserId.DataBinding += BindUserId;

            System.Web.UI.WebControls.CheckBox chkSelectItem = new System.Web.UI.WebControls.CheckBox();
            chkSelectItem.ApplyStyleSheetSkin(this);
            chkSelectItem.ID = "chkSelectItem";

            container.Controls.Add(hdnUserId);
            container.Controls.Add(chkSelectItem);
            container.Controls.Add(new LiteralControl("\r\n\r\n            </td>\r\n            "));
        }

        private void BindUserId(object sender, EventArgs e)
        {
            HtmlInputHidden hidden = (HtmlInputHidden)sender;
            // Eval reads UserId from the data item of the row being bound, and the current culture
            // formats it as text.
            hidden.Value = Convert.ToString(Eval("UserId"), CultureInfo.CurrentCulture);
        }

        private void BuildNameTemplate(System.Web.UI.Control container)
        {
            LiteralControl fullName = new LiteralControl();
            fullName.DataBinding += BindFullName;
            container.Controls.Add(fullName);
        }

        private void BindFullName(object sender, EventArgs e)
        {
            LiteralControl literal = (LiteralControl)sender;
            // string.Concat turns null parts into empty text, so lastName "B" and firstName "A"
            // give "B, A", and a missing first name leaves "B, ". HtmlEncode makes the name show
            // as text instead of being read as markup.
            literal.Text = "\r\n                                    "
                + HttpUtility.HtmlEncode(Convert.ToString(string.Concat(Eval("lastName"), ", ", Eval("firstName")), CultureInfo.CurrentCulture))
                + "\r\n                                ";
        }

        private void BuildGroupTemplate(System.Web.UI.Control container)
        {
            System.Web.UI.WebControls.Label lblGroupName = new System.Web.UI.WebControls.Label();
            lblGroupName.ApplyStyleSheetSkin(this);
            lblGroupName.ID = "lblGroupName";
            container.Controls.Add(lblGroupName);
        }
    }
}
