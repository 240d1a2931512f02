/*
 * Lists three issue tracker modes: listing cases, entering a case, viewing case details.
 */
namespace LorriLia.Utils.Extranet
{
    public enum IssueTrackerInputMode 
    {
        ListCases,
        EnterCase,
        CaseDetails
    }
}
