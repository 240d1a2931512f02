namespace LorriLia.Common
{
    /// <summary>The products a licence is sold for.</summary>
    public enum ProdType
    {
        TeamCollaboration,
        ContactManager,
        TimeExpenses,
        IssueTracker,
        PremiumSuite,
        Lite
    }
}
