/*
 * Builds and edits a menu tree held as flat numbered lists: a Hashtable maps a list index to a
 * MenuCollectionInfo, list 0 is the top level, and an item with a submenu points to its child list
 * through Child while that list points back through Parent. The file constructor reads XML
 * recursively into this structure, the add, Remove and Update methods change it, and ToXml writes
 * the top-level items out. Two counters hand out numbers: items get indexes from one pool shared
 * by all lists, and each new child list gets the next list index from another.
 */
using System;
using System.Collections;
using System.Xml;
using LorriLia.Utils;

namespace LorriLia.BusinessLayer.OfficePortal.CorpMenu
{
	[Serializable]
	public class MenuInfo
	{
        /// <summary>
        /// Next item index; shared by all lists, so an item's index identifies it rather than
        /// giving its position in its list.
        /// </summary>
        private int     _indexPool;
        /// <summary>
        /// Last list index handed out; 0 stays reserved for the top level because getNextListIndex
        /// pre-increments.
        /// </summary>
        private int     _listIndexPool;
        /// <summary>
        /// Remove stores null under a key instead of deleting it, so Count still counts removed
        /// lists.
        /// </summary>
        private Hashtable _menuLists;

        public MenuInfo()
        {
            _indexPool      = 0;
            _listIndexPool  = 0;
            _menuLists      = null;

            // Seeds the top-level list with one empty item, index 0, leaving the pool at 1.
            addMenuList(null, 0);
            add(0, string.Empty, string.Empty, string.Empty);
        }

        public MenuInfo(string filePath)
        {
            _indexPool      = 0;
            _listIndexPool  = 0;
            _menuLists      = null;

            string xmlInnerText = OCFile.ReadTextFile(filePath);

            // An empty file gives the same state as the parameterless constructor; a non-empty
            // file adds no empty item.
            if (xmlInnerText != string.Empty)
            {
                try
                {
                    XmlDocument doc = new XmlDocument();
                    doc.LoadXml(xmlInnerText);
                    // The first child node is taken as the menu root; ToXml writes no declaration,
                    // so its output can be read back here.
                    XmlNode root = doc.FirstChild;
                    // List 0 must exist before items are added, because add drops items whose list
                    // is missing.
                    addMenuList(null, 0);

                    for (int i = 0; i < root.ChildNodes.Count; i++)
                    {
                        XmlNode xn = root.ChildNodes[i];
                        addMenuItem(0, xn);
                    }
                }
                catch (Exception ex)
                {
                    // Any parse or conversion error, including a non-numeric id attribute,
                    // surfaces as an OCException of type Unknown.
                    throw new OCException(ExceptionType.Unknown, ex);
                }
            }
            else
            {
                addMenuList(null, 0);
                add(0, string.Empty, string.Empty, string.Empty);
            }
        }

        /// <summary>
        /// Adds one element to the given list and, when it has child nodes, recurses into a new
        /// list created for it; attributes other than id, title and url are ignored.
        /// </summary>
        private void addMenuItem(int listIndex, XmlNode xn)
        {
            int     id          = Constants.NotAvailable;
            string  fileName    = string.Empty;
            string  title       = string.Empty;
            string  url         = string.Empty;

            XmlAttributeCollection xnac = xn.Attributes;

            for (int j = 0; j < xnac.Count; j++)
            {
                XmlAttribute xa = xnac[j];

                switch (xa.Name)
                {
                    case "id":
                        id = Convert.ToInt32(xa.Value);
                        break;
                    case "title":
                        title = xa.Value;
                        break;
                    case "url":
                        if (xa.Value.ToLower().IndexOf("http://", 0) == -1)
                            fileName = xa.Value;
                        else
                            url = xa.Value;
                        break;
                }
            }

            if (!xn.HasChildNodes)
            {
                add(listIndex, title, fileName, url);
            }
            else
            {
                // The child list is created and attached, and the item written back, before
                // recursing, so the children have a list to land in.
                int         index       = add(listIndex, title, fileName, url);
                MenuItemInfo   mii         = GetMenuItem(listIndex, index);
                int         newListIndex = getNextListIndex();

                mii.Child = addMenuList(mii, newListIndex);
                SetMenuItem(listIndex, index, mii);

                for (int j = 0; j < xn.ChildNodes.Count; j++)
                {
                    XmlNode xn1 = xn.ChildNodes[j];
                    addMenuItem(newListIndex, xn1);
                }
            }
        }

