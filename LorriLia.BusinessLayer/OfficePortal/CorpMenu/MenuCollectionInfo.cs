/*
 * Holds an ordered list of MenuItemInfo items together with a list index, a direction value and an
 * optional parent item. Items are found by their own Index property, not by their position in the
 * list, so Remove, GetMenuItem and SetMenuItem each scan the list in order and compare Index
 * values. The list stays null until the first add or until Menus is assigned, and each of those
 * three methods checks for that null first.
 */
using System;
using System.Collections;
namespace LorriLia.BusinessLayer.OfficePortal.CorpMenu
{
    [Serializable]
    public class MenuCollectionInfo
    {
        #region "Public Variables and Constructor"
        private int _direction;
        private int _listIndex;
        private MenuItemInfo _parent;
        private ArrayList _menus;
        /// <summary>
        /// Direction defaults to 1 here, while Parent and the item list start out null.
        /// </summary>
        public MenuCollectionInfo(int listIndex)
        {
            _direction = 1;
            _listIndex = listIndex;
            _parent = null;
            _menus = null;
        }
        public MenuCollectionInfo(int listIndex, int direction)
        {
            _direction = direction;
            _listIndex = listIndex;
            _parent = null;
            _menus = null;
        }
        #endregion
        #region "Properties"
        public int Direction
        {
            get { return _direction; }
            set { _direction = value; }
        }
        public int ListIndex
        {
            get { return _listIndex; }
        }
        public MenuItemInfo Parent
        {
            get { return _parent; }
            set { _parent = value; }
        }
        /// <summary>
        /// Returns the same ArrayList instance the class works on, so changes made through it
        /// affect add, Remove and the lookups. An assigned list must hold only MenuItemInfo items,
        /// because each lookup casts every element it visits.
        /// </summary>
        public ArrayList Menus
        {
            get { return _menus; }
            set { _menus = value; }
        }
        #endregion
        #region "Functions and methods"
        public void add(MenuItemInfo mii)
        {
            if (_menus == null)
            {
                _menus = new ArrayList();
            }
            _menus.Add(mii);
        }
        /// <summary>
        /// The argument is compared with each item's Index and is not used as a list position. When
        /// no items have been added, nothing happens.
        /// </summary>
        public void Remove(int index)
        {
            MenuItemInfo itemInfo=null;
            if (_menus != null)
            {
                for (int i = 0; i < _menus.Count; i++)
                {
                    itemInfo = (MenuItemInfo)_menus[i];
                    if (itemInfo.Index == index)
                    {
                        _menus.RemoveAt(i);
                    }
                }
            }
        }
        /// <summary>
        /// Returns null when no item has that Index, or no items have been added.
        /// </summary>
        public MenuItemInfo GetMenuItem(int index)
        {
            MenuItemInfo itemInfo = null;
            if (_menus != null)
            {
                for (int i = 0; i < _menus.Count; i++)
                {
                    if (((MenuItemInfo)_menus[i]).Index == index)
                    {
                        itemInfo = (MenuItemInfo)_menus[i];
                        break;
                    }
                }
            }
            return itemInfo;
        }
        /// <summary>
        /// Replaces the first item whose Index equals mii.Index. When no item matches, mii is not
        /// added, so use add for new items.
        /// </summary>
        public void SetMenuItem(MenuItemInfo mii)
        {
            MenuItemInfo itemInfo = null;
            if (_menus != null)
            {
                for (int i = 0; i < _menus.Count; i++)
                {
                    itemInfo = (MenuItemInfo)_menus[i];
                    if (itemInfo.Index == mii.Index)
                    {
                        _menus[i] = mii;
                        break;
                    }
                }
            }

        }

        #endregion
    }
}
