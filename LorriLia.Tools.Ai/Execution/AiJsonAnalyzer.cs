/*
 * Runs one named prompt against an IAiEngine and deserializes the reply into TResult. Both
 * AnalyzeAsync overloads lead to AnalyzeInternalAsync. That method gets the cached prompt parts,
 * fills the user template with ApplyVariables and calls the engine. It then trims code fences and
 * surrounding prose with SanitizeJson and parses the result with Newtonsoft.Json. Parse and
 * deserialization failures come back in the result's Error field, while failures in prompt lookup
 * or the engine call reach the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Text.RegularExpressions;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using LorriLia.Tools.Ai.Abstractions;
using LorriLia.Tools.Ai.Configuration;
using LorriLia.Tools.Ai.Contracts;

namespace LorriLia.Tools.Ai.Execution
{
    /// <summary>
    /// Minimal orchestration: prompt resolution + placeholder replacement + engine call + JSON deserialize.
    /// </summary>
    public sealed class AiJsonAnalyzer<TResult> where TResult : class, new()
    {
        private readonly IAiEngine _engine;
        private readonly string _promptName;

        /// <summary>
        /// Neither argument may be null; the prompt name itself is only resolved when the first
        /// analysis runs.
        /// </summary>
        public AiJsonAnalyzer(IAiEngine engine, string promptName)
        {
            _engine = engine ?? throw new ArgumentNullException(nameof(engine));
            _promptName = promptName ?? throw new ArgumentNullException(nameof(promptName));
        }

        /// <summary>
        /// Simple default mapping: supports templates that use {{USER_TEXT}} or {{TEXT}}.
        /// </summary>
        public Task<AiJsonExecutionResult<TResult>> AnalyzeAsync(
            string userText,
            CancellationToken ct = default)
        {
            var vars = BuildDefaultVarsFromUserText(userText);
            return AnalyzeInternalAsync(vars, userText, ct);
        }

        /// <summary>
        /// Provide your own mapping of tokens -> values.
        /// Example: vars["EMAIL_BODY"] = text; vars["EMAIL_SUBJECT"] = subject; hints...
        /// </summary>
        public Task<AiJsonExecutionResult<TResult>> AnalyzeAsync(
            IDictionary<string, string> vars,
            CancellationToken ct = default)
        {
            // No fallback text is passed here, so a template whose placeholders all resolve to
            // nothing sends an empty user prompt.
            return AnalyzeInternalAsync(vars, userTextFallback: null, ct);
        }

        private async Task<AiJsonExecutionResult<TResult>> AnalyzeInternalAsync(
            IDictionary<string, string> vars,
            string userTextFallback,
            CancellationToken ct)
        {
            var parts = AiPromptProvider.GetPromptParts(_promptName);

            var systemPrompt = (parts.SystemPrompt ?? "").Trim();
            var userTemplate = parts.UserPromptTemplate ?? "";

            // Expand placeholders from template
            var userPrompt = AiPromptProvider.ApplyVariables(userTemplate, vars, removeUnresolvedPlaceholders: true);
            userPrompt = (userPrompt ?? "").Trim();

            // Safety fallback: if a prompt has no USER section, use raw text
            if (string.IsNullOrWhiteSpace(userPrompt) && !string.IsNullOrWhiteSpace(userTextFallback))
                userPrompt = userTextFallback.Trim();

            // This call is outside the try, so engine exceptions and cancellation reach the caller
            // instead of becoming Error.
            var raw = await _engine.CompleteAsync(systemPrompt, userPrompt, ct);
            raw = SanitizeJson(raw);
            raw = (raw ?? "").Trim();

            try
            {
                // JToken.Parse rejects empty or malformed text before deserialization. The literal
                // null parses, deserializes to null and is replaced by new TResult().
                JToken.Parse(raw);
                var parsed = JsonConvert.DeserializeObject<TResult>(raw) ?? new TResult();

                return new AiJsonExecutionResult<TResult>
                {
                    RawJson = raw,
                    Parsed = parsed,
                    Error = null
                };
            }
            catch (Exception ex)
            {
                // Any exception, including a type mismatch during deserialization, ends here.
                // Parsed stays null and the sanitized text is kept for inspection.
                return new AiJsonExecutionResult<TResult>
                {
                    RawJson = raw,
                    Parsed = default,
                    Error = ex.Message
                };
            }
        }

        private static Dictionary<string, string> BuildDefaultVarsFromUserText(string userText)
        {
            // Blank input maps to an empty string, so every token below still resolves and is
            // removed.
            var t = string.IsNullOrWhiteSpace(userText) ? "" : userText.Trim();

            // One text fills all five body tokens, so a template may use any of these names. The
            // hint tokens are set to empty so they disappear as well.
            return new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
            {
                ["USER_TEXT"] = t,
                ["TEXT"] = t,
                ["EMAIL_BODY"] = t,
                ["NOTE_BODY"] = t,
                ["NOTE_TEXT"] = t,

                // Optional hints that many templates reference:
                ["EMAIL_SUBJECT"] = "",
                ["USER_DRAFT"] = "",
                ["TONE"] = "",
                ["LENGTH"] = ""
            };
        }

        private static string SanitizeJson(string text)
        {
            if (string.IsNullOrWhiteSpace(text)) return text;
            text = text.Trim();

            // Multiline makes ^ and $ match at each line, so an opening ```json fence and a
            // closing ``` are removed wherever they start or end a line.
            text = Regex.Replace(text, @"^\s*```[a-zA-Z]*\s*", "", RegexOptions.Multiline);
            text = Regex.Replace(text, @"\s*```\s*$", "", RegexOptions.Multiline);
            text = text.Trim();

            var firstBrace = text.IndexOf('{');
            var lastBrace = text.LastIndexOf('}');
            var firstBracket = text.IndexOf('[');
            var lastBracket = text.LastIndexOf(']');

            // Objects are checked before arrays: "Result: {"a":[1]} ok" yields {"a":[1]}, and
            // "[{"a":1}]" yields {"a":1}.
            if (firstBrace >= 0 && lastBrace > firstBrace)
                return text.Substring(firstBrace, (lastBrace - firstBrace) + 1).Trim();

            if (firstBracket >= 0 && lastBracket > firstBracket)
                return text.Substring(firstBracket, (lastBracket - firstBracket) + 1).Trim();

            // With no matching pair, as with a "DEBUG:" message, the fence-stripped text is
            // returned and then fails to parse.
            return text;
        }
    }
}
