namespace ASP {
    /// <remarks>The compiled markup of /General/Metabase/MetaSearch.ascx; its control tree is built by
    /// the markup half of the code behind (LorriLia/General/Metabase/MetaSearch.cs).</remarks>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class general_metabase_metasearch_ascx : global::LorriLia.General.Metabase.MetaSearch {

        public general_metabase_metasearch_ascx() {
            this.AppRelativeVirtualPath = "~/General/Metabase/MetaSearch.ascx";
        }
    }
}
