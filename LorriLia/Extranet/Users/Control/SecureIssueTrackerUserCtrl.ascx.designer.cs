namespace LorriLia.Extranet.Users.Control
{
    public partial class SecureIssueTrackerUserCtrl
    {
        protected ListCases CaseList;
        protected CaseDetails Details;
        protected EnterCase NewCase;
    }
}
