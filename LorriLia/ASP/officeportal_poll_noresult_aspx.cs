namespace ASP
{
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;
    using static global::ASP.ScreenMarkup;

    /// <summary>
    /// Page class for ~/OfficePortal/Poll/noresult.aspx (where the result page sends a secured poll
    /// that is still open), which no part holds: the question and closing labels and the OK button.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class officeportal_poll_noresult_aspx : global::LorriLia.OfficePortal.Poll.Noresult, System.Web.SessionState.IRequiresSessionState
    {
        public officeportal_poll_noresult_aspx()
        {
            AppRelativeVirtualPath = "~/OfficePortal/Poll/noresult.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            lblPollq = new Label { ID = "lblPollq" };
            lblPollClose = new Label { ID = "lblPollClose" };
            hypOk = new OcButton { ID = "hypOk" };
            Body = Portal(this, lblPollq, lblPollClose, hypOk);
        }

        public override int GetTypeHashCode()
        {
            return 1854020801;
        }
    }
}
