namespace ASP
{
    using System.Web.UI;
    using static global::ASP.ParsedContent;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;

    /// <summary>
    /// Page class for ~/CRM/CRMExporter.aspx, which the first commit does not hold: the controls its
    /// code-behind uses, laid out as the projects' exporter page (projects_crmexporter_aspx.cs) lays them out,
    /// with the CRM button bar in place of the projects' menu.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class crm_crmexporter_aspx : global::LorriLia.CRM.CRMExporter, System.Web.SessionState.IRequiresSessionState
    {
        public crm_crmexporter_aspx()
        {
            AppRelativeVirtualPath = "~/CRM/CRMExporter.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }


        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            MaintainScrollPositionOnPostBack = true;
            InitializeCulture();
            head = new HtmlHead("head") { ID = "head" };
            Add(head, new HtmlTitle());
            ocform = new HtmlForm { ID = "ocform" };
            ZenreNoResource1 = new global::LorriLia.CustomControl.ZenreNoResource { ID = "ZenreNoResource1", IsBasicFunctions = true };
            ScriptManager1 = new OCScriptManager { ID = "ScriptManager1" };
            var menu = new crm_buttonbarctrl_ascx();
            menuup = menu;
            menu.InitializeAsUserControl(this);
            menu.ID = "menuup";
            lblHdrMsg = new Label { ID = "lblHdrMsg" };
            lblNoTimeSheet = new Label { ID = "lblNoTimeSheet", Visible = false };
            lblNoTimeSheet.Font.Bold = true;
            var mapping = new general_csvgenerator_ascx();
            csvMapping = mapping;
            mapping.InitializeAsUserControl(this);
            mapping.ID = "csvMapping";
            Add(ocform, ZenreNoResource1, "\r\n", ScriptManager1, "\r\n", menu,
                "\r\n<table>\r\n<tr>\r\n<td class=\"heading\" colspan=\"2\">", lblHdrMsg,
                "</td>\r\n</tr>\r\n<tr><td style=\"height:10px;\"></td></tr>\r\n<tr>\r\n<td class=\"clear-m2\">", lblNoTimeSheet,
                "</td>\r\n<td>\r\n<div>", mapping, "</div>\r\n</td>\r\n</tr>\r\n</table>\r\n");
            Body = new HtmlGenericControl("body") { ID = "Body" };
            Add(Body, ocform);
            Add(this, "<!DOCTYPE html>\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n", head, "\r\n", Body, "\r\n</html>\r\n");
        }

        public override int GetTypeHashCode()
        {
            return 1204818537;
        }
    }
}
