/*
 * Pairs a rule's Dependency with a screen field's string-typed values in one object.
 */
namespace LorriLia.BusinessLayer.Rules
{
    public class DetailScreenFieldInfoAndActionsValue
    {
        public Dependency ActionsDependencyListValues { get; set; }
        public DetailScreenFieldValue DetailScreenFieldInfoValues { get; set; }
    }
}
