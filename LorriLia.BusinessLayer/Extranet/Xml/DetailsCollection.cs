/*
 * Keeps the ordered list of Details owned by a FeatureItem, found by their type and value pair,
 * with XML built by concatenating each entry. Entries are added ready-made, from a type and value,
 * or from a data row and its detail rows. The type-and-value overload returns the new entry so the
 * caller can fill its items.
 */
using System.Collections;
using System.Text;

namespace LorriLia.BusinessLayer.Extranet.Xml
{
	public class DetailsCollection : ICollection
	{
		private ArrayList _items = new ArrayList();

		public DetailsCollection()
		{
		}

		/// <summary>
		/// An index outside 0 to Count-1 throws from the underlying ArrayList.
		/// </summary>
		public Details this[int index]
		{
			get
			{
				return (Details)_items[index];
			}
		}

		public Details Get(string dType, string dValue)
		{
			foreach(Details detail in _items)
			{
				// Both strings must match exactly. Example: with entries (color, red) and (color,
				// blue), Get("color", "blue") skips the first entry and returns the second.
				if (detail.Type.Equals(dType) && (detail.Value.Equals(dValue)))
					return detail;
			}
			return null;
		}

		public Details Add(string dType, string dValue)
		{
			Details details = new Details(dType, dValue);
			_items.Add(details);
			return details;
		}

		public void Add(Details item)
		{
			_items.Add(item);			
		}

		public void Add(System.Data.DataRow drDetails, System.Data.DataRowCollection detailItemTables)
		{
			Details item = new Details(drDetails, detailItemTables);
			_items.Add(item);
		}

		/// <summary>
		/// An empty collection gives an empty string, so a FeatureItem with no details renders an
		/// empty featureItem element.
		/// </summary>
		public string ToXml()
		{
			StringBuilder itemBuilder = new StringBuilder();
			foreach(Details item in _items)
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
