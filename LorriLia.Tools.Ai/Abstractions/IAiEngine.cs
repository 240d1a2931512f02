/*
 * Contract for an engine that sends one system and one user prompt and returns the reply text
 * asynchronously.
 */
using System.Threading;
using System.Threading.Tasks;

namespace LorriLia.Tools.Ai.Abstractions
{
    public interface IAiEngine
    {
        Task<string> CompleteAsync(string systemPrompt, string userPrompt, CancellationToken cancellationToken);
    }
}
