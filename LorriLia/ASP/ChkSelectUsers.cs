using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using Telerik.Web.UI;

namespace ASP
{
    /// <summary>
    /// Compiled markup of ~/general/chkSelectUsers.ascx (ClassName="ChkSelectUsers"): the select-all and
    /// clear-all links and the user grid whose rows hold the chkSelectUser box and the hidden txtuserId.
    /// </summary>
    public class ChkSelectUsers : LorriLia.General.ChkSelectUsers
    {
        public ChkSelectUsers()
        {
            AppRelativeVirtualPath = "~/general/chkSelectUsers.ascx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            __BuildControlTree(this);
        }

        private void __BuildControlTree(ChkSelectUsers __ctrl)
        {
            IParserAccessor p = __ctrl;
            btnSelectAll = new LinkButton { ID = "btnSelectAll", Text = "Select All", CommandName = "SelectAll" };
            btnClearAll = new LinkButton { ID = "btnClearAll", Text = "Clear All", CommandName = "ClearAll" };
            p.AddParsedSubObject(new LiteralControl("\r\n<table cellpadding=\"2\" cellspacing=\"0\" border=\"0\" width=\"100%\">\r\n    <tr>\r\n        <td class=\"light1-m1\">\r\n            "));
            p.AddParsedSubObject(btnSelectAll);
            p.AddParsedSubObject(new LiteralControl("&nbsp;|&nbsp;"));
            p.AddParsedSubObject(btnClearAll);
            p.AddParsedSubObject(new LiteralControl("\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td>\r\n            "));
            grdUsersList = new LorriLia.Component.Web.UI.OCGrid { ID = "grdUsersList", AutoGenerateColumns = false };
            GridTemplateColumn select = new GridTemplateColumn();
            select.ItemTemplate = new CompiledTemplateBuilder(BuildSelectTemplate);
            grdUsersList.Columns.Add(select);
            GridTemplateColumn user = new GridTemplateColumn();
            user.ItemTemplate = new CompiledTemplateBuilder(BuildUserTemplate);
            grdUsersList.Columns.Add(user);
            p.AddParsedSubObject(grdUsersList);
            p.AddParsedSubObject(new LiteralControl("\r\n        </td>\r\n    </tr>\r\n</table>\r\n"));
        }

        private void BuildSelectTemplate(Control container)
        {
            CheckBox check = new CheckBox { ID = "chkSelectUser" };
            check.DataBinding += (s, e) => check.Checked = IsSelected(DataBinder.Eval(((Control)s).NamingContainer, "DataItem.UserId"));
            TextBox id = new TextBox { ID = "txtuserId" };
            id.Style["display"] = "none";
            id.DataBinding += (s, e) => id.Text = Convert.ToString(DataBinder.Eval(((Control)s).NamingContainer, "DataItem.UserId"));
            IParserAccessor p = container;
            p.AddParsedSubObject(check);
            p.AddParsedSubObject(id);
        }

        private void BuildUserTemplate(Control container)
        {
            Literal name = new Literal { ID = "litUserName" };
            name.DataBinding += (s, e) =>
            {
                object item = DataBinder.Eval(((Control)s).NamingContainer, "DataItem");
                name.Text = GetUserName(DataBinder.Eval(item, "LastName"), DataBinder.Eval(item, "FirstName"), DataBinder.Eval(item, "EmailAddress"));
            };
            ((IParserAccessor)container).AddParsedSubObject(name);
        }
    }
}
