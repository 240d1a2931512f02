/*
 * Keeps the ordered list of DetailItemData name/value pairs belonging to one DetailItem, with
 * lookup by name and concatenated XML output. Pairs are added ready-made or created from a name
 * and value, in which case the new pair is returned. Nothing stops two pairs from sharing a name,
 * and Get returns the earlier one.
 */
using System.Collections;
using System.Text;

namespace LorriLia.BusinessLayer.Extranet.Xml
{
	public class DetailItemDataCollection : ICollection
	{
		private ArrayList _items = new ArrayList();

		public DetailItemDataCollection()
		{
		}

		public DetailItemData this[int index]
		{
			get
			{
				// An index outside 0 to Count-1 throws from the underlying ArrayList.
				return (DetailItemData)_items[index];
			}
		}

		public DetailItemData Add(string iName, string iValue)
		{
			DetailItemData item = new DetailItemData(iName, iValue);
			_items.Add(item);
			return item;
		}

		public void Add(DetailItemData item)
		{
			_items.Add(item);			
		}

		/// <summary>
		/// Performs a linear, case-sensitive scan and returns null when no pair has that name.
		/// </summary>
		public DetailItemData Get(string name)
		{
			foreach(DetailItemData item in _items)
			{
				if (item.Name.Equals(name))
					return item;
			}
			return null;
		}

		/// <summary>
		/// Items render in insertion order without an enclosing element; DetailItem.ToXml supplies
		/// the wrapper.
		/// </summary>
		public string ToXml()
		{
			StringBuilder itemBuilder = new StringBuilder();
			foreach(DetailItemData item in _items)
			{
				itemBuilder.Append(item.ToXml());
			}
			return itemBuilder.ToString();
		}

        #region ICollection Members

        public bool IsSynchronized
        {
            get
            {
                return _items.IsSynchronized;
            }
        }

        public int Count
        {
            get
            {
                return _items.Count;
            }
        }

        public void CopyTo(System.Array array, int index)
        {
        }

        public object SyncRoot
        {
            get
            {
                return _items.SyncRoot;
            }
        }

        #endregion

        #region IEnumerable Members

        public System.Collections.IEnumerator GetEnumerator()
        {
            return _items.GetEnumerator();
        }

        #endregion
    }
}
