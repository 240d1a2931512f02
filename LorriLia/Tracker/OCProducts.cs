namespace LorriLia.Tracker
{
    /// <summary>Menu items of the products' button bars, numbered as they are added.</summary>
    public class OCProducts
    {
        public enum IssuesMenu { Binder = 1, IssueList, NewIssue, Reports, ImportExport, NewBinder, SharedReports, WebForms, Admin }
    }
}
