using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using System.Web.UI;
using LorriLia.CustomControl.OcGantt;
using Xunit;

namespace LorriLia.Tests.Component
{
    public class GanttChartTests
    {
        private static string Render(List<Task> tasks)
        {
            var chart = new ocGanttChart { gc = new OcGantt(tasks), td = new TaskDisplay() };
            var text = new StringWriter();
            chart.RenderControl(new HtmlTextWriter(text));
            return text.ToString();
        }

        [Fact]
        public void SubTasksFollowTheirParentAndFillOnlyTheirOwnDays()
        {
            var tasks = new List<Task>
            {
                new Task { TaskInternalId = "7_1", ParentInternalId = "7", TaskLabel = "Design", TaskColor = "#ff0000",
                    StartDate = new DateTime(2026, 3, 2), EndDate = new DateTime(2026, 3, 4) },
                new Task { TaskInternalId = "7", TaskLabel = "Acme" },
                new Task { TaskInternalId = "7_2", ParentInternalId = "7", TaskLabel = "Build", TaskColor = "#00ff00",
                    StartDate = new DateTime(2026, 3, 4), EndDate = new DateTime(2026, 3, 6) },
            };

            string html = Render(tasks);

            var rows = Regex.Matches(html, "<tr class=\"(parent|child)\">.*?</tr>");
            Assert.Equal(3, rows.Count);
            Assert.Contains("Acme", rows[0].Value);
            Assert.Contains("Design", rows[1].Value);
            Assert.Contains("Build", rows[2].Value);
            // Five days (2 to 6 March): Design runs on the first three, Build on the last three.
            Assert.Equal(5, Regex.Matches(html, "<th class=\"day\">").Count);
            Assert.Equal(3, Regex.Matches(rows[1].Value, "class=\"bar\"").Count);
            Assert.Matches("(<td></td>){2}</tr>$", rows[1].Value);
            Assert.Equal(0, Regex.Matches(rows[0].Value, "class=\"bar\"").Count);
        }
    }
}
