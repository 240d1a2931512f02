/*
 * Pairs a user id with an array of system content entries. The array can be grown one entry at a
 * time or filtered by group id. Both operations replace the array with a freshly sized copy
 * instead of editing it in place.
 */
using System.Xml.Serialization;
using LorriLia.Utils;
using LorriLia.BusinessLayer.Service;

namespace LorriLia.BusinessLayer.Service
{
    /// <summary>
    /// Sets the XML namespace that XmlSerializer uses when it writes this type.
    /// </summary>
    [XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public class OCSystem
    {
        private int _userId;
        private SystemContent[] _systemContents;

        public OCSystem()
        {
        }

        public OCSystem(int userId, SystemContent[] systemContents)
        {
            _systemContents = systemContents;
            _userId = userId;
        }

        public int UserId
        {
            get { return _userId; }
            set { _userId = value; }
        }

        public SystemContent[] SystemContents
        {
            get { return _systemContents; }
            set { _systemContents = value; }
        }

        /// <summary>
        /// Grows the array by one on each call. Example: with two entries it allocates three,
        /// copies the two entries across, and puts the new entry in the last slot. A null array
        /// becomes a single-element array. Duplicates are not checked.
        /// </summary>
        public void AddSystemContent(SystemContent systemContent)
        {
            if (_systemContents == null)
            {
                SystemContent[] systemContents = new SystemContent[1];
                systemContents[0] = systemContent;
                _systemContents = systemContents;
            }
            else
            {
                int newLength = _systemContents.Length + 1;
                SystemContent[] newSystemContents = new SystemContent[newLength];

                for (int i = 0; i < (newLength - 1); i++)
                {
                    newSystemContents[i] = _systemContents[i];
                }

                newSystemContents[newSystemContents.Length - 1] = systemContent;
                _systemContents = newSystemContents;
            }
        }

        /// <summary>
        /// Builds an array without the entries that have this groupId. With a single matching
        /// entry, the array becomes null rather than empty.
        /// </summary>
        public void RemoveSystemContent(int groupId)
        {
            if (_systemContents != null)
            {
                if (_systemContents.Length == 1 && _systemContents[0].GroupId == groupId)
                {
                    _systemContents = null;
                }
                else
                {
                    // Counts the matches first so the new array has exactly the number of
                    // surviving slots. Example: four entries with two matches give length two.
                    // With no matches the result is a same-length copy. When several entries all
                    // match, the result is an empty array, not null.
                    int matches = System.Array.FindAll(_systemContents, sc => sc.GroupId == groupId).Length;
                    SystemContent[] newSystemContents = new SystemContent[_systemContents.Length - matches];
                    int j = 0;
                    for (int i = 0; i < _systemContents.Length; i++)
                    {
                        if (_systemContents[i].GroupId != groupId)
                        {
                            newSystemContents[j] = _systemContents[i];
                            j++;
                        }
                    }

                    _systemContents = newSystemContents;
                }
            }
        }
    }
}
