using System.Collections;

namespace LorriLia.BusinessLayer.Rules
{
    /// <summary>
    /// The ids of the objects that a timed rule's conditions found, with the rule itself; the
    /// rule's actions run on each id.
    /// </summary>
    public partial class RuleTimeActionItem
    {
        private readonly ArrayList _actions;
        private readonly RulesInfo _rules;

        public RuleTimeActionItem(ArrayList actions, RulesInfo rules)
        {
            _actions = actions ?? new ArrayList();
            _rules = rules;
        }

        public ArrayList GetActionsList()
        {
            return _actions;
        }

        public RulesInfo GetRules()
        {
            return _rules;
        }

        /// <summary>
        /// The ids found by both, in this item's order (conditions joined with AND).
        /// </summary>
        public RuleTimeActionItem Intersection(RuleTimeActionItem other)
        {
            var ids = new ArrayList();
            foreach (var id in _actions)
                if (other._actions.Contains(id) && !ids.Contains(id)) ids.Add(id);
            return new RuleTimeActionItem(ids, _rules);
        }

        /// <summary>
        /// The ids found by either, each once, this item's first (conditions joined with OR).
        /// </summary>
        public RuleTimeActionItem Union(RuleTimeActionItem other)
        {
            var ids = new ArrayList();
            foreach (var id in _actions) if (!ids.Contains(id)) ids.Add(id);
            foreach (var id in other._actions) if (!ids.Contains(id)) ids.Add(id);
            return new RuleTimeActionItem(ids, _rules);
        }
    }
}
