/*
 * Carries one trigger, condition or action parsed by Dependency; Dependency never sets OldValue or
 * FinalValue.
 */
namespace LorriLia.BusinessLayer.Rules
{
    public class DependencyValue
    {
        public int Id { get; set; }
        public int AttributeId { get; set; }
        public string Value { get; set; }
        public int Type { get; set; }
        public bool IsFixed { get; set; }
        public string OldValue { get; set; }
        public string FinalValue { get; set; }
    }
}
