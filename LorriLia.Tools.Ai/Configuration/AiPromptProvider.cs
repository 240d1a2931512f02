/*
 * Resolves named prompt texts and splits them into system and user parts, caching both steps
 * process-wide. GetPrompt loads raw text through LoadPromptInternal, which prefers a non-blank
 * <name>.txt file under ExternalPromptPath and otherwise reads a matching embedded resource.
 * GetPromptParts builds on GetPrompt and runs SplitPrompt once per name. ApplyVariables does not
 * use the caches and fills {{NAME}} tokens in a template. Cache keys ignore case and entries are
 * never evicted, so changing ExternalPromptPath or editing a file after a name was first loaded
 * does not change what that name returns.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;

namespace LorriLia.Tools.Ai.Configuration
{
    public static class AiPromptProvider
    {
        /// <summary>
        /// Optional directory searched before the embedded resources; a null or blank value skips
        /// the file lookup.
        /// </summary>
        public static string ExternalPromptPath { get; set; }

        private static readonly ConcurrentDictionary<string, string> _rawCache =
            new ConcurrentDictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        private static readonly ConcurrentDictionary<string, AiPromptParts> _partsCache =
            new ConcurrentDictionary<string, AiPromptParts>(StringComparer.OrdinalIgnoreCase);

        public static string GetPrompt(string promptName)
        {
            if (string.IsNullOrWhiteSpace(promptName))
                throw new ArgumentNullException(nameof(promptName));

            // If loading throws, GetOrAdd stores nothing and a later call retries. Concurrent
            // first calls may run the loader more than once, but only one result is kept.
            return _rawCache.GetOrAdd(promptName, LoadPromptInternal);
        }

        /// <summary>
        /// Returns prompt split into SYSTEM + USER template.
        /// If prompt has no markers, the whole content becomes SystemPrompt and UserTemplate is empty.
        /// </summary>
        public static AiPromptParts GetPromptParts(string promptName)
        {
            if (string.IsNullOrWhiteSpace(promptName))
                throw new ArgumentNullException(nameof(promptName));

            return _partsCache.GetOrAdd(promptName, n =>
            {
                var raw = GetPrompt(n);
                return SplitPrompt(raw);
            });
        }

        /// <summary>
        /// Replaces tokens like {{EMAIL_BODY}} with supplied values.
        /// Token matching is case-insensitive.
        /// Unreplaced placeholders are removed (so templates don't accidentally send garbage).
        /// </summary>
        public static string ApplyVariables(
            string template,
            IDictionary<string, string> vars,
            bool removeUnresolvedPlaceholders = true)
        {
            if (string.IsNullOrEmpty(template))
                return template ?? "";

            var result = template;

            if (vars != null)
            {
                foreach (var kv in vars)
                {
                    var name = kv.Key ?? "";
                    if (name.Length == 0) continue;

                    // Whitespace inside the braces is allowed, so {{ EMAIL_BODY }} and
                    // {{email_body}} both match the key EMAIL_BODY. Regex.Escape keeps any dots or
                    // other symbols in the name literal.
                    var pattern = @"\{\{\s*" + Regex.Escape(name) + @"\s*\}\}";
                    var value = kv.Value ?? "";
                    // The value is inserted through a match evaluator, so a $ in it is copied as
                    // is and is not read as a substitution reference. Keys are applied in
                    // dictionary order, each to the text produced so far.
                    result = Regex.Replace(
                        result,
                        pattern,
                        m => value,
                        RegexOptions.IgnoreCase | RegexOptions.CultureInvariant);
                }
            }

            // This pass runs over the whole result, including text that was just substituted. It
            // only matches names made of word characters, hyphens, dots and colons, so {{two
            // words}} is left in place.
            if (removeUnresolvedPlaceholders)
            {
                // removes any remaining {{TOKEN}} (or {{ something }})
                result = Regex.Replace(
                    result,
                    @"\{\{\s*[\w\-\.\:]+\s*\}\}",
                    "",
                    RegexOptions.IgnoreCase | RegexOptions.CultureInvariant);
            }

            return result;
        }

        private static string LoadPromptInternal(string promptName)
        {
            // A blank or missing external file falls through to the embedded copy, so an empty
            // override file cannot blank out a prompt.
            var external = TryLoadExternalPrompt(promptName);
            if (!string.IsNullOrWhiteSpace(external))
                return external;

            return LoadEmbeddedPrompt(promptName);
        }

        private static string TryLoadExternalPrompt(string promptName)
        {
            if (string.IsNullOrWhiteSpace(ExternalPromptPath))
                return null;

            var path = Path.Combine(ExternalPromptPath, promptName + ".txt");
            if (!File.Exists(path))
                return null;

            return File.ReadAllText(path);
        }

        private static string LoadEmbeddedPrompt(string promptName)
        {
            var assembly = Assembly.GetExecutingAssembly();

            // We look for any resource ending with ".Prompts.<PromptName>.txt"
            // This avoids hard dependency on assembly name/root namespace.
            var resourceName = assembly.GetManifestResourceNames()
                .FirstOrDefault(n => n.EndsWith(".Prompts." + promptName + ".txt", StringComparison.OrdinalIgnoreCase));

            // If several resources end with the same suffix, the first one listed wins. If none
            // matches, the call fails for the caller.
            if (resourceName == null)
                throw new InvalidOperationException("Embedded prompt not found: " + promptName + ".txt");

            using (var stream = assembly.GetManifestResourceStream(resourceName))
            using (var reader = new StreamReader(stream))
            {
                return reader.ReadToEnd();
            }
        }

        /// <summary>
        /// Example: for "---SYSTEM---\nBe brief\n---USER---\n{{TEXT}}", sysIdx is 0 and userIdx is
        /// 22. The system part is the 10 characters starting at index 12, trimmed to "Be brief",
        /// and the user part starts at index 32, giving "{{TEXT}}". A lone ---SYSTEM--- marker, or
        /// ---USER--- placed before it, reaches the last return and leaves the marker text inside
        /// the system prompt.
        /// </summary>
        private static AiPromptParts SplitPrompt(string raw)
        {
            // Blank text gives two empty parts; AiJsonAnalyzer then sends the raw user text when
            // it has some.
            if (string.IsNullOrWhiteSpace(raw))
                return new AiPromptParts("", "");

            // Case-insensitive markers
            var sysIdx = IndexOfInvariant(raw, "---SYSTEM---");
            // Only the first occurrence of each marker counts, so a second ---USER--- stays inside
            // the user part.
            var userIdx = IndexOfInvariant(raw, "---USER---");

            // If no markers, treat entire content as SYSTEM prompt.
            // That preserves behavior for existing prompts.
            if (sysIdx < 0 && userIdx < 0)
                return new AiPromptParts(raw.Trim(), "");

            // If only ---USER--- exists, treat everything before it as SYSTEM (or empty)
            if (userIdx >= 0 && sysIdx < 0)
            {
                // A userIdx of 0, as when the text starts with ---USER---, gives an empty system
                // prompt.
                var systemOnly = raw.Substring(0, userIdx).Trim();
                var userOnly = raw.Substring(userIdx + "---USER---".Length).Trim();
                return new AiPromptParts(systemOnly, userOnly);
            }

            // If both exist, ---SYSTEM--- before ---USER---
            if (sysIdx >= 0 && userIdx > sysIdx)
            {
                var system = raw.Substring(sysIdx + "---SYSTEM---".Length, userIdx - (sysIdx + "---SYSTEM---".Length)).Trim();
                var user = raw.Substring(userIdx + "---USER---".Length).Trim();
                return new AiPromptParts(system, user);
            }

            // Markers exist but weird ordering: fallback to entire as system
            return new AiPromptParts(raw.Trim(), "");
        }

        /// <summary>
        /// The comparison is ordinal and ignores case, so ---system--- matches too, whatever the
        /// current culture.
        /// </summary>
        private static int IndexOfInvariant(string text, string value)
        {
            return text.IndexOf(value, StringComparison.OrdinalIgnoreCase);
        }
    }
}
