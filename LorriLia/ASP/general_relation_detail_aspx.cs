namespace ASP
{
    using static global::ASP.ParsedContent;

    /// <summary>
    /// Page class for ~/General/Relation/Detail.aspx (the relation control's and the duplicate grid's
    /// link to a related record; its code-behind redirects to the record's page), which no part holds:
    /// an empty page.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class general_relation_detail_aspx : global::LorriLia.General.Relation.Detail, System.Web.SessionState.IRequiresSessionState
    {
        public general_relation_detail_aspx()
        {
            AppRelativeVirtualPath = "~/General/Relation/Detail.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            Body = Document(this, Form("form1"));
        }
    }
}
