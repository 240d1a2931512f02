using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using LorriLia.BusinessLayer.Desktop.Tasks;
using LorriLia.BusinessLayer.Desktop;
using LorriLia.BusinessLayer.Framework;
using LorriLia.DBLayer.Account;
using LorriLia.DBLayer.Desktop;
using LorriLia.Utils;
using TaskInfo = LorriLia.BusinessLayer.Desktop.Tasks.TaskInfo;

namespace LorriLia.General.AI
{
    /// <summary>
    /// Handles the processing and database insertion of AI-generated draft items from the LorriLia Transfer Box.
    /// </summary>
    public static class AiResultProcessor
    {
        /// <summary>
        /// Parses the AI JSON payload and silently saves the items to the respective databases.
        /// Returns the total number of items successfully created.
        /// </summary>
        public static int SaveItemsToDb(string jsonPayload, string defaultContextDescription)
        {
            // An empty or whitespace payload saves nothing. Malformed JSON is not caught here, so
            // DeserializeObject throws to the caller.
            if (string.IsNullOrWhiteSpace(jsonPayload)) return 0;

            var packet = JsonConvert.DeserializeObject<AiTransferPacket>(jsonPayload);
            // A literal "null" payload or one without Items also yields zero.
            if (packet == null || packet.Items == null) return 0;

            int savedCount = 0;

            foreach (var item in packet.Items)
            {
                // Items without a title are skipped and not counted.
                if (string.IsNullOrWhiteSpace(item.Title)) continue;

                // Safely attempt to parse the date provided by the AI
                DateTime parsedDate;
                // A missing or unparseable date is handled per item type below. Parsing uses the
                // current culture.
                bool hasValidDate = DateTime.TryParse(item.Date, out parsedDate);

                // Append AI Summary to description to preserve context
                string descriptionToSave = defaultContextDescription;
                // The summary is appended for every item. For example, context "Mail" and summary
                // "Call Bob" give "Mail\n\nAI Context/Summary:\nCall Bob". Only tasks receive this
                // text.
                if (!string.IsNullOrEmpty(packet.Summary))
                {
                    descriptionToSave += "\n\nAI Context/Summary:\n" + packet.Summary;
                }

                // Type matching ignores case. Items of any other type are skipped and not counted.
                if (string.Equals(item.Type, "Task", StringComparison.OrdinalIgnoreCase))
                {
                    // Passed by ref to InsertTask, which may overwrite it.
                    DateTime taskCreationDate = DateTime.MinValue;
                    var taskData = new TaskInfo
                    {
                        Subject = item.Title,
                        Description = descriptionToSave,
                        DueDate = hasValidDate ? parsedDate : DateTime.MinValue
                    };
                    new TaskDB().InsertTask(taskData, SessionSettings.GetConfigureInfo(), ref taskCreationDate, true);
                    savedCount++;
                }
                else if (string.Equals(item.Type, "Event", StringComparison.OrdinalIgnoreCase))
                {
                    DateTime calChangeTime = DateTime.Now;
                    // Events without a valid date start now. Every event lasts one hour, so a
                    // start of 14:00 ends at 15:00.
                    DateTime startDt = hasValidDate ? parsedDate : DateTime.Now;

                    var eventData = new EventInfo
                    {
                        EventName = item.Title,
                        StartDatetime = startDt,
                        EndDatetime = startDt.AddHours(1) // Default to 1 hour duration
                    };
                    new CalendarDB().InsertEvent(eventData, SessionSettings.GetConfigureInfo(), ref calChangeTime, true);
                    savedCount++;
                }
            }

            return savedCount;
        }
    }

    /// <summary>
    /// Used for deserializing the incoming JSON payload from the AI integration.
    /// </summary>
    public class AiTransferPacket
    {
        public string Summary { get; set; }
        public List<AiTransferItem> Items { get; set; }
    }

    public class AiTransferItem
    {
        public string Type { get; set; }
        public string Title { get; set; }
        public string Date { get; set; }
    }
}
