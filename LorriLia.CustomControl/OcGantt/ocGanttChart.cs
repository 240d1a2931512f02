using System;
using System.Collections.Generic;
using System.Globalization;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace LorriLia.CustomControl.OcGantt
{
    /// <summary>
    /// Draws the tasks of an OcGantt as a table: the columns that the TaskDisplay shows, then one
    /// cell a day from the earliest start to the latest end, filled in the task's colour where the
    /// task runs. Sub-tasks follow their parent, indented.
    /// </summary>
    public class ocGanttChart : WebControl
    {
        public OcGantt gc;
        public TaskDisplay td;

        public ocGanttChart() : base(HtmlTextWriterTag.Table)
        {
            CssClass = "ocgantt";
        }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            List<Task> tasks = gc == null || gc.TaskList == null ? new List<Task>() : gc.TaskList;
            TaskDisplay display = td ?? new TaskDisplay();
            var columns = Columns(display);

            DateTime first = DateTime.MaxValue, last = DateTime.MinValue;
            foreach (Task t in tasks)
            {
                if (t.StartDate != DateTime.MinValue && t.StartDate < first) first = t.StartDate.Date;
                if (t.EndDate != DateTime.MaxValue && t.EndDate > last) last = t.EndDate.Date;
            }
            int days = first <= last ? (int)(last - first).TotalDays + 1 : 0;

            writer.Write("<tr>");
            foreach (var c in columns) writer.Write("<th>" + HttpUtility.HtmlEncode(c.Key) + "</th>");
            writer.Write("<th>Task</th>");
            for (int d = 0; d < days; d++)
                writer.Write("<th class=\"day\">" + first.AddDays(d).ToString("d MMM", CultureInfo.InvariantCulture) + "</th>");
            writer.Write("</tr>");

            int row = 0;
            foreach (Task parent in tasks)
            {
                if (tasks.Exists(p => p.TaskInternalId == parent.ParentInternalId)) continue;
                RenderTask(writer, parent, columns, first, days, false, ++row);
                foreach (Task child in tasks)
                    if (child.ParentInternalId == parent.TaskInternalId && child != parent)
                        RenderTask(writer, child, columns, first, days, true, ++row);
            }
        }

        private void RenderTask(HtmlTextWriter writer, Task t, List<KeyValuePair<string, Func<Task, int, string>>> columns,
            DateTime first, int days, bool child, int row)
        {
            writer.Write(child ? "<tr class=\"child\">" : "<tr class=\"parent\">");
            foreach (var c in columns) writer.Write("<td>" + HttpUtility.HtmlEncode(c.Value(t, row)) + "</td>");
            writer.Write("<td" + (child ? " style=\"padding-left:16px\"" : " style=\"font-weight:bold\"") + ">"
                + HttpUtility.HtmlEncode(t.TaskLabel) + "</td>");
            for (int d = 0; d < days; d++)
            {
                DateTime day = first.AddDays(d);
                bool runs = t.StartDate != DateTime.MinValue && t.EndDate != DateTime.MaxValue
                    && day >= t.StartDate.Date && day <= t.EndDate.Date;
                writer.Write(runs ? "<td class=\"bar\" style=\"background-color:" + HttpUtility.HtmlAttributeEncode(t.TaskColor) + "\"></td>" : "<td></td>");
            }
            writer.Write("</tr>");
        }

        private static string DateText(DateTime d)
        {
            return d == DateTime.MinValue || d == DateTime.MaxValue ? string.Empty : d.ToShortDateString();
        }

        private static List<KeyValuePair<string, Func<Task, int, string>>> Columns(TaskDisplay d)
        {
            var list = new List<KeyValuePair<string, Func<Task, int, string>>>();
            Action<bool, string, Func<Task, int, string>> add = (show, header, value) =>
            {
                if (show) list.Add(new KeyValuePair<string, Func<Task, int, string>>(header, value));
            };
            add(d.ShowTaskDisplayId, d.TaskDisplayIdHeader, (t, n) => t.TaskDisplayId.Length > 0 ? t.TaskDisplayId : n.ToString());
            add(d.ShowResource, d.ResourceHeader, (t, n) => t.Resource);
            add(d.ShowDuration, d.DurationHeader, (t, n) => t.Duration != 0 ? t.Duration.ToString() :
                t.StartDate != DateTime.MinValue && t.EndDate != DateTime.MaxValue ? ((t.EndDate.Date - t.StartDate.Date).Days + 1).ToString() : string.Empty);
            add(d.ShowPercentComplete, d.PercentCompleteHeader, (t, n) => t.PercentComplete.ToString("0.##") + "%");
            add(d.ShowStartDate, d.StartDateHeader, (t, n) => DateText(t.StartDate));
            add(d.ShowEndDate, d.EndDateHeader, (t, n) => DateText(t.EndDate));
            add(d.ShowPredecessor, d.PredecessorHeader, (t, n) => t.Predecessor < 0 ? string.Empty : t.Predecessor.ToString());
            add(d.ShowUserDefinedField1, d.UserDefinedField1Header, (t, n) => t.UserDefinedField1);
            add(d.ShowUserDefinedField2, d.UserDefinedField2Header, (t, n) => t.UserDefinedField2);
            add(d.ShowUserDefinedField3, d.UserDefinedField3Header, (t, n) => t.UserDefinedField3);
            add(d.ShowBudgetHours, d.BudgetHoursHeader, (t, n) => t.BudgetHours.ToString("0.##"));
            add(d.ShowBudgetAmount, d.BudgetAmountHeader, (t, n) => t.BudgetAmount.ToString("0.00"));
            add(d.ShowAmountSpent, d.AmountSpentHeader, (t, n) => t.AmountSpent.ToString("0.00"));
            add(d.ShowIsActive, d.IsActiveHeader, (t, n) => t.IsActive);
            add(d.ShowContactPhone, d.ContactPhoneHeader, (t, n) => t.ContactPhone);
            return list;
        }
    }
}