        public Hashtable MenuLists
        {
            get { return _menuLists; }
            set { _menuLists = value; }
        }

        /// <summary>
        /// Also true when the only list present has no items; the empty item seeded by the default
        /// constructor makes this false.
        /// </summary>
        public bool IsEmpty
        {
            get
            {
                if (_menuLists == null)
                {
                    return true;
                }
                else
                {
                    if (_menuLists.Count == 0)
                    {
                        return true;
                    }
                    else
                    {
                        if (_menuLists.Count == 1 &&
                            (((MenuCollectionInfo) _menuLists[0]).Menus == null ||
                            ((MenuCollectionInfo) _menuLists[0]).Menus.Count == 0))
                        {
                            return true;
                        }

                        return false;
                    }
                }
            }
        }


        public bool IsFileNameUsed(string fileName)
        {
            bool isPageUsed = false;

            if (!IsEmpty)
            {
                foreach(MenuCollectionInfo menuList in _menuLists.Values)
                {
                    // Removed lists stay in the table as null values.
                    if (menuList == null)
                        continue;

                    for(int i = 0; i < menuList.Menus.Count; i++)
                    {
                        MenuItemInfo menu = (MenuItemInfo) menuList.Menus[i];

                        // Only the last path segment of fileName is compared, case-insensitively;
                        // on Windows, C:\site\Home.aspx matches an item whose FileName is
                        // home.aspx.
                        if (menu.FileName.ToLower() == fileName.Substring(fileName.LastIndexOf(System.IO.Path.DirectorySeparatorChar) + 1).ToLower())
                        {
                            return true;
                        }
                    }
                }
            }

            return isPageUsed;
        }


        /// <summary>
        /// Creates the Hashtable on first use; returns the new collection, or null when the index
        /// is already taken, leaving the existing list untouched.
        /// </summary>
        private MenuCollectionInfo addMenuList(MenuItemInfo parent, int lstIndex)
        {
            if (_menuLists == null)
            {
                _menuLists = new Hashtable();
            }

            MenuCollectionInfo miic = null;

            if (_menuLists[lstIndex] == null)
            {
                miic = new MenuCollectionInfo(lstIndex);
                miic.Parent = parent;
                _menuLists[lstIndex] = miic;
            }

            return miic;
        }

        /// <summary>
        /// Turns an existing item into a submenu parent: attaches a fresh child list, writes the
        /// item back into its own list, seeds the child list with one empty item and returns the
        /// child list's index.
        /// </summary>
        public int add(MenuItemInfo parentMenuItem, int currentListIndex, string screenName, string fileName, string url)
        {
            int newChildListIndex = getNextListIndex();

            parentMenuItem.Child = addMenuList(parentMenuItem, newChildListIndex);
            SetMenuItem(currentListIndex, parentMenuItem.Index, parentMenuItem);

            add(newChildListIndex, string.Empty, string.Empty, string.Empty);	//Add an empty line

            return newChildListIndex;
        }

        /// <summary>
        /// Appends an item to the list at lstIndex and returns the index it was given; if that list
        /// is missing nothing is added but the index is still consumed.
        /// </summary>
        public int add(int lstIndex, string screenName, string fileName, string url)
        {
            if (_menuLists == null)
            {
                _menuLists = new Hashtable();
            }

            MenuCollectionInfo miic = null;

            if (_menuLists[lstIndex] != null)
            {
                miic = (MenuCollectionInfo) _menuLists[lstIndex];
                miic.add(new MenuItemInfo(_indexPool, screenName, fileName, url, miic));
                _menuLists[lstIndex] = miic;
            }

            return _indexPool++;
        }

