/*
 * Result shapes for AI output. ExtractionResult carries a summary plus the tasks and events pulled
 * from text, and OpportunityAnalysisResult carries a win probability with reasoning and a next
 * action.
 */
using System;
using System.Collections.Generic;
namespace LorriLia.BusinessLayer.Ai {
    /// <summary>
    /// Structured output for DAT-30001 AI Insights extraction
    /// </summary>
    public class ExtractionResult {
        public string Summary { get; set; }
        public List<ExtractedTask> Tasks { get; set; }
        public List<ExtractedEvent> Events { get; set; }

        /// <summary>
        /// Starts with an empty summary and empty lists, not nulls, so callers can add items or
        /// iterate without null checks.
        /// </summary>
        public ExtractionResult() {
            Summary = string.Empty;
            Tasks = new List<ExtractedTask>();
            Events = new List<ExtractedEvent>();
        }
    }

    public class ExtractedTask {
        public string Title { get; set; }
        /// <summary>
        /// Nullable, so a task may carry no due date.
        /// </summary>
        public DateTime? DueDate { get; set; }
        public string Priority { get; set; }
        public string RelatedContactName { get; set; }
    }

    public class ExtractedEvent {
        public string Title { get; set; }
        public DateTime? StartDate { get; set; }
        public string Location { get; set; }
        public string RelatedContactName { get; set; }
    }

    /// <summary>
    /// Structured output for DAT-30009 AI Opportunity Analysis
    /// </summary>
    public class OpportunityAnalysisResult {
        /// <summary>
        /// No range is enforced here; any double is stored as given.
        /// </summary>
        public double WinProbabilityPercent { get; set; }
        public string Reasoning { get; set; }
        public string RecommendedNextAction { get; set; }
    }
}
