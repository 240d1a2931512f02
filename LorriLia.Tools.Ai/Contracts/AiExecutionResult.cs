/*
 * Generic result holder whose Success is true exactly when Error is null, whatever Parsed holds.
 */
namespace LorriLia.Tools.Ai.Contracts
{
    public class AiExecutionResult<T>
    {
        public string RawText { get; set; }
        public T Parsed { get; set; }
        public AiErrorInfo Error { get; set; }
        public bool Success => Error == null;
    }
}
