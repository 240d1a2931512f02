/*
 * Per-request token limit and temperature; either may be null.
 */
namespace LorriLia.BusinessLayer.Ai {
    public class AiRequestOptions {
        public int? MaxTokens { get; set; }
        public double? Temperature { get; set; }
    }
}
