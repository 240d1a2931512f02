using System.Collections;

namespace LorriLia.Tools.RaldaVex
{
    /// <summary>
    /// Carries the request between the various Handler classes
    /// as key value pairs.
    /// </summary>
    public class Request
    {
        #region Properties
        /// <summary>
        /// Created on the first AddRequest, so it stays null until then.
        /// </summary>
        private Hashtable objrequestCollection;
        private bool isRequestProcess = false;
        public bool IsRequestProcess
        {
            get
            {
                return isRequestProcess;
            }
            set
            {
                isRequestProcess = value;
            }
        }

        #endregion

        #region Methods
        /// <summary>
        /// Adds a request as key value pair.
        /// </summary>
        /// <param name="key">key of the request</param>
        /// <param name="value">value of the request</param>
        public void AddRequest(object key, object value)
        {
            if (objrequestCollection == null)
            {
                objrequestCollection = new Hashtable();
            }
            // Hashtable.Add throws on a duplicate key or a null key, so each key can be added once
            // per Request.
            objrequestCollection.Add(key, value);
        }

        /// <summary>
        /// Gets the request value stored under the given key.
        /// </summary>
        /// <param name="key">key of the request</param>

        public object GetRequest(object key)
        {
            // Returns null for a key never added. The table exists only after at least one
            // AddRequest.
            return objrequestCollection[key];
        }
        #endregion

    }
}
