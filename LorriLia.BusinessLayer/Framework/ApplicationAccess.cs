/*
 * Holds a set of application ids as bytes and answers whether a given application type is among
 * them, or hands the ids back as the raw array, an int list, or id-and-name items.
 */
using System.Collections.Generic;

namespace LorriLia.BusinessLayer.Framework
{
    public class ApplicationAccess
    {
        readonly byte[] _arAppIds;
        
        public ApplicationAccess(byte[] appIds)
        {
            _arAppIds = appIds;
        }

        /// <summary>
        /// Linear scan comparing each byte with the enum's integer value; an empty array yields
        /// false.
        /// </summary>
        public bool IsAllowed(Constants.ApplicationType appId)
        {
            foreach (var i in _arAppIds)
            {
                if (i == (int) appId) return true;
            }
            return false;
        }

        public byte[] AppIdByteArray
        {
            get
            {
                // Returns the same array the constructor received, not a copy.
                return _arAppIds;
            }
        }

        public List<int> AppIdList
        {
            get
            {
                var appList = new List<int>();
                foreach (var x in _arAppIds) appList.Add(x);
                return appList;
            }
        }

        public List<ApplicationItem> AppNameIdArray
        {
            get
            {
                var appList = new List<ApplicationItem>();
                foreach (var x in _arAppIds)
                {
                    // Each byte is cast back to the enum so its name can be looked up.
                    var appName = Constants.GetName((Constants.ApplicationType)x);
                    var appItem = new ApplicationItem(x, appName);
                    appList.Add(appItem);
                }
                return appList;
            }
        }
    }
}
