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
            var head = new HtmlHead("head") { ID = "head" };
            Add(head, new HtmlTitle());
            ScriptManager1 = new OCScriptManager { ID = "ScriptManager1" };
            var notify = new usercontrol_notify_ascx();
            notifyMsg = notify;
            notify.InitializeAsUserControl(this);
            notify.ID = "notifyMsg";
            btnTopCancel = new Button { ID = "btnTopCancel", Text = "Cancel" };
            tblnotify = new HtmlTable { ID = "tblnotify", Visible = false };
            tblnotify.Rows.Add(Row(notify));
            tblnotify.Rows.Add(Row(btnTopCancel));
            form1 = new HtmlForm { ID = "form1" };
            Add(form1, ScriptManager1, "\r\n", tblnotify, "\r\n");
            Body = new HtmlGenericControl("body") { ID = "Body" };
            Add(Body, "\r\n", form1, "\r\n");
            Add(this, "<!DOCTYPE html>\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n", head, "\r\n", Body, "\r\n</html>\r\n");
        }
    }
}
