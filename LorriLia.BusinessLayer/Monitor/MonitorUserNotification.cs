/*
 * Records when a user, reached by email address, was last notified about one command on one agent.
 */
using System;

namespace LorriLia.BusinessLayer.Monitor
{
    public class MonitorUserNotification
    {
        public int UserId { get; set; }
        public string EmailAddress { get; set; }
        public int AgentId { get; set; }
        public int MonitorCommandId { get; set; }
        public DateTime LastNotified { get; set; }
    }
}
