namespace ASP
{
    using static global::ASP.ParsedContent;

    /// <summary>
    /// Page class for ~/General/Metabase/accountDetail.aspx (an account's fields, read-only, opened from
    /// the account field of a metabase form), which no part holds: the field widgets its code-behind
    /// sets up.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class general_metabase_accountdetail_aspx : global::LorriLia.General.Metabase.AccountDetail, System.Web.SessionState.IRequiresSessionState
    {
        public general_metabase_accountdetail_aspx()
        {
            AppRelativeVirtualPath = "~/General/Metabase/accountDetail.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            main = Uc(this, new general_metabase_widgets_ascx(), "main");
            Document(this, Form("ocform", main));
        }
    }
}
