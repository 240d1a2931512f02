/*
 * Builds a concrete IAiEngine for an engine id. It first resolves the API key through the injected
 * credential provider, then passes that key and the model id to the chosen engine.
 */
using LorriLia.Tools.Ai.Abstractions;
using LorriLia.Tools.Ai.Engines.Tornado;
using LorriLia.Tools.Ai.Contracts;
using System;

namespace LorriLia.Tools.Ai.Engines
{
    public sealed class AiEngineFactory
    {
        private readonly IAiCredentialProvider _credentialProvider;

        public AiEngineFactory(IAiCredentialProvider credentialProvider)
        {
            _credentialProvider = credentialProvider;
        }

        public IAiEngine Create(string engineId, string modelId, int organizationId, AiKeyMode keyMode)
        {
            // The key is looked up before the id is checked, so an unknown id still queries the
            // provider. A null or empty key throws before any engine is built.
            var apiKey = _credentialProvider.GetApiKey(engineId, organizationId, keyMode);

            if (string.IsNullOrEmpty(apiKey))
                throw new InvalidOperationException("No API key available for AI execution");

            // Matching is case-sensitive, so "OpenAI" reaches the NotSupportedException branch.
            switch (engineId)
            {
                case "openai":
                    return new OpenAiTornadoEngine(apiKey, modelId);

                case "gemini":
                    return new GeminiTornadoEngine(apiKey, modelId);

                case "grok":
                    return new GrokTornadoEngine(apiKey, modelId);

                default:
                    throw new NotSupportedException(engineId);
            }
        }
    }
}
