/*
 * Serialises work per id and operation by keeping one single-slot SemaphoreSlim for each pair in a
 * static, process-wide list. Wait creates the entry on first use and then blocks. Release looks
 * the entry up and frees it, so each Wait needs exactly one matching Release. Entries are never
 * removed.
 */
using System;
using System.Collections.Generic;
using System.Threading;

namespace LorriLia.DBLayer.Desktop.Email
{
    public class SemaphoreId
    {
        public enum Operation
        {
            None,
            IMapServer
        }
        public SemaphoreSlim SemaphoreAccount { get; set; }

        public int Id { get; set; }

        public Operation SemaphoreOperation { get; set; }
    }

    public class SemaphoreIds
    {
        /// <summary>
        /// The static list has no locking of its own, so every access to it locks the list.
        /// </summary>
        static List<SemaphoreId> Semaphores = new List<SemaphoreId>();

        /// <summary>
        /// Holding the lock across Find and Add stops two threads from creating separate semaphores
        /// for the same pair. The nested lock in Find is allowed because Monitor is re-entrant.
        /// </summary>
        static void Add(int id, SemaphoreId.Operation operation)
        {
            lock (Semaphores)
            {
                SemaphoreId saved = Find(id, operation);
                if (saved == null)
                    Semaphores.Add(new SemaphoreId() { SemaphoreAccount = new SemaphoreSlim(1, 1), Id = id, SemaphoreOperation = operation });
            }
        }

        static SemaphoreId Find(int id, SemaphoreId.Operation operation)
        {
            SemaphoreId semaphoreId;
            lock (Semaphores)
                semaphoreId = Semaphores.Find(x => x.Id == id && x.SemaphoreOperation == operation);
            return semaphoreId;
        }

        static SemaphoreSlim GetSemaphore(int id, SemaphoreId.Operation operation)
        {
            SemaphoreId semaphoreId = Find(id, operation);
            if (semaphoreId == null)
                throw new Exception(string.Format("Semaphore account is not defined for id: {0}", id));
            return semaphoreId.SemaphoreAccount;
        }

        static public void Wait(int id, SemaphoreId.Operation operation)
        {
            Add(id, operation);
            // The blocking Wait runs outside the list lock, so holding one pair does not stall
            // lookups for others.
            GetSemaphore(id, operation).Wait();
        }

        static public void Release(int id, SemaphoreId.Operation operation)
        {
            GetSemaphore(id, operation).Release();
        }

        static public bool IsAvailable(int id, SemaphoreId.Operation operation)
        {
            var saved = Find(id, operation);
            
            // A pair never waited on counts as available. The answer is only a snapshot and can
            // change before the caller acts on it.
            return saved == null || saved.SemaphoreAccount.CurrentCount == 1;
        }
    }
}
