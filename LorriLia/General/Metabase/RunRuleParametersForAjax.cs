/*
 * Bundles user, group and application ids with a trigger name and a text rule group id.
 */
namespace LorriLia.General.Metabase {
    public class RunRuleParametersForAjax {
        public int UserId { get; set; }
        public int GroupId { get; set; }
        public int ApplicationId { get; set; }
        public string TriggerName { get; set; }
        public string RuleGroupId { get; set; }
    }
}
