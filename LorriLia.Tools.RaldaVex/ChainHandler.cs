/*
 * Links IHandler instances into a doubly linked chain. AddNext sets the forward link and makes the
 * added node point back to the caller, so GetNext and GetPrevious can walk the chain in both
 * directions. Each node also carries its own ArrayList and Hashtable, which can be replaced
 * through their properties.
 */
using System.Collections;

namespace LorriLia.Tools.RaldaVex
{
    public class ChainHandler
    {
        private IHandler handler;
        private ChainHandler previousHandle;
        private ChainHandler nextHandle;

        private ArrayList handlersList = new ArrayList();
        private Hashtable handlersMap = new Hashtable();
        public ChainHandler(IHandler currentHandler)
        {
            handler = currentHandler;
        }

        public IHandler CurrentHandler
        {
            get { return handler; }
            set { handler = value; }
        }

        public ArrayList HandlersList
        {
            get { return handlersList; }
            set { handlersList = value; }
        }

        public Hashtable HandlersMap
        {
            get { return handlersMap; }
            set { handlersMap = value; }
        }

        /// <summary>
        /// Overwrites any existing next link. The previously linked node keeps its back link to
        /// this node.
        /// </summary>
        public void AddNext(ChainHandler nextHandler)
        {
            nextHandle = nextHandler;
            nextHandle.AddPrevious(this);
        }

        public void AddPrevious(ChainHandler previousHandler)
        {
            previousHandle = previousHandler;
        }

        /// <summary>
        /// Returns the same value as CurrentHandler.
        /// </summary>
        public IHandler GetCurrentHandle()
        {
            return handler;
        }

        public ChainHandler GetNext()
        {
            return nextHandle;
        }

        public ChainHandler GetPrevious()
        {
            return previousHandle;
        }

    }
}
