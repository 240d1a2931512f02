/*
 * Asynchronously lists AiModelInfo entries for the engine id it is given.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using LorriLia.Tools.Ai.Contracts;

namespace Ai.Abstractions
{
    public interface IAiModelProvider
    {
        Task<IList<AiModelInfo>> GetModelsAsync(string engineId);
    }
}
