/*
 * Holds a group's id, name and list of content entries, and grows or shrinks that list by copying
 * it into a new array on each change. The list starts null and becomes null again when its last
 * entry is removed, so callers reading GroupContents must allow for a null array as well as null
 * entries, which AddGroupContent accepts.
 */
using System;
using LorriLia.Tools;

namespace LorriLia.BusinessLayer.Service
{
    public class SystemContent
    {
        private int _groupId = 0;
        private string _groupName = null;
        private GroupContent[] _groupContents = null;

        /// <summary>
        /// Constructor
        /// </summary>    
        public SystemContent()
        { }

        /// <summary>
        /// Constructor
        /// </summary>    
        public SystemContent(int groupId, string groupName, GroupContent[] groupContents)
        {
            _groupId = groupId;
            _groupName = groupName;
            _groupContents = groupContents;
        }

        public int GroupId
        {
            get { return _groupId; }
            set { _groupId = value; }
        }

        public string GroupName
        {
            get { return _groupName; }
            set { _groupName = value; }
        }

        public GroupContent[] GroupContents
        {
            get { return _groupContents; }
            set { _groupContents = value; }
        }

        /// <summary>
        /// Appends at the end and keeps earlier entries in order; a null array becomes a
        /// one-element array. For example, with two entries the new array has length 3 and the new
        /// item goes to index 2.
        /// </summary>
        public void AddGroupContent(GroupContent groupContent)
        {
            if (_groupContents == null)
            {
                _groupContents = new GroupContent[1];
                _groupContents[0] = groupContent;
            }
            else
            {
                int len = _groupContents.Length + 1;
                GroupContent[] gcArray = new GroupContent[len];
                for (int i = 0; i < len - 1; i++)
                {
                    gcArray[i] = _groupContents[i];
                }

                gcArray[gcArray.Length - 1] = groupContent;
                _groupContents = gcArray;
            }
        }

        public void RemoveGroupContent(string sid)
        {
            // Nothing changes when the array is null or no non-null entry has a matching Sid; the
            // null check inside the lambda keeps it from dereferencing null entries.
            if (_groupContents != null && Array.Exists(_groupContents, gc => gc != null && gc.Sid == sid))
            {
                // A lone entry must be the match found above, so the list goes back to null rather
                // than to an empty array.
                if (_groupContents.Length == 1)
                {
                    _groupContents = null;
                }
                else
                {
                    // The new array is one shorter than the old one; null entries and entries with
                    // a different Sid are copied across in their original order, with j marking
                    // the next free slot.
                    GroupContent[] gcArray = new GroupContent[_groupContents.Length - 1];
                    int j = 0;
                    for (int i = 0; i < _groupContents.Length; i++)
                    {
                        if (_groupContents[i] == null || _groupContents[i].Sid != sid)
                        {
                            gcArray[j] = _groupContents[i];
                            j++;
                        }
                    }
                    _groupContents = gcArray;
                }
            }
        }
    }
}
