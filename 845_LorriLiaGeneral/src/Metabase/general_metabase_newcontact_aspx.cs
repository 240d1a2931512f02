namespace ASP
{
    using static global::ASP.ParsedContent;
    using static global::ASP.ParsedGeneral;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;

    /// <summary>
    /// Page class for ~/General/Metabase/newContact.aspx (a new contact of an account, linked from the
    /// contact list; its code-behind is NewContact in New.aspx.cs), which no part holds: the parent's
    /// entity and name, the field widgets and the save and cancel buttons its code-behind wires.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class general_metabase_newcontact_aspx : global::LorriLia.General.Metabase.NewContact, System.Web.SessionState.IRequiresSessionState
    {
        public general_metabase_newcontact_aspx()
        {
            AppRelativeVirtualPath = "~/General/Metabase/newContact.aspx";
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
            notifyMsg = Build(new usercontrol_notify_ascx(), this, "notifyMsg");
            notifyMsg.Visible = false;
            main = Build(new general_metabase_widgets_ascx(), this, "main");
            btnSave = new OcButton { ID = "btnSave" };
            btnCancel = new LinkButton { ID = "btnCancel", CausesValidation = false };
            Add(ocform, ScriptManager1, "\r\n<div>", lblEntity, " ", lblName, "</div>\r\n", notifyMsg, main, "\r\n<div>", btnSave, btnCancel, "</div>\r\n");
            Document(this, head, Body = new HtmlGenericControl("body") { ID = "Body" }, ocform);
        }
    }
}
