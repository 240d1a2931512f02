/*
 * Describes one selectable model; ToString combines DisplayName and CostTier, for example "Fast
 * (Cheap)".
 */
namespace LorriLia.Tools.Ai.Contracts
{
    public sealed class AiModelInfo
    {
        public string ModelId { get; set; }
        public string DisplayName { get; set; }
        public AiCostTier CostTier { get; set; }
        public bool IsDeprecated { get; set; }

        public override string ToString() =>
            $"{DisplayName} ({CostTier})";
    }
}
