/*
 * Records one user activity: who acted, when, and from which IP address.
 */
using System;

namespace LorriLia.BusinessLayer.Account
{
    public class AuditInfo
    {
        public int UserId { get; set; }
        public string UserName { get; set; }
        public DateTime ActivityTimestamp { get; set; }
        public string IpAddress { get; set; }
    }
}
