using System;
using System.Collections.Generic;
using System.Drawing;
using System.Web.UI;

namespace LorriLia.BusinessLayer.Framework.Dock
{
    /// <summary>
    /// One bar or slice of a dashboard chart.
    /// </summary>
    public class ChartInfo
    {
        public int UserId { get; set; }
        public string Name { get; set; }
        public int Count { get; set; }
        public string ColorValue { get; set; }

        //Row indicates how many colors we are going to use in the page
        private string[] barColors = new string[] { "#ffb128", "#ff8828", "#FFFF00", "#808000", "#800000", "#F333FF", "#707AF3", "#68E572" };

        /// <summary>
        /// Default Constructor
        /// </summary>
        /// <param name="name">name of the chartInfo</param>
        /// <param name="count">Count information of the chart</param>
        /// <param name="index">Value for displaying maximum colors using the barColors index</param>
        public ChartInfo(string name, int count, int index)
        {
            Name = name;
            Count = count;
            // Index must lie between 0 and 7; any other value throws IndexOutOfRangeException,
            // because barColors holds eight entries.
            ColorValue = barColors[index];
        }

        /// <summary>
        /// Chart for Tasks by person chart
        /// </summary>
        /// <param name="userId">User Id for resolving the username in finding active tasks</param>
        /// <param name="count">Count information of the chart</param>
        public ChartInfo(int userId, int count)
        {
            // This constructor leaves Name and ColorValue null, so the caller has to resolve them.
            UserId = userId;
            Count = count;
        }
    }

    /// <summary>
    /// Base for dashboard panels: placeholder markup, reporting-period dates and chart colours.
    /// </summary>
    public class DockBase : UserControl
    {
        public virtual string ControlInfo { get; set; }

        /// <summary>
        /// Function to display empty image
        /// </summary>
        /// <param name="imageName">Title for the image</param>
        /// <returns>display empty image</returns>
        protected string EmptyImage(string imageName)
        {
            string title = "To remove sample images remove this dock or add some data in the application";
            // The image path is relative, so it resolves against the page that hosts the panel.
            string displayControl = string.Format("<img src=\"{0}\" title=\"{1}\" style=\"width: 100%; min-width: 400px\"/>",
                                                            "DockChild/DockSamples/" + imageName, title);
            return displayControl;
        }

        /// <summary>
        /// Function to display div text
        /// </summary>
        /// <param name="text">text for the div</param>
        /// <returns>display empty div</returns>
        protected string EmptyData(string text)
        {
            // Text is inserted without HTML encoding, so callers must pass markup-ready text.
            return "<div>" + text + "</div>";
        }

        /// <summary>
        /// Get StartDate-EndDate based on period
        /// </summary>
        /// <param name="period">period for dock content to display</param>
        /// <param name="startDate">returns Start Date</param>
        /// <param name="endDate">returns End Date</param>
        /// <returns>True if Period is "All Time" else False</returns>
        protected bool GetStartDateEndDateByPeriod(string period, ref DateTime startDate, ref DateTime endDate)
        {
            // The ranges are built in UTC, so near midnight they can differ from the user's local
            // day.
            DateTime utcDate = DateTime.UtcNow.Date;
            bool isAllTimePeriod = false;    // By default is false
            // An unknown period, like "All Time", leaves startDate and endDate unchanged; only
            // "All Time" returns true.
            switch (period)
            {
                case "All Time":
                    isAllTimePeriod = true;
                    break;
                case "Last 5 Years":
                    startDate = new DateTime(DateTime.UtcNow.Year - 5, 1, 1);
                    // The open-ended ranges end at the current UTC moment, not at midnight, while
                    // the fixed ranges end at 00:00 on their last day.
                    endDate = DateTime.UtcNow;
                    break;
                case "Last Year":
                    startDate = new DateTime(DateTime.UtcNow.Year - 1, 1, 1);
                    endDate = new DateTime(DateTime.UtcNow.Year - 1, 12, 31);
                    break;
                case "This Year":
                    startDate = new DateTime(DateTime.UtcNow.Year, 1, 1);
                    endDate = DateTime.UtcNow;
                    break;
                case "Last Month":
                    DateTime lastMonthDate = DateTime.UtcNow.AddMonths(-1);
                    startDate = new DateTime(lastMonthDate.Year, lastMonthDate.Month, 1);
                    // This gives the last day of the previous month; for example, run on 15 March
                    // it yields 1 Feb to 28 or 29 Feb.
                    endDate = startDate.AddMonths(1)
                        .AddDays(-1);
                    break;
                case "This Month":
                    startDate = new DateTime(DateTime.UtcNow.Year, DateTime.UtcNow.Month, 1);
                    endDate = DateTime.UtcNow;
                    break;
                case "Last Week":
                    // This lands on the Monday of the previous week. On Wednesday 10th it gives
                    // the 1st; on a Sunday it goes back 13 days.
                    startDate = Utils.OCDateTime.GetStartOfCurrentWeek(DayOfWeek.Monday, utcDate).AddDays(-7);
                    endDate = startDate.AddDays(6);
                    break;
                case "This Week":
                    // This lands on this week's Monday; on a Sunday (0) it goes back 6 days.
                    startDate = Utils.OCDateTime.GetStartOfCurrentWeek(DayOfWeek.Monday, utcDate);
                    endDate = startDate.AddDays(6);
                    break;
            }

            return isAllTimePeriod;
        }

        /// <summary>
        /// Get date format for chart data display
        /// </summary>
        /// <param name="period">period for dock's content displaying</param>
        /// <returns>date format</returns>
        protected string GetDateFormatBasedOnPeriod(string period)
        {
            //Default format is with year and month
            string dateFormat = "MMM yyyy";
            // An unknown period falls through to "MMM yyyy".
            switch (period)
            {
                case "All Time":
                case "Last 5 Years":
                    dateFormat = "yyyy";
                    return dateFormat;
                case "This Year":
                case "Last Year":
                    dateFormat = "MMM yyyy";
                    return dateFormat;
                case "This Month":
                case "Last Month":
                case "This Week":
                case "Last Week":
                    dateFormat = "dd MMM yyyy";
                    return dateFormat;
            }
            return dateFormat;
        }

        //List of colors for displaying in charts
        protected List<Color> ChartColors = new List<Color>()
        {
            Color.LightGreen,
            Color.Gold,
            Color.LightSalmon,
            Color.LightSkyBlue,
            Color.MediumTurquoise,
            Color.LightSlateGray,
            Color.Orange,
            Color.SkyBlue,
            Color.Thistle,
            Color.Tan
        };
    }
}
