/*
 * Two plain data holders: an agent group's id, name and org id, and an agent's device JSON with
 * its last update time.
 */
using System;

namespace LorriLia.BusinessLayer.Monitor
{
    public class MonitorAgentGroups
    {
        public int AgentGroupId { get; set; }
        public string AgentGroupName { get; set; }
        public int OrgId { get; set; }
    }

    public class MonitorAgentResource
    {
        public int AgentId { get; set; }
        public string StableDeviceJson { get; set; }
        public DateTime LastUpdatedDate { get; set; }
    }
}
