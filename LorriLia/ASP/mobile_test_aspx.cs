namespace ASP
{
    using static global::ASP.ParsedContent;
    using static global::ASP.ScreenMarkup;

    /// <summary>
    /// Page class for ~/Mobile/Test.aspx, which no part holds (a test page of the attachment view; no
    /// link in the source reaches it, so it is served at its folder's path): the header bar and the
    /// attachment view.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class mobile_test_aspx : global::LorriLia.Mobile.Test, System.Web.SessionState.IRequiresSessionState
    {
        public mobile_test_aspx()
        {
            AppRelativeVirtualPath = "~/Mobile/Test.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            fileAttachmentView1 = Uc(this, new mobile_control_fileattachmentview_ascx(), "fileAttachmentView1");
            headPart = Mobile(this, "form1", fileAttachmentView1);
        }

        public override int GetTypeHashCode()
        {
            return 1886010003;
        }
    }
}