        /// <summary>
        /// Removes a list and every list below it, then leaves a null under its key.
        /// </summary>
        public void Remove(int lstIndex)
        {
            MenuCollectionInfo miic = null;

            if (_menuLists[lstIndex] != null)
            {
                miic = (MenuCollectionInfo) _menuLists[lstIndex];

                if (miic.Parent != null)
                {
                    // Clears the Child link of whichever item in the parent's list points at this
                    // list, so no item keeps a reference to it.
                    for(int i = 0; i < miic.Parent.Current.Menus.Count; i++)
                    {
                        MenuItemInfo mii = (MenuItemInfo) miic.Parent.Current.Menus[i];

                        if (mii.Child == miic)
                        {
                            mii.Child = null;
                        }
                    }
                }

                // Walks backward so RemoveAt does not shift items not yet visited; items that own
                // a child list recurse instead of being removed here.
                for (int i = miic.Menus.Count - 1; i >= 0; i--)
                {
                    MenuItemInfo mii = (MenuItemInfo) miic.Menus[i];

                    if (mii.Child != null)
                        Remove(mii.Child.ListIndex);
                    else
                        miic.Menus.RemoveAt(i);
                }
            }

            // Runs even when the list was absent; list indexes are never handed out again.
            _menuLists[lstIndex] = null;
        }
        /// <summary>
        /// Removes one item by its pool index, tearing down its submenu first.
        /// </summary>
        public void Remove(int lstIndex, int index)
        {
            MenuItemInfo mii1 = GetMenuItem(lstIndex, index);

            if (mii1.Child != null)
            {
                Remove(mii1.Child.ListIndex);
            }

            MenuCollectionInfo miic = null;

            if (_menuLists[lstIndex] != null)
            {
                miic = (MenuCollectionInfo) _menuLists[lstIndex];
                miic.Remove(index);
            }
        }

        public void Update( int listIndex, int index, string screenName,
                            string fileName, string url)
        {
            // The list at listIndex must exist; there is no null check here.
            MenuCollectionInfo miic = (MenuCollectionInfo) _menuLists[listIndex];
            MenuItemInfo mii = miic.GetMenuItem(index);
            mii.ScreenName = screenName;
            mii.FileName = fileName;
            mii.url = url;
            miic.SetMenuItem(mii);
        }


        /// <summary>
        /// Returns null for an index never used or already removed.
        /// </summary>
        public MenuCollectionInfo GetMenuList(int listIndex)
        {
            return (MenuCollectionInfo) _menuLists[listIndex];
        }
        /// <summary>
        /// Null when the list is missing; otherwise whatever the collection returns for that item
        /// index.
        /// </summary>
        public MenuItemInfo GetMenuItem(int listIndex, int index)
        {
            MenuItemInfo mii = null;
            MenuCollectionInfo miic = (MenuCollectionInfo) _menuLists[listIndex];

            if (miic != null)
            {
                mii = miic.GetMenuItem(index);
            }

            return mii;
        }
        /// <summary>
        /// Writes a changed item back through its collection; does nothing when the list is
        /// missing.
        /// </summary>
        private void SetMenuItem(int listIndex, int index, MenuItemInfo mii)
        {
            MenuCollectionInfo miic = (MenuCollectionInfo) _menuLists[listIndex];

            if (miic != null)
            {
                miic.SetMenuItem(mii);
            }
        }

        /// <summary>
        /// Pre-increment, so the first child list gets 1.
        /// </summary>
        private int getNextListIndex()
        {
            return ++_listIndexPool;
        }


        /// <summary>
        /// Serializes only the items of list 0 under a root element; when list 0 is missing or
        /// removed the result is &lt;root&gt;&lt;/root&gt;.
        /// </summary>
        public string ToXml()
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml("<root></root>");
            XmlElement root = doc.DocumentElement;

            MenuCollectionInfo miic = (MenuCollectionInfo) _menuLists[0];

            if (miic != null)
            {
                for (int i = 0; i < miic.Menus.Count; i++)
                {
                    MenuItemInfo mii = (MenuItemInfo) miic.Menus[i];
                    root.AppendChild(mii.GetXmlNode(doc));
                }
            }
            return doc.OuterXml;
        }
	}
}
