/*
 * Keeps the ordered list of DetailItem objects owned by one Details entry, with lookup by did or
 * by name and concatenated XML output. Items are added ready-made, built from a did and name, or
 * built from a data row plus child rows. Lookups scan linearly and return the first match, or null
 * when nothing matches. Duplicates are not prevented, so a later item with the same did or name is
 * never returned by Get.
 */
using System.Collections;
using System.Text;
using System.Data;

namespace LorriLia.BusinessLayer.Extranet.Xml
{
	public class DetailItemCollection : ICollection
	{
		private ArrayList _items = new ArrayList();

		public DetailItemCollection()
		{
		}

		/// <summary>
		/// Casts the stored object back to DetailItem; an index outside 0 to Count-1 throws from
		/// the underlying ArrayList.
		/// </summary>
		public DetailItem this[int index]
		{
			get
			{
				return (DetailItem)_items[index];
			}
		}

		/// <summary>
		/// Returns the new item so the caller can fill its Items, as FeatureItem's XML constructor
		/// does.
		/// </summary>
		public DetailItem Add(int did, string name)
		{
			DetailItem detailItem = new DetailItem(did, name);
			_items.Add(detailItem);
			return detailItem;
		}

		public void Add(DetailItem item)
		{
			_items.Add(item);			
		}

		public void Add(DataRow drDetailItem, DataRowCollection dataRows)
		{
			DetailItem item = new DetailItem(drDetailItem, dataRows);
			_items.Add(item);
		}

		public DetailItem Get(int did)
		{
			foreach(DetailItem item in _items)
			{
				if (item.Did.Equals(did))
					return item;
			}
			return null;
		}

		public DetailItem Get(string name)
		{
			foreach(DetailItem item in _items)
			{
				// Uses an exact, case-sensitive match through string.Equals.
				if (item.Name.Equals(name))
					return item;
			}
			return null;
		}

		/// <summary>
		/// Concatenates the items' XML without a wrapper element; an empty collection yields an
		/// empty string.
		/// </summary>
		public string ToXml()
		{
			StringBuilder itemBuilder = new StringBuilder();
			foreach(DetailItem item in _items)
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
