/*
 * Two price classes, Cheap or Premium, shown by AiModelInfo.ToString.
 */
namespace LorriLia.Tools.Ai.Contracts
{
    public enum AiCostTier
    {
        Cheap,
        Premium
    }
}
