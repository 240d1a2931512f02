namespace ASP
{
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// Page class for ~/general/OAuth2/Error.aspx (where the sign-in providers' answer is sent when it
    /// carries an error), which no part holds: laid out as LorriLia/General/OAuth2/Error.aspx: the table with the
    /// notice its code-behind fills and the cancel button.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class general_oauth2_error_aspx : global::LorriLia.General.OAuth2.Error, System.Web.SessionState.IRequiresSessionState
    {
        public general_oauth2_error_aspx()
        {
            AppRelativeVirtualPath = "~/general/OAuth2/Error.aspx";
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
            tblnotify = new HtmlTable { ID = "tblnotify" };
            tblnotify.Rows.Add(Row(notifyMsg));
            tblnotify.Rows.Add(Row(btnTopCancel));
            Body = Document(this, Form("form1", new OCScriptManager { ID = "ScriptManager1", EnablePageMethods = true }, "\r\n", tblnotify, "\r\n"));
        }
    }
}
