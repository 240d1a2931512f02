/*
 * Runs the notes, email and email-reply AI analyses for a group and shapes their outcome into
 * anonymous result objects. Each public Run method wraps a private executor and turns any
 * exception into { success = false, message }. The executors read the group's engine settings from
 * AiDb and fall back to a built-in engine and model. They then apply the monthly shared-key limit,
 * create an engine through AiEngineFactory and hand the text or template values to AiJsonAnalyzer.
 * Success returns { success = true, parsed, raw }, where parsed is deserialized into the matching
 * result class declared here.
 */
using Newtonsoft.Json;
using LorriLia.DBLayer.Ai;
using LorriLia.Service.Provider;
using LorriLia.Tools.Ai.Abstractions;
using LorriLia.Tools.Ai.Contracts;
using LorriLia.Tools.Ai.Engines;
using LorriLia.Tools.Ai.Execution;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
namespace LorriLia.Service.AI
{
    /// <summary>
    /// Request body for the reply assistant, deserialized from the raw input string; any field may
    /// be missing and is later replaced by an empty string.
    /// </summary>
    public sealed class EmailReplyRequest
    {
        [JsonProperty("EmailSubject")] public string EmailSubject { get; set; }
        [JsonProperty("EmailBody")] public string EmailBody { get; set; }
        [JsonProperty("UserDraft")] public string UserDraft { get; set; }
        [JsonProperty("Tone")] public string Tone { get; set; }
        [JsonProperty("Length")] public string Length { get; set; }
    }

    /// <summary>
    /// Typed shape the reply analyzer's JSON is mapped into; the property names follow the
    /// lowercase JSON keys.
    /// </summary>
    public sealed class EmailReplyAssistResult
    {
        [JsonProperty("reply")] public string Reply { get; set; }
        [JsonProperty("toneUsed")] public string ToneUsed { get; set; }
        [JsonProperty("lengthUsed")] public string LengthUsed { get; set; }
    }
    // --- DATA STRUCTURES ---
    public class AiItem
    {
        [JsonProperty("type")] public string Type { get; set; }
        [JsonProperty("title")] public string Title { get; set; }
        [JsonProperty("date")] public string Date { get; set; }

        /// <summary>
        /// Write-only aliases: a "due" or "start_date" key fills Date only while Date is still
        /// empty, so the first of these keys to appear wins, but a later "date" key always
        /// overwrites. Example: {"due":"A","date":"B"} ends with Date B, {"date":"B","due":"A"}
        /// keeps B, and {"start_date":"S","due":"A"} keeps S.
        /// </summary>
        [JsonProperty("due")] public string Due { set { if (string.IsNullOrEmpty(Date)) Date = value; } }
        [JsonProperty("start_date")] public string StartDate { set { if (string.IsNullOrEmpty(Date)) Date = value; } }
    }

    public class NoteAnalysisResult
    {
        /// <summary>
        /// Summary may arrive as a string or as an array of strings, so it is kept untyped here and
        /// normalized through Summary.
        /// </summary>
        [JsonProperty("summary")] public object RawSummary { get; set; }
        public string Summary => ParseSummary(RawSummary);

        [JsonProperty("tasks")] public List<AiItem> Tasks { get; set; }
        [JsonProperty("events")] public List<AiItem> Events { get; set; }

        private string ParseSummary(object val)
        {
            // An array is joined with single spaces, e.g. ["First.","Second."] becomes "First.
            // Second."; any other value uses its ToString, and null gives an empty string.
            if (val is JArray arr) return string.Join(" ", arr.ToObject<string[]>());
            return val?.ToString() ?? "";
        }
    }

