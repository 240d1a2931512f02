using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using LorriLia.Tools.Ai.Abstractions;
using LorriLia.Tools.Ai.Configuration;
using LorriLia.Tools.Ai.Contracts;
using LorriLia.Tools.Ai.Engines;
using LorriLia.Tools.Ai.Engines.Tornado;
using LorriLia.Tools.Ai.Execution;
using Xunit;

namespace LorriLia.Tests.Ai
{
    public class AiToolsTests
    {
        private sealed class FakeEngine : IAiEngine
        {
            public string Answer, System, User;
            public Task<string> CompleteAsync(string systemPrompt, string userPrompt, CancellationToken ct)
            {
                System = systemPrompt; User = userPrompt;
                return Task.FromResult(Answer);
            }
        }

        private sealed class Keys : IAiCredentialProvider
        {
            public string Key;
            public string GetApiKey(string provider, int organizationId, AiKeyMode keyMode) => Key;
        }

        [Fact]
        public async Task NoteAnalysisFillsTheTemplateAndReadsFencedJson()
        {
            var engine = new FakeEngine { Answer = "Sure:\n```json\n{\"summary\":[\"call Bob\"],\"tasks\":[{\"title\":\"Call\",\"dueDate\":\"2026-01-02\"}]}\n```" };
            var result = await new AiJsonAnalyzer<NoteAnalysisResult>(engine, "NoteAnalysis").AnalyzeAsync("  call Bob on Friday ");

            Assert.Null(result.Error);
            Assert.Equal("call Bob", result.Parsed.Summary[0]);
            Assert.Equal("2026-01-02", result.Parsed.Tasks[0].DueDate);
            Assert.Null(result.Parsed.Events);
            Assert.StartsWith("{", result.RawJson);
            Assert.Equal("call Bob on Friday", engine.User);
            Assert.Contains("JSON", engine.System);
        }

        [Fact]
        public async Task AnAnswerThatIsNotJsonBecomesAnError()
        {
            var engine = new FakeEngine { Answer = "I cannot help with that." };
            var result = await new AiJsonAnalyzer<EmailReplyAssistResult>(engine, "EmailReplyAssist")
                .AnalyzeAsync(new Dictionary<string, string> { ["EMAIL_BODY"] = "Hi", ["TONE"] = "warm" });

            Assert.NotNull(result.Error);
            Assert.Null(result.Parsed);
            Assert.Equal("I cannot help with that.", result.RawJson);
            Assert.Contains("Tone: warm", engine.User);
            Assert.DoesNotContain("{{", engine.User);
        }

        [Fact]
        public void VariablesMatchAnyCaseAndUnknownTokensAreRemoved()
        {
            var vars = new Dictionary<string, string> { ["Name"] = "Ann", ["a.b"] = "dot", [""] = "x" };
            Assert.Equal("Hi Ann, dot! ", AiPromptProvider.ApplyVariables("Hi {{ NAME }}, {{a.b}}! {{OTHER}}", vars));
            Assert.Equal("{{two words}}", AiPromptProvider.ApplyVariables("{{two words}}", vars));
            Assert.Equal("{{OTHER}}", AiPromptProvider.ApplyVariables("{{OTHER}}", vars, false));
            Assert.Equal("", AiPromptProvider.ApplyVariables(null, vars));
        }

        [Fact]
        public void PromptsSplitAtTheirMarkersAndExternalFilesWin()
        {
            var dir = Path.Combine(Path.GetTempPath(), "aiprompts-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            File.WriteAllText(Path.Combine(dir, "T1.txt"), "intro\n---system---\nbe brief\n---USER---\n{{TEXT}}");
            File.WriteAllText(Path.Combine(dir, "T2.txt"), "sys only\n---USER---\nuser part");
            File.WriteAllText(Path.Combine(dir, "T3.txt"), "---USER---\nu\n---SYSTEM---\ns");
            File.WriteAllText(Path.Combine(dir, "EmailAnalysis.txt"), "  ");
            AiPromptProvider.ExternalPromptPath = dir;
            try
            {
                var p1 = AiPromptProvider.GetPromptParts("T1");
                Assert.Equal("be brief", p1.SystemPrompt);
                Assert.Equal("{{TEXT}}", p1.UserPromptTemplate);
                var p2 = AiPromptProvider.GetPromptParts("T2");
                Assert.Equal(("sys only", "user part"), (p2.SystemPrompt, p2.UserPromptTemplate));
                var p3 = AiPromptProvider.GetPromptParts("T3");
                Assert.Equal(("---USER---\nu\n---SYSTEM---\ns", ""), (p3.SystemPrompt, p3.UserPromptTemplate));
                // A blank external file falls back to the prompt built into the assembly.
                Assert.Contains("{{EMAIL_BODY}}", AiPromptProvider.GetPromptParts("EmailAnalysis").UserPromptTemplate);
                Assert.Throws<InvalidOperationException>(() => AiPromptProvider.GetPrompt("NoSuchPrompt"));
                Assert.Throws<ArgumentNullException>(() => AiPromptProvider.GetPrompt(" "));
            }
            finally
            {
                AiPromptProvider.ExternalPromptPath = null;
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void TheFactoryNeedsAKeyAndAKnownEngine()
        {
            var keys = new Keys();
            var factory = new AiEngineFactory(keys);
            var noKey = Assert.Throws<InvalidOperationException>(() => factory.Create("nosuch", "m", 1, AiKeyMode.System));
            Assert.Equal("No API key available for AI execution", noKey.Message);
            keys.Key = "k";
            Assert.Throws<NotSupportedException>(() => factory.Create("OpenAI", "m", 1, AiKeyMode.System));
            Assert.IsType<GeminiTornadoEngine>(factory.Create("gemini", "gemini-2.0-flash", 1, AiKeyMode.UserProvided));
        }
    }
}
