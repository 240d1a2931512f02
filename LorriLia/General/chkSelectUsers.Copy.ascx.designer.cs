namespace LorriLia.General
{
    using System;
    using System.Globalization;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using LorriLia.Component.Web.UI;
    using Telerik.Web.UI;

    public partial class ChkSelectUsers
    {
        protected LinkButton btnSelectAll;
        protected LinkButton btnClearAll;
        protected OCGrid grdUsersList;

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            buildControlTree();
        }

        private void buildControlTree()
        {
            Controls.Add(new LiteralControl("\r\n\r\n<table>\r\n <tr>\r\n\t<td class=\"t-left\" style=\"padding-top:0px\">\r\n\t "));

            btnSelectAll = new LinkButton();
            btnSelectAll.ApplyStyleSheetSkin(Page);
            btnSelectAll.ID = "btnSelectAll";
            btnSelectAll.Attributes["class"] = "menu2";
            btnSelectAll.Text = "Select All";
            Controls.Add(btnSelectAll);

            Controls.Add(new LiteralControl("&nbsp&nbsp\r\n\t\t\t "));

            btnClearAll = new LinkButton();
            btnClearAll.ApplyStyleSheetSkin(Page);
            btnClearAll.ID = "btnClearAll";
            btnClearAll.Attributes["class"] = "menu2";
            btnClearAll.Text = "Clear All";
            Controls.Add(btnClearAll);

            Controls.Add(new LiteralControl("\r\n\t\t </td>\r\n </tr>\r\n <tr>\r\n\t<td class=\"t-left\" style=\"padding-top:0px\">\r\n\t "));

            grdUsersList = new OCGrid();
            grdUsersList.ApplyStyleSheetSkin(Page);
            grdUsersList.ID = "grdUsersList";
            grdUsersList.CssClass = "ocGrid";

            GridTemplateColumn selectColumn = new GridTemplateColumn();
            selectColumn.ItemTemplate = new TemplateBuilder(buildSelectTemplate);
            selectColumn.ItemStyle.Wrap = false;
            selectColumn.ItemStyle.HorizontalAlign = HorizontalAlign.Center;
            selectColumn.ItemStyle.CssClass = "p-t-4";
            grdUsersList.MasterTableView.Columns.Add(selectColumn);

            GridTemplateColumn nameColumn = new GridTemplateColumn();
            nameColumn.ItemTemplate = new TemplateBuilder(buildNameTemplate);
            nameColumn.ItemStyle.Wrap = false;
            nameColumn.ItemStyle.CssClass = "p-t-8";
            grdUsersList.MasterTableView.Columns.Add(nameColumn);

            Controls.Add(grdUsersList);

            Controls.Add(new LiteralControl("\r\n\t</td>\r\n </tr>\r\n</table>\r\n"));
        }

        private void buildSelectTemplate(Control container)
        {
            container.Controls.Add(new LiteralControl("\r\n\t\t\t "));

            CheckBox chkSelectUser = new CheckBox();
            chkSelectUser.TemplateControl = this;
            chkSelectUser.ApplyStyleSheetSkin(Page);
            chkSelectUser.ID = "chkSelectUser";
            chkSelectUser.DataBinding += chkSelectUser_DataBinding;
            container.Controls.Add(chkSelectUser);

            container.Controls.Add(new LiteralControl("\r\n\t\t\t "));

            TextBox txtUserId = new TextBox();
            txtUserId.TemplateControl = this;
            txtUserId.ApplyStyleSheetSkin(Page);
            txtUserId.ID = "txtuserId";
            txtUserId.Visible = false;
            txtUserId.DataBinding += txtUserId_DataBinding;
            container.Controls.Add(txtUserId);

            container.Controls.Add(new LiteralControl("\r\n\t\t\t"));
        }

        private void buildNameTemplate(Control container)
        {
            LiteralControl litUserName = new LiteralControl();
            litUserName.TemplateControl = this;
            litUserName.DataBinding += litUserName_DataBinding;
            container.Controls.Add(litUserName);
        }

        private void chkSelectUser_DataBinding(object sender, EventArgs e)
        {
            CheckBox chkSelectUser = (CheckBox)sender;
            chkSelectUser.Checked = IsSelected(getDataValue(chkSelectUser, "userId"));
        }

        private void txtUserId_DataBinding(object sender, EventArgs e)
        {
            TextBox txtUserId = (TextBox)sender;
            txtUserId.Text = Convert.ToString(getDataValue(txtUserId, "userId"), CultureInfo.CurrentCulture);
        }

        private void litUserName_DataBinding(object sender, EventArgs e)
        {
            LiteralControl litUserName = (LiteralControl)sender;
            string userName = Convert.ToString(GetUserName(getDataValue(litUserName, "lastName"), getDataValue(litUserName, "firstName"), getDataValue(litUserName, "EmailAddress")), CultureInfo.CurrentCulture);
            litUserName.Text = "\r\n\t\t\t " + HttpUtility.HtmlEncode(userName) + "\r\n\t\t\t";
        }

        private static object getDataValue(Control control, string field)
        {
            return DataBinder.Eval(((GridItem)control.BindingContainer).DataItem, field);
        }

        private sealed class TemplateBuilder : ITemplate
        {
            private readonly Action<Control> _build;

            public TemplateBuilder(Action<Control> build)
            {
                _build = build;
            }

            public void InstantiateIn(Control container)
            {
                _build(container);
            }
        }
    }
}
