/*
 * Sends one system and one user message to OpenAI through LlmTornado. It returns the first
 * choice's message content, or null if any link in the response is missing.
 */
using System.Threading;
using System.Threading.Tasks;
using LlmTornado;
using LlmTornado.Code;
using LorriLia.Tools.Ai.Abstractions;
using System.Collections.Generic;
using System.Linq;

namespace LorriLia.Tools.Ai.Engines.Tornado
{
    public sealed class OpenAiTornadoEngine : IAiEngine
    {
        private readonly TornadoApi _api;
        private readonly string _modelId;

        public OpenAiTornadoEngine(string apiKey, string modelId)
        {
            _api = new TornadoApi(apiKey, LLmProviders.OpenAi);
            _modelId = modelId;
        }

        public async Task<string> CompleteAsync(
            string systemPrompt,
            string userPrompt,
            CancellationToken ct)
        {
            var messages = new List<LlmTornado.Chat.ChatMessage>
            {
                new LlmTornado.Chat.ChatMessage(ChatMessageRoles.System, systemPrompt),
                new LlmTornado.Chat.ChatMessage(ChatMessageRoles.User, userPrompt)
            };

            // Unlike the Gemini engine, this one does not fall back to message parts, so a reply
            // carried only in parts comes back as null.
            var response = await _api.Chat.CreateChatCompletion(
                messages,
                (LlmTornado.Chat.Models.ChatModel)_modelId
            );

            // Returns null when any link is missing or the Choices list is empty.
            return response?.Choices?.FirstOrDefault()?.Message?.Content;
        }
    }
}
