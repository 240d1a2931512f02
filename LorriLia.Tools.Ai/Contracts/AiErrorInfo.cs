/*
 * Details of a failed call; AiExecutionResult treats any non-null instance as failure.
 */
namespace LorriLia.Tools.Ai.Contracts
{
    public class AiErrorInfo
    {
        public string Message { get; set; }
        public string Engine { get; set; }
        public string RawPayload { get; set; }
    }
}
