namespace ASP
{
    using System.Web.UI;
    using static global::ASP.ParsedContent;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;
    using global::Telerik.Web.UI;

    /// <summary>
    /// Page class for ~/CRM/Opportunities/ConvertToProject.aspx, which the first commit does not
    /// hold: the controls of its markup (LorriLia/CRM/Opportunities/ConvertToProject.aspx).
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class crm_opportunities_converttoproject_aspx : global::LorriLia.CRM.Opportunities.ConvertToProject, System.Web.SessionState.IRequiresSessionState
    {
        public crm_opportunities_converttoproject_aspx()
        {
            AppRelativeVirtualPath = "~/CRM/Opportunities/ConvertToProject.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }


        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            head = new HtmlHead("head") { ID = "head" };
            Add(head, new HtmlTitle(), "\r\n<script type=\"text/javascript\">\r\n    function GetRadWindow() {\r\n        var oWindow = null;\r\n        if (window.radWindow)\r\n            oWindow = window.radWindow;\r\n        else if (window.frameElement.radWindow)\r\n            oWindow = window.frameElement.radWindow;\r\n        return oWindow;\r\n    }\r\n    function Close(sender, args) {\r\n        var oWindow = GetRadWindow();\r\n        oWindow.argument = null;\r\n        oWindow.close();\r\n        return false;\r\n    }\r\n</script>\r\n");
            ocform = new HtmlForm { ID = "ocform" };
            ScriptManager1 = new OCScriptManager { ID = "ScriptManager1" };
            var notify = new usercontrol_notify_ascx();
            notifyMsg = notify;
            notify.InitializeAsUserControl(this);
            notify.ID = "notifyMsg";
            litProjectName = new Literal { ID = "litProjectName", Text = "Project Name" };
            txtProjectName = new OCTextBox { ID = "txtProjectName" };
            litScreenName = new Literal { ID = "litScreenName", Text = "Screen Name" };
            txtScreenName = new OCTextBox { ID = "txtScreenName" };
            litAccount = new Literal { ID = "litAccount", Text = "Account Name" };
            cmbAccounts = new OCCombobox { ID = "cmbAccounts" };
            btnSave = new OcButton { ID = "btnSave", Primary = true, ButtonType = RadButtonType.StandardButton, Text = "Save" };
            btnCancel = new LinkButton { ID = "btnCancel", OnClientClick = "self.close();", CssClass = "cancel-link", Text = "Cancel" };
            const string cell = "\r\n</td>\r\n<td style=\"text-align: right;\">\r\n";
            Add(ocform, ScriptManager1, notify, "\r\n<table style=\"width: 380px;\" class=\"topgap boxBorder\">\r\n<tr>\r\n<td>\r\n",
                litProjectName, cell, txtProjectName, "\r\n</td>\r\n</tr>\r\n<tr>\r\n<td>\r\n",
                litScreenName, cell, txtScreenName, "\r\n</td>\r\n</tr>\r\n<tr>\r\n<td>\r\n",
                litAccount, cell, cmbAccounts, "\r\n</td>\r\n</tr>\r\n</table>\r\n<table class=\"topgap\">\r\n<tr>\r\n<td>\r\n",
                btnSave, "\r\n", btnCancel, "\r\n</td>\r\n</tr>\r\n</table>\r\n");
            Body = new HtmlGenericControl("body") { ID = "Body" };
            Add(Body, ocform);
            Add(this, "<!DOCTYPE html>\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n", head, "\r\n", Body, "\r\n</html>\r\n");
        }

        public override int GetTypeHashCode()
        {
            return 1135274609;
        }
    }
}
