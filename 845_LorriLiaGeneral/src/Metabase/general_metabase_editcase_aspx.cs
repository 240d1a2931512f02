namespace ASP
{
    using static global::ASP.ParsedContent;
    using static global::ASP.ParsedGeneral;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;

    /// <summary>
    /// Page class for ~/General/Metabase/EditCase.aspx (a case of a contact, account or opportunity),
    /// which no part holds: the record's entity and name and the case control its code-behind sets up.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class general_metabase_editcase_aspx : global::LorriLia.General.Metabase.EditCase, System.Web.SessionState.IRequiresSessionState
    {
        public general_metabase_editcase_aspx()
        {
            AppRelativeVirtualPath = "~/General/Metabase/EditCase.aspx";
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
            ocform = new HtmlForm { ID = "ocform" };
            ScriptManager1 = new OCScriptManager { ID = "ScriptManager1" };
            lblEntity = new Label { ID = "lblEntity" };
            lblName = new Label { ID = "lblName" };
            caseCtrl = Build(new general_tracker_editcasectrl_ascx(), this, "caseCtrl");
            Add(ocform, ScriptManager1, "\r\n<div>", lblEntity, " ", lblName, "</div>\r\n", caseCtrl);
            Document(this, head, Body = new HtmlGenericControl("body") { ID = "Body" }, ocform);
        }
    }
}
