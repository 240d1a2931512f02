using System;
using System.Collections.Generic;

namespace LorriLia.BusinessLayer.Monitor
{
    /// <summary>
    /// A machine registered with the monitor through its agent.
    /// </summary>
    public class MonitorAgent
    {
        public int AgentId { get; set; }
        public string Guid { get; set; } = string.Empty;
        public string MachineName { get; set; } = string.Empty;
        public string Alias { get; set; } = string.Empty;
        public bool Enabled { get; set; }
        public DateTime RegistrationDate { get; set; }
        public DateTime LastQueried { get; set; }
        public DateTime LastReplyReceived { get; set; }
        public string ClientIpAddress { get; set; } = string.Empty;
        public string ClientCity { get; set; } = string.Empty;
        public string ClientCountry { get; set; } = string.Empty;
        public string ProductVersion { get; set; } = string.Empty;

        /// <summary>The alias, or the machine name when there is none.</summary>
        public string ScreenName
        {
            get { return string.IsNullOrEmpty(Alias) ? MachineName : Alias; }
        }
    }

    /// <summary>
    /// The values of one agent on a chart: one point for each time unit back from now (index 0 is
    /// the most recent).
    /// </summary>
    public class ChartLine
    {
        public ChartLine(int agentId, string screenName, int numberOfPoints)
        {
            AgentId = agentId;
            ScreenName = screenName;
            ChartPoints = new List<ChartPoint>();
            for (int i = 0; i < numberOfPoints; i++) ChartPoints.Add(new ChartPoint { Unit = i });
        }

        public int AgentId { get; private set; }
        public string ScreenName { get; private set; }
        public List<ChartPoint> ChartPoints { get; private set; }

        /// <summary>
        /// Fills the units without a value with the value before them in time, so the line has no
        /// gaps after its first value.
        /// </summary>
        public void FixChart()
        {
            int? last = null;
            for (int i = ChartPoints.Count - 1; i >= 0; i--)
            {
                if (ChartPoints[i].Value.HasValue) last = ChartPoints[i].Value;
                else ChartPoints[i].Value = last;
            }
        }
    }
}
