using System.Linq;
namespace LorriLia.BusinessLayer.Ai {
    /// <summary>
    /// Describes a specific AI model (e.g., gpt-4o) from a provider
    /// </summary>
    public class AiModelInfo {
        /// <summary>
        /// Pairs with AiGroupSettings.EngineName and ModelName to match a group's chosen model.
        /// </summary>
        public string EngineName { get; set; }
        public string ModelId { get; set; }
        public string DisplayName { get; set; }
        public string Category { get; set; }
        public string Notes { get; set; }
        /// <summary>
        /// Marks the model to pick when a group has none chosen.
        /// </summary>
        public bool IsDefault { get; set; }
    }
}
