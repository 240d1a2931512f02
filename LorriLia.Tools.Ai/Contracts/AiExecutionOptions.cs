/*
 * Holds a model id, a maximum token count and a temperature as settable values.
 */
namespace LorriLia.Tools.Ai.Contracts
{
    public class AiExecutionOptions
    {
        public string Model { get; set; }
        public int MaxTokens { get; set; }
        public decimal Temperature { get; set; }
    }
}
