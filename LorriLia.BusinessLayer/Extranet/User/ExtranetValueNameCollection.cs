/*
 * Stores NameValue pairs in the order they were added, with a selected value that is set
 * separately; the pairs are read back by index and Count.
 */
using System.Collections;

namespace LorriLia.BusinessLayer.Extranet.User
{
	public class ExtranetValueNameCollection
	{

		private ArrayList _arItems = new ArrayList();
		private string _selectedValue = string.Empty;

		public ExtranetValueNameCollection()
		{
			
		}

		/// <summary>
		/// Never compared with the stored pairs, and empty until it is set.
		/// </summary>
		public string SelectedValue
		{
			get
			{
				return _selectedValue;
			}
			set
			{
				_selectedValue = value;
			}
		}

		public void Add(string name,string val)
		{
			_arItems.Add(new NameValue(name,val));
		}

		public NameValue this[int index]
		{
			get
			{
				// An index outside 0 to Count-1 makes ArrayList throw; the cast holds because only
				// Add fills the list.
				return (NameValue)_arItems[index];
			}
		}

		public int Count
		{
			get
			{
				return _arItems.Count;
			}
		}

	}
}