    // --- SERVICE IMPLEMENTATION ---
    public class AiAssist
    {
        public static object RunNotesAiAssist(string noteTxt, int groupId)
        {
            try
            {
                // The analyzer name passed last selects which analysis runs; the catch turns every
                // exception into a result object, so callers get a value back instead of an
                // exception.
                return ExecuteAnalysis<NoteAnalysisResult>(noteTxt, groupId, "NoteAnalysis");
            }
            catch (Exception ex)
            {
                return new { success = false, message = ex.Message };
            }
        }
        public static object RunEmailAiAssist(string emailTxt, int groupId)
        {
            try
            {
                return ExecuteAnalysis<EmailAnalysisResult>(emailTxt, groupId, "EmailAnalysis");
            }
            catch (Exception ex)
            {
                return new { success = false, message = ex.Message };
            }
        }
        public static object RunEmailReplyAssist(string inputData, int groupId)
        {
            try
            {
                // Empty or whitespace input, or JSON that deserializes to null, yields an empty
                // request instead of failing; malformed JSON throws and is reported through the
                // catch below.
                var req = !string.IsNullOrWhiteSpace(inputData) ? JsonConvert.DeserializeObject<EmailReplyRequest>(inputData) ?? new EmailReplyRequest() : new EmailReplyRequest();
                return ExecuteReplyAssist(req, groupId);
            }
            catch (Exception ex)
            {
                return new { success = false, message = ex.Message };
            }
        }
        // --- GENERIC EXECUTION HANDLER ---
        private static object ExecuteAnalysis<T>(string text, int groupId, string analyzerType)
        where T : class, new()
        {
            try
            {
                // Execute Logic on a background task to avoid deadlocks
                var result = System.Threading.Tasks.Task.Run(async () =>
                {
                    // 1. Setup Dependencies
                    IAiCredentialProvider credentialProvider = new AiCredentialProvider();
                    var factory = new AiEngineFactory(credentialProvider);
                    var aiDb = new AiDb();

                    // 2. Fetch Config
                    var settings = aiDb.GetAiModelForGroupId(groupId);

                    // These defaults apply when the group has no stored settings or no engine
                    // name; once an engine name exists, the stored model name and key choice are
                    // taken as they are, even if the model name is empty.
                    AiKeyMode keyMode = AiKeyMode.SharedSystemKey;
                    string engineId = "openai";
                    string modelId = "gpt-4o-mini";

                    if (settings != null && !string.IsNullOrEmpty(settings.EngineName))
                    {
                        engineId = settings.EngineName;
                        modelId = settings.ModelName;
                        keyMode = settings.UseSharedKey ? AiKeyMode.SharedSystemKey : AiKeyMode.UserKey;
                    }

                    // The limit is checked before the engine is built, so a blocked request never
                    // reaches the engine. Its message comes back unchanged because
                    // GetAwaiter().GetResult() rethrows the original exception rather than an
                    // AggregateException.
                    CheckAiRateLimit(groupId, aiDb, keyMode);

                    // 3. Create Engine & Analyzer
                    var engine = factory.Create(engineId, modelId, groupId, keyMode);
                    var analyzer = new AiJsonAnalyzer<T>(engine, analyzerType);

                    // 4. Run Analysis
                    return await analyzer.AnalyzeAsync(text);

                }).GetAwaiter().GetResult();

                // parsed holds the typed T result and raw the JSON text it came from, both as
                // returned by the analyzer.
                return new { success = true, parsed = result.Parsed, raw = result.RawJson };
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Same setup and limit check as ExecuteAnalysis, but instead of free text it fills named
        /// template values from the request for the EmailReplyAssist analyzer.
        /// </summary>
        private static object ExecuteReplyAssist(EmailReplyRequest req, int groupId)
        {
            try
            {
                var result = System.Threading.Tasks.Task.Run(async () =>
                {
                    IAiCredentialProvider credentialProvider = new AiCredentialProvider();
                    var factory = new AiEngineFactory(credentialProvider);
                    var aiDb = new AiDb();

                    var settings = aiDb.GetAiModelForGroupId(groupId);

                    AiKeyMode keyMode = AiKeyMode.SharedSystemKey;
                    string engineId = "openai";
                    string modelId = "gpt-4o-mini";

                    if (settings != null && !string.IsNullOrEmpty(settings.EngineName))
                    {
                        engineId = settings.EngineName;
                        modelId = settings.ModelName;
                        keyMode = settings.UseSharedKey ? AiKeyMode.SharedSystemKey : AiKeyMode.UserKey;
                    }

                    CheckAiRateLimit(groupId, aiDb, keyMode);

                    var engine = factory.Create(engineId, modelId, groupId, keyMode);

                    var analyzer = new AiJsonAnalyzer<EmailReplyAssistResult>(engine, "EmailReplyAssist");

                    // Keys compare without regard to case, and null request fields become empty
                    // strings, so every placeholder gets a value.
                    var vars = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
                    {
                        ["EMAIL_SUBJECT"] = req.EmailSubject ?? "",
                        ["EMAIL_BODY"] = req.EmailBody ?? "",
                        ["USER_DRAFT"] = req.UserDraft ?? "",
                        ["TONE"] = req.Tone ?? "",
                        ["LENGTH"] = req.Length ?? ""
                    };

                    return await analyzer.AnalyzeAsync(vars);

                }).GetAwaiter().GetResult();

                return new { success = true, parsed = result.Parsed, raw = result.RawJson };
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        private static void CheckAiRateLimit(int groupId, AiDb aiDb, AiKeyMode keyMode)
        {
            // Only the shared system key is metered; groups using their own key skip the count
            // entirely.
            if (keyMode == AiKeyMode.SharedSystemKey)
            {
                int nAiCurrCount = aiDb.GetnUpdAiRateLimit(groupId);

                // A count of 149 passes, while 150 or more blocks, matching the 150 shown in the
                // message.
                if (nAiCurrCount >= 150)
                {
                    // The next reset is the first day of the following UTC month; AddMonths
                    // carries the last month of a year into the next year.
                    string nextResetDate = new DateTime(DateTime.UtcNow.Year, DateTime.UtcNow.Month, 1)
                                                    .AddMonths(1)
                                                    .ToString("dd MMM, yyyy");

                    string nNoMoreAiAssist = $"⚠️ AI limit reached\r\n<ul><li>Used <b>150/150</b> analyses this month on the evaluation key</li>\r\n<li>Resets on <b>{nextResetDate}</b> or add your own API key to continue.</li></ul>";

                    // The message contains HTML markup and reaches the caller as it is, through
                    // the message field set by the Run wrappers.
                    throw new Exception(nNoMoreAiAssist);
                }
            }
        }
    }

    // --- RESULT MODELS ---
    public sealed class EmailAnalysisResult
    {
        /// <summary>
        /// A single issue object rather than a list, with no default, so it stays null when the key
        /// is absent.
        /// </summary>
        [JsonProperty("issues")]
        public AiIssueItem Issues { get; set; }

        /// <summary>
        /// The lists start empty, so a missing key leaves an empty list instead of null.
        /// </summary>
        [JsonProperty("summary")]
        public List<string> Summary { get; set; } = new List<string>();

        [JsonProperty("tasks")]
        public List<AiTaskItem> Tasks { get; set; } = new List<AiTaskItem>();

        [JsonProperty("events")]
        public List<AiEventItem> Events { get; set; } = new List<AiEventItem>();
    }
    public sealed class AiTaskItem
    {
        [JsonProperty("title")] public string Title { get; set; } = "";
        [JsonProperty("notes")] public string Notes { get; set; } = "";
        [JsonProperty("dueDate")] public string DueDate { get; set; }
    }

    public sealed class AiEventItem
    {
        [JsonProperty("date")] public string Date { get; set; }
        [JsonProperty("time")] public string Time { get; set; }
        [JsonProperty("title")] public string Title { get; set; } = "";
        [JsonProperty("notes")] public string Notes { get; set; } = "";
    }

    public sealed class AiIssueItem
    {
        [JsonProperty("title")] public string Title { get; set; } = "";
        [JsonProperty("description")] public string Description { get; set; } = "";
        /// <summary>
        /// Severity falls back to Low when the JSON omits it.
        /// </summary>
        [JsonProperty("severity")] public string Severity { get; set; } = "Low";
    }
}
