/*
 * Immutable pair of a system prompt and a user template; null arguments become empty strings, so
 * neither property is ever null.
 */
namespace LorriLia.Tools.Ai.Configuration
{
    public sealed class AiPromptParts
    {
        public string SystemPrompt { get; }
        public string UserPromptTemplate { get; }

        public AiPromptParts(string systemPrompt, string userPromptTemplate)
        {
            SystemPrompt = systemPrompt ?? "";
            UserPromptTemplate = userPromptTemplate ?? "";
        }
    }
}
