/*
 * Holds one parent id and the list of child ids that depend on it.
 */
using System.Collections.Generic;

namespace LorriLia.General.Metabase {
    public class DependentControlRelationship {
        public string ParentId { get; set; }
        public List<string> ChildIds { get; set; }
    }
}
