namespace ASP
{
    using System;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using static global::ASP.ParsedContent;
    using static global::ASP.TimesheetPageParts;

    /// <summary>
    /// Control class for ~/te/chkSelectUsers.ascx (the TE user list that selectExpenses.aspx
    /// registers, with its code-behind in AdvanceSearch.ascx.cs), which no part holds: the select-all
    /// and clear-all links and the user grid, each row with the chkSelectUser box, the hidden
    /// txtuserId and the name (the flag column isActive was named for this build).
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class te_chkselectusers_ascx : global::LorriLia.TE.ChkSelectUsers
    {
        public te_chkselectusers_ascx()
        {
            AppRelativeVirtualPath = "~/te/chkSelectUsers.ascx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        private static object Item(Control c, string field)
        {
            return DataBinder.Eval(c.NamingContainer, "DataItem." + field);
        }

        private void BuildCheck(Control c)
        {
            var check = new CheckBox { ID = "chkSelectUser" };
            check.DataBinding += (s, e) => check.Checked = IsSelected(Item(check, "UserId"));
            var id = new TextBox { ID = "txtuserId" };
            id.Style["display"] = "none";
            id.DataBinding += (s, e) => id.Text = Convert.ToString(Item(id, "UserId"));
            Add(c, check, id);
        }

        private void BuildName(Control c)
        {
            var name = new Literal();
            name.DataBinding += (s, e) => name.Text = GetUserName(Item(name, "LastName"), Item(name, "FirstName"), Item(name, "isActive"));
            Add(c, name);
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            btnSelectAll = new LinkButton { ID = "btnSelectAll", Text = "Select All" };
            btnClearAll = new LinkButton { ID = "btnClearAll", Text = "Clear All" };
            grdUsersList = new global::LorriLia.Component.Web.UI.OCGrid { ID = "grdUsersList", AutoGenerateColumns = false };
            grdUsersList.Columns.Add(Column(null, BuildCheck));
            grdUsersList.Columns.Add(Column(null, BuildName));
            Add(this, "\r\n<div>\r\n", btnSelectAll, "&nbsp;|&nbsp;", btnClearAll, "\r\n</div>\r\n", grdUsersList);
        }
    }
}
