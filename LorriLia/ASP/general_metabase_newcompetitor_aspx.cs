namespace ASP
{
    using static global::ASP.ParsedContent;
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;

    /// <summary>
    /// Page class for ~/General/Metabase/newCompetitor.aspx (a new competitor of an opportunity,
    /// linked from the opportunity page and its competitor list), which no part holds: the parent's
    /// entity and name, the field widgets and the back, save and cancel buttons its code-behind wires.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class general_metabase_newcompetitor_aspx : global::LorriLia.General.Metabase.NewCompetitor, System.Web.SessionState.IRequiresSessionState
    {
        public general_metabase_newcompetitor_aspx()
        {
            AppRelativeVirtualPath = "~/General/Metabase/newCompetitor.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            btnBack = new OcButton { ID = "btnBack", CausesValidation = false };
            btnSaveTop = new OcButton { ID = "btnSaveTop" };
            lblEntity = new Label { ID = "lblEntity" };
            lblName = new Label { ID = "lblName" };
            notifyMsg = Uc(this, new usercontrol_notify_ascx(), "notifyMsg");
            notifyMsg.Visible = false;
            main = Uc(this, new general_metabase_widgets_ascx(), "main");
            btnSave = new OcButton { ID = "btnSave" };
            btnCancel = new LinkButton { ID = "btnCancel", CausesValidation = false };
            Body = Document(this, Form("ocform", new OCScriptManager { ID = "ScriptManager1" }, "\r\n<div>", btnBack, btnSaveTop, "</div>\r\n<div>", lblEntity, " ", lblName, "</div>\r\n", notifyMsg, main,
                "\r\n<div>", btnSave, btnCancel, "</div>\r\n"));
        }
    }
}
