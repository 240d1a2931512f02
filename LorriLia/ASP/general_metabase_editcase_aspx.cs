namespace ASP
{
    using static global::ASP.ParsedContent;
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
            lblEntity = new Label { ID = "lblEntity" };
            lblName = new Label { ID = "lblName" };
            caseCtrl = Uc(this, new general_tracker_editcasectrl_ascx(), "caseCtrl");
            Body = Document(this, Form("ocform", new OCScriptManager { ID = "ScriptManager1" }, "\r\n<div>", lblEntity, " ", lblName, "</div>\r\n", caseCtrl));
        }
    }
}
