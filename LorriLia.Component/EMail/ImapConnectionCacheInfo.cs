/*
 * Pairs an email account id with its OCImap connection in an entry whose values are fixed at
 * construction.
 */
namespace LorriLia.Component.EMail
{
    public class ImapConnectionCacheInfo
    {
        public int EmailAccountId { get; }
        public OCImap OCImap { get; }

        public ImapConnectionCacheInfo(int emailAccountId, OCImap ocImap)
        {
            EmailAccountId = emailAccountId;
            OCImap = ocImap;
        }
    }
}
