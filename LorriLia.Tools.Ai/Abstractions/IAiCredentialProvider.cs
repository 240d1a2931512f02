using LorriLia.Tools.Ai.Contracts;

namespace LorriLia.Tools.Ai.Abstractions
{
    /// <summary>
    /// Credential resolution abstraction.
    /// Engine implementations MUST NOT reference this.
    /// </summary>
    public interface IAiCredentialProvider
    {
        /// <summary>
        /// Resolve API key according to key mode.
        /// </summary>
        string GetApiKey(string provider, int organizationId, AiKeyMode keyMode);
    }
}
