/*
 * Holds a screen field's values as strings under the same names as DependencyValue plus PkId, so
 * callers must convert them.
 */
namespace LorriLia.BusinessLayer.Rules
{
    public class DetailScreenFieldValue
    {
        public string AttributeId { get; set; }
        public string Value { get; set; }
        public string Type { get; set; }
        public string IsFixed { get; set; }
        public string PkId { get; set; }
        public string OldValue { get; set; }
        public string FinalValue { get; set; }
    }
}
