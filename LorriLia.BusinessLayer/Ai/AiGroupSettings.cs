namespace LorriLia.BusinessLayer.Ai {
    /// <summary>
    /// Persisted per-group AI configuration
    /// </summary>
    public class AiGroupSettings {
        public int Id { get; set; }
        public int GroupId { get; set; }

        /// <summary>
        /// AI engine name, e.g. "OpenAI"
        /// </summary>
        public string EngineName { get; set; }

        /// <summary>
        /// Model name, e.g. "gpt-4o"
        /// </summary>
        public string ModelName { get; set; }

        /// <summary>
        /// Whether to use the shared key configured in database
        /// </summary>
        public bool UseSharedKey { get; set; } = false;

        /// <summary>
        /// Custom API key if not using shared key
        /// </summary>
        public string CustomApiKey { get; set; } = string.Empty;

        /// <summary>
        /// Default temperature if not overridden per request
        /// </summary>
        public double? Temperature { get; set; } = 0;

        /// <summary>
        /// Default max tokens if not overridden per request
        /// </summary>
        public int? MaxTokens { get; set; } = 1000;
    }
}
