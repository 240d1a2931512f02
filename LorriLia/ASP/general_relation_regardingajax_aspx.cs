namespace ASP
{
    /// <summary>
    /// Page class for ~/General/Relation/RegardingAjax.aspx, which no part holds: the page of the
    /// regarding control's page methods GetUrls and LoadObjects, which live in its code-behind.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class general_relation_regardingajax_aspx : global::LorriLia.General.Relation.RegardingAjax, System.Web.SessionState.IRequiresSessionState
    {
        public general_relation_regardingajax_aspx()
        {
            AppRelativeVirtualPath = "~/General/Relation/RegardingAjax.aspx";
        }
    }
}
