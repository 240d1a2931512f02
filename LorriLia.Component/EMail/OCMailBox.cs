using System.Collections.Generic;

namespace LorriLia.Component.EMail
{
    /// <summary>
    /// The messages fetched from a mailbox in one call, in server order.
    /// </summary>
    public class OCMailBox : List<OCMailMessage>
    {
        /// <summary>
        /// Removes every message whose Uidl is the one given.
        /// </summary>
        public int RemoveWithUidl(string uidl)
        {
            return RemoveAll(m => m.Uidl == uidl);
        }
    }
}
