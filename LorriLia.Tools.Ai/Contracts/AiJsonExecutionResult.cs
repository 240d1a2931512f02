/*
 * Result of AiJsonAnalyzer: the sanitized reply text, the parsed object, and either an exception
 * message or null.
 */
namespace LorriLia.Tools.Ai.Contracts
{
    public sealed class AiJsonExecutionResult<TResult>
    {
        public string RawJson { get; set; }
        public TResult Parsed { get; set; }
        public string Error { get; set; }
    }
}
