namespace ASP
{
    using System;
    using System.Web;
    using System.Web.UI;
    using static global::ASP.ParsedContent;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;
    using global::Telerik.Web.UI;

    /// <summary>
    /// Page class for ~/Tracker/Admin/confUdf.aspx, which the first commit does not hold: the
    /// controls of its markup (LorriLia/Tracker/Admin/confUdf.aspx) and the data bindings of the field grid.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class tracker_admin_confudf_aspx : global::LorriLia.Tracker.Admin.ConfUdf, System.Web.SessionState.IRequiresSessionState
    {
        public tracker_admin_confudf_aspx()
        {
            AppRelativeVirtualPath = "~/Tracker/Admin/confUdf.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }


        private static OcButton Button(string id, string content)
        {
            var button = new OcButton { ID = id, ButtonType = RadButtonType.SkinnedButton };
            button.ContentTemplate = new CompiledTemplateBuilder(c => Add(c, content));
            return button;
        }

        private GridTemplateColumn TemplateColumn(string headerText, BuildTemplateMethod build)
        {
            var column = new GridTemplateColumn { HeaderText = headerText };
            column.ItemTemplate = new CompiledBindableTemplateBuilder(build, null);
            return column;
        }

        /// <summary>The icon div and hidden input of the "Administrator Edit?" and "Mandatory" columns.</summary>
        private void BuildFlagCell(Control container, string field, Func<object, string> icon)
        {
            var div = new HtmlGenericControl("div") { ID = "div" + field };
            div.DataBinding += (s, e) => ((HtmlGenericControl)s).InnerHtml = icon(Eval(field));
            var hidden = new HtmlInputHidden { ID = field };
            hidden.DataBinding += (s, e) => ((HtmlInputHidden)s).Value = Convert.ToString(Eval(field));
            Add(container, "<center>", div, hidden, "</center>");
        }

        private void BuildActions(Control container)
        {
            var hypEdit = new HyperLink { ID = "hypEdit", ToolTip = "Edit Udf Parameters", Text = "<i class=\"icon-oc-edit link-button-icon\"></i>" };
            hypEdit.DataBinding += (s, e) =>
            {
                hypEdit.NavigateUrl = getAddEditUrl("Edit", Eval("id"), Eval("index"), Eval("type"), Eval("name"), Eval("isAdminEdit"), Eval("isMandatory"));
                hypEdit.Visible = !visibleIsNew(Eval("isNew"));
            };
            var hypConfigure = new HyperLink { ID = "hypConfigure", ToolTip = "Configure List Values", Text = "<i class=\"icon-oc-list link-button-icon\"></i>" };
            hypConfigure.DataBinding += (s, e) =>
            {
                hypConfigure.Visible = visibleIsList(Eval("type"));
                hypConfigure.NavigateUrl = getNavigateUrl(Eval("id"), Eval("name"));
            };
            var btnDelete = new LinkButton { ID = "btnDelete", ToolTip = "Remove this field", CommandName = "Delete", Text = "<i class=\"icon-oc-delete link-button-icon\"></i>" };
            btnDelete.DataBinding += (s, e) => btnDelete.CommandArgument = Convert.ToString(Eval("id"));
            btnDelete.Attributes["onclick"] = "return confirm('Removing this field removes its values from all existing cases. Continue?');";
            Add(container, hypEdit, hypConfigure, btnDelete);
        }

        private OCGrid BuildGrid()
        {
            grdFields = new OCGrid { ID = "grdFields", CssClass = "ocGrid" };
            GridColumnCollection columns = grdFields.MasterTableView.Columns;
            columns.Add(new OCGridBoundColumn { DataField = "id", Visible = false });
            columns.Add(new OCGridBoundColumn { DataField = "index", HeaderText = "Internal Name" });
            columns.Add(new OCGridBoundColumn { DataField = "name", HeaderText = "Display Name" });
            columns.Add(new OCGridBoundColumn { DataField = "type", HeaderText = "Field Type" });
            GridTemplateColumn adminEdit = TemplateColumn("Administrator Edit?", c => BuildFlagCell(c, "isAdminEdit", GetAdminEditIcon));
            adminEdit.HeaderStyle.HorizontalAlign = HorizontalAlign.Center;
            columns.Add(adminEdit);
            GridTemplateColumn mandatory = TemplateColumn("Mandatory", c => BuildFlagCell(c, "isMandatory", GetMandatoryIcon));
            mandatory.HeaderStyle.HorizontalAlign = HorizontalAlign.Center;
            columns.Add(mandatory);
            columns.Add(TemplateColumn("Actions", BuildActions));
            return grdFields;
        }

        private void BuildPage()
        {
            head = new HtmlHead("head") { ID = "head" };
            Add(head, new HtmlTitle());
            Body = new HtmlGenericControl("body") { ID = "Body" };
            ocform = new HtmlForm { ID = "ocform" };
            ZenreNoResource1 = new global::LorriLia.CustomControl.ZenreNoResource { ID = "ZenreNoResource1", IsBasicFunctions = true };
            ScriptManager1 = new OCScriptManager { ID = "ScriptManager1" };
            var menu = new tracker_admin_menus_ascx();
            menuup = menu;
            menu.InitializeAsUserControl(this);
            menu.ID = "menuup";
            btnBack = Button("btnBack", "<i class=\"icon-oc-arrow-back\"></i>");
            btnBack.ToolTip = "Back to List";
            btnBack.CssClass = "ocTransparentButton";
            btnBack.ButtonType = RadButtonType.StandardButton;
            loc1 = new Localize { ID = "loc1", Text = "Binder: " };
            var binderName = new PlaceHolder();
            binderName.SetRenderMethodDelegate((w, c) => w.Write(HttpUtility.HtmlEncode(projName)));
            btnContinue = Button("btnContinue", "<i class=\"icon-oc-next buttonIcon\"></i>Next&nbsp;");
            btnContinue.CommandName = "Continue";
            btnContinue.EnableViewState = false;
            btnContinue.Attributes["alternatetext"] = "Continue to next screen";
            hypNew = Button("hypNew", "<i class=\"icon-oc-add buttonIcon\"></i>Add New&nbsp;");
            hypNew.Primary = true;
            hypNew.EnableViewState = false;
            hypNew.AutoPostBack = false;
            hypNew.OnClientClicking = "transferWindow";
            hypNew.Attributes["alternatetext"] = "Add a new user-defined field";
            loc2 = new HtmlGenericControl("label") { ID = "loc2" };
            loc2.Attributes["class"] = "screen-description";
            Add(loc2, "This screen enables you to design your binder template with your choice of user-defined fields, list order, and list type (edit box or list box). These fields describe the project and should be carefully planned to suit your needs.");
            var guard = new usercontrol_guardwarning_ascx();
            free = guard;
            guard.InitializeAsUserControl(this);
            guard.ID = "free";
            var block = new OCCodeBlock();
            Add(block, "\r\n<fieldset class=\"stickyBar\">\r\n<div>\r\n<div class=\"d-inline-block\">\r\n", btnBack,
                "\r\n<div class=\"d-inline-block oc-header p-t-2\">\r\n", loc1, binderName,
                "\r\n</div>\r\n</div>\r\n<div class=\"d-inline-block f-right\">\r\n", btnContinue, hypNew,
                "\r\n</div>\r\n</div>\r\n</fieldset>\r\n<table class=\"topgap\" border=\"0\">\r\n<tr>\r\n<td>\r\n", loc2,
                "\r\n</td>\r\n</tr>\r\n<tr>\r\n<td>\r\n", free,
                "\r\n</td>\r\n</tr>\r\n<tr>\r\n<td>\r\n<table style=\"width: 100%;padding: 10px 0px;\" border=\"0\" cellspacing=\"2\" cellpadding=\"2\">\r\n<tr>\r\n<td>\r\n", BuildGrid(),
                "\r\n</td>\r\n</tr>\r\n</table>\r\n</td>\r\n</tr>\r\n</table>\r\n");
            Add(ocform, ZenreNoResource1, ScriptManager1,
                "\r\n<script language=\"javascript\" type=\"text/javascript\">\r\n    function displayUdfPopup(url) {\r\n        prop = 'toolbar=0,location=0,scrollbars=1,width=850,height=500,left=300,top=200,resizable=yes';\r\n        windowOpen(url, 'tracker', prop).focus();\r\n    }\r\n</script>\r\n",
                menuup, block);
            Add(Body, ocform);
            Add(this, "<!DOCTYPE html>\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n", head, "\r\n", Body, "\r\n</html>\r\n");
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            BuildPage();
        }

        public override int GetTypeHashCode()
        {
            return 1468311917;
        }
    }
}
