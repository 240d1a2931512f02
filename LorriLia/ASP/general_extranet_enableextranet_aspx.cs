namespace ASP
{
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// Page class for ~/general/Extranet/EnableExtranet.aspx (the contact page's pop-up that gives a
    /// contact an extranet login), which no part holds: laid out as LorriLia/General/Extranet/enableextranet.aspx,
    /// with the fields of LorriLia/General/Extranet/EnableExtranet.aspx.cs: the error panel with its notice, and the panel with the
    /// contact's e-mail, the password control and the save and cancel buttons.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class general_extranet_enableextranet_aspx : global::LorriLia.General.Extranet.EnableExtranet, System.Web.SessionState.IRequiresSessionState
    {
        public general_extranet_enableextranet_aspx()
        {
            AppRelativeVirtualPath = "~/general/Extranet/EnableExtranet.aspx";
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
            pnlError = new HtmlGenericControl("div") { ID = "pnlError" };
            Add(pnlError, notifyMsg);
            litEmail = new Literal { ID = "litEmail" };
            changePassword = Uc(this, new general_changepassword_ascx(), "changePassword");
            btnSave = Button("btnSave", "Save", "~/images/icons/Small/Save.png");
            btnCancel = new LinkButton { ID = "btnCancel", Text = "Cancel" };
            var table = new HtmlTable();
            table.Rows.Add(Row(litEmail));
            table.Rows.Add(Row(changePassword));
            table.Rows.Add(Row(btnSave, btnCancel));
            pnlChangePassword = new HtmlGenericControl("div") { ID = "pnlChangePassword" };
            Add(pnlChangePassword, table);
            Body = Document(this, Form("form1", Zenre(), new OCScriptManager { ID = "ScriptManager1" }, "\r\n", pnlError, "\r\n", pnlChangePassword, "\r\n"));
        }
    }
}
