namespace ASP
{
    using static global::ASP.ParsedContent;
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;

    /// <summary>
    /// Page class for ~/General/Metabase/editCompetitor.aspx (a competitor of an opportunity, linked
    /// from the competitor list), which no part holds: the message, the field widgets and the save,
    /// delete and cancel buttons its code-behind wires.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class general_metabase_editcompetitor_aspx : global::LorriLia.General.Metabase.EditCompetitor, System.Web.SessionState.IRequiresSessionState
    {
        public general_metabase_editcompetitor_aspx()
        {
            AppRelativeVirtualPath = "~/General/Metabase/editCompetitor.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            notifyMsg = Uc(this, new usercontrol_notify_ascx(), "notifyMsg");
            notifyMsg.Visible = false;
            main = Uc(this, new general_metabase_widgets_ascx(), "main");
            btnSave = new OcButton { ID = "btnSave" };
            btnDelete = new OcButton { ID = "btnDelete" };
            btnCancel = new LinkButton { ID = "btnCancel", CausesValidation = false };
            Body = Document(this, Form("ocform", new OCScriptManager { ID = "ScriptManager1" }, notifyMsg, main, "\r\n<div>", btnSave, btnDelete, btnCancel, "</div>\r\n"));
        }
    }
}
