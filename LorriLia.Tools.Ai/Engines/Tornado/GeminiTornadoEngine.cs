/*
 * Sends one system and one user message to Google through the LlmTornado client and turns the
 * first choice into text. It returns plain content, or else the non-blank parts joined, or else a
 * diagnostic string.
 */
using System.Threading;
using System.Threading.Tasks;
using LlmTornado;
using LlmTornado.Code;
using LorriLia.Tools.Ai.Abstractions;
using System.Collections.Generic;

namespace LorriLia.Tools.Ai.Engines.Tornado
{
    public sealed class GeminiTornadoEngine : IAiEngine
    {
        private readonly TornadoApi _api;
        private readonly string _modelId;

        public GeminiTornadoEngine(string apiKey, string modelId)
        {
            _api = new TornadoApi(apiKey, LLmProviders.Google);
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

            // The stored model id string is converted to the library's ChatModel type on each
            // call.
            var response = await _api.Chat.CreateChatCompletion(
                        messages,
                        (LlmTornado.Chat.Models.ChatModel)_modelId);

            // DEBUG INFO
            if (response == null)
                return "DEBUG: response == null";

            // Missing pieces yield strings starting with "DEBUG:" rather than null or an
            // exception, so callers always receive text. AiJsonAnalyzer finds no braces in these
            // strings, reports a parse error and keeps the text in RawJson.
            if (response.Choices == null || response.Choices.Count == 0)
                return "DEBUG: response.Choices empty";

            // Only the first choice is read; any further choices are ignored.
            var msg = response.Choices[0].Message;

            if (msg == null)
                return "DEBUG: Message == null";

            // Try plain content first
            if (!string.IsNullOrWhiteSpace(msg.Content))
                return msg.Content;

            // Try parts array (common with Gemini)
            if (msg.Parts != null && msg.Parts.Count > 0)
            {
                var sb = new System.Text.StringBuilder();

                // Each non-blank part goes on its own line and blank parts are skipped, so parts
                // "a", " " and "b" become two lines, "a" and "b", after the final trim.
                foreach (var part in msg.Parts)
                {
                    if (!string.IsNullOrWhiteSpace(part.Text))
                        sb.AppendLine(part.Text);
                }

                var joined = sb.ToString().Trim();

                if (!string.IsNullOrEmpty(joined))
                    return joined;
            }

            // If still nothing, dump debug info
            return $"DEBUG: No text found.\nContent: {msg.Content ?? "<null>"}\nParts count: {msg.Parts?.Count.ToString() ?? "<null>"}";
        }
    }
}
