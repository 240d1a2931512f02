/*
 * String ids of the three engines; AiEngineFactory switches on these same literals.
 */
namespace LorriLia.Tools.Ai.Constants
{
    public static class AiEngines
    {
        public const string OpenAi = "openai";
        public const string Gemini = "gemini";
        public const string Grok = "grok";
    }
}
