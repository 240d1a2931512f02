/*
 * Wraps one IHandler in a node of a doubly linked chain, where each node reaches its neighbours
 * through GetNext and GetPrevious. Links are built by calling AddNext on the earlier node, which
 * also points the later node back at it.
 */
using System.Collections;

namespace LorriLia.Interfaces.TE.Controls
{
    public class ChainHandler
    {
        #region Data Member

        private IHandler handler;

        /// <summary>
        /// Starts as an empty list that the chain methods here neither read nor fill; the setter
        /// swaps in the caller's list as is.
        /// </summary>
        private ArrayList mHandlersList = new ArrayList();
        public ArrayList HandlersList
        {
            get { return mHandlersList; }
            set { mHandlersList = value; }
        }

        /// <summary>
        /// Like HandlersList, starts as an empty Hashtable that the chain methods here never touch.
        /// </summary>
        private Hashtable mHandlersMap = new Hashtable();
        public Hashtable HandlersMap
        {
            get { return mHandlersMap; }
            set { mHandlersMap = value; }
        }

        #endregion

        #region Methods

        public ChainHandler(IHandler currentHandler)
        {
            handler = currentHandler;
        }

        public IHandler CurrentHandler
        {
            get { return handler; }
            set { handler = value; }
        }

        private ChainHandler previousHandle;
        private ChainHandler nextHandle;

        /// <summary>
        /// Passing null stores it, then throws NullReferenceException on the back-link call.
        /// Calling again replaces the forward link but leaves the old next node's previous link
        /// still pointing here.
        /// </summary>
        public void AddNext(ChainHandler nextHandler)
        {
            this.nextHandle = nextHandler;
            this.nextHandle.AddPrevious(this);
        }

        /// <summary>
        /// Sets only this side of the link and leaves the given node's next unchanged, so a direct
        /// call gives a one-way link.
        /// </summary>
        public void AddPrevious(ChainHandler previousHandler)
        {
            this.previousHandle = previousHandler;
        }

        public IHandler GetCurrentHandle()
        {
            return this.handler;
        }

        public ChainHandler GetNext()
        {
            return this.nextHandle;
        }

        public ChainHandler GetPrevious()
        {
            return this.previousHandle;
        }

        #endregion
    }


}
