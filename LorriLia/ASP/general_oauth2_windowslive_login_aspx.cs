namespace ASP
{
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// Page class for ~/General/OAuth2/WindowsLive/Login.aspx (the Windows Live sign-in), which no
    /// part holds: the hidden message table with the notice its code-behind shows on a failed
    /// sign-in, and the cancel button.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class general_oauth2_windowslive_login_aspx : global::LorriLia.General.OAuth2.WindowsLive.Login, System.Web.SessionState.IRequiresSessionState
    {
        public general_oauth2_windowslive_login_aspx()
        {
            AppRelativeVirtualPath = "~/General/OAuth2/WindowsLive/Login.aspx";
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
            btnTopCancel = new Button { ID = "btnTopCancel", Text = "Cancel" };
            tblnotify = new HtmlTable { ID = "tblnotify", Visible = false };
            tblnotify.Rows.Add(Row(notifyMsg));
            tblnotify.Rows.Add(Row(btnTopCancel));
            Body = Document(this, Form("form1", new OCScriptManager { ID = "ScriptManager1" }, "\r\n", tblnotify, "\r\n"));
        }
    }
}
