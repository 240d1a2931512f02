namespace ASP
{
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using global::LorriLia.BusinessLayer.Security;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// Page class for ~/Setup/Organization/Privileges.aspx, which no part holds: a page of the
    /// Setting master with the controls of its markup (LorriLia/Setup/Organization/Privileges.aspx) that the code-behind
    /// uses: the notice, the edition warning, the tool tip, the table of privileges (a row a
    /// privilege, a column a role: the role header repeater, the permission id and the role check
    /// boxes its item handlers fill and read), save and cancel, the pop-up window of a role's users
    /// and the markup's scripts that open it and tie the All Users column to the others. The
    /// header names each role (the code binds RoleId and RoleName).
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class setup_organization_privileges_aspx : global::LorriLia.Setup.Organization.Privileges, System.Web.SessionState.IRequiresSessionState
    {
        private const string Scripts = @"
<script type=""text/javascript"">
    let $ = $telerik.$
</script>
<script type=""text/javascript"" src=""{0}""></script>
<script type=""text/javascript"">
    $(document).ready(function () {{
        $('table.innerTable').floatThead({{ top: 46 }});
        $('[id $= ""chkRoleOnOff""]').each(function () {{ roleOnOffClicked(this) }})
    }});
    function roleOnOffClicked(chkRoleOnOff) {{
        let permissionId = chkRoleOnOff.getAttribute(""value"");
        if ((permissionId !== null) && !permissionId.includes("","")) {{
            let rptAllUsersIdSelector = 'input[type=""checkbox""][id $= ""_chkRoleOnOff""][value $= "",' + permissionId + '""]'
            if (chkRoleOnOff.checked) {{
                $(rptAllUsersIdSelector).prop(""checked"", false);
            }}
            $(rptAllUsersIdSelector).prop(""disabled"", chkRoleOnOff.checked);
        }}
    }}
    function headerClicked(spnRoleId) {{
        var oWnd = $find('{1}');
        oWnd.SetTitle(""Users in this Role"");
        oWnd.set_visibleStatusbar(false);
        oWnd.setUrl(""privilegeusers.aspx?roleid="" + spnRoleId.getAttribute(""value""));
        oWnd.show();
        oWnd.center(1, 1);
        return false;
    }}
    function RadWindowClose(sender, args) {{
        window.location = window.location;
    }}
</script>
";

        public setup_organization_privileges_aspx()
        {
            AppRelativeVirtualPath = "~/Setup/Organization/Privileges.aspx";
        }

        private void BuildHeader(Control header)
        {
            var roles = new Repeater { ID = "rptRoleHeader" };
            roles.ItemTemplate = new CompiledTemplateBuilder(item =>
            {
                var users = new HyperLink { ID = "hypRoleId", CssClass = "c-pointer" };
                users.Attributes["onclick"] = "headerClicked(this)";
                users.DataBinding += (s, e) => users.Attributes["value"] = DataBinder.Eval(DataBinder.GetDataItem(users.NamingContainer), "RoleId").ToString();
                Add(users, "<i class=\"icon-oc-user HyperLinkIcon\"></i>");
                Add(item, "<th>", Bound(role => HttpUtility.HtmlEncode(DataBinder.Eval(role, "RoleName"))), users, "</th>");
            });
            Add(header, "<thead><tr><th></th><th></th>", roles, "</tr></thead>\r\n");
        }

        private void BuildItem(Control item)
        {
            var roles = new Repeater { ID = "rptRoleItem" };
            roles.ItemDataBound += rptRoleItem_ItemDataBound;
            roles.ItemTemplate = new CompiledTemplateBuilder(role => Add(role, "<td>", new CheckBox { ID = "chkRoleOnOff" }, "</td>"));
            Add(item, "<tr>", Bound(p => GetGroupHtml(((PermissionData)p).Title, ((PermissionData)p).RowSpan)),
                "<td><div>", Bound(p => ((PermissionData)p).PermName), "</div><div>", Bound(p => ((PermissionData)p).PermissionDescription), "</div>",
                ScreenMarkup.Hidden("permissionId", "Id"), "</td>", roles, "</tr>\r\n");
        }

        private void BuildContent(Control container)
        {
            notify = Uc(this, new usercontrol_notify_ascx(), "notify");
            free = Uc(this, new usercontrol_guardwarning_ascx(), "free");
            free.Visible = false;
            toolTipTag = Uc(this, new usercontrol_tooltip_ascx(), "toolTipTag");
            rptRole = new Repeater { ID = "rptRole" };
            rptRole.ItemDataBound += rptRole_ItemDataBound;
            rptRole.HeaderTemplate = new CompiledTemplateBuilder(BuildHeader);
            rptRole.ItemTemplate = new CompiledTemplateBuilder(BuildItem);
            btnSubmit = Button("btnSubmit", "Save", "~/images/icons/Small/Save.gif");
            btnSubmit.Primary = true;
            btnSubmit.Click += Save;
            hypCancel = new HyperLink { ID = "hypCancel", Text = "Cancel", CssClass = "cancel-link" };
            radRuleWindow = new global::Telerik.Web.UI.RadWindow { ID = "radRuleWindow", Modal = true, OnClientClose = "RadWindowClose" };
            var scripts = new PlaceHolder();
            scripts.SetRenderMethodDelegate((writer, c) => writer.Write(string.Format(Scripts, FloatTheadJs(), radRuleWindow.ClientID)));
            Add(container, Zenre(), "\r\n<div class=\"topgap\">\r\n", notify, "\r\n", free, "\r\n", toolTipTag,
                "\r\n<table class=\"innerTable\" border=\"1\">\r\n", rptRole, "</table>\r\n", btnSubmit, "\r\n", hypCancel, "\r\n</div>\r\n",
                radRuleWindow, scripts);
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            MasterPageFile = "~/Setup/master/Setting.master";
            InitializeCulture();
            AddContentTemplate("detailContent", new CompiledTemplateBuilder(BuildContent));
        }
    }
}
