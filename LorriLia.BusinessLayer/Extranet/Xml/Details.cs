/*
 * Represents one details element keyed by a type and value pair, owning a DetailItemCollection.
 * ToXml writes the pair as attributes around its items' XML.
 */
using System;
using System.Data;

namespace LorriLia.BusinessLayer.Extranet.Xml
{
	public class Details
	{
		private string _type;
		private string _value;
		private DetailItemCollection _items = new DetailItemCollection();

		public Details(string dType, string dValue)
		{
			_type = dType;
			_value = dValue;
		}

		public Details(DataRow drDetails, DataRowCollection detailItemTables)
		{
			_type = drDetails["type"].ToString();
			_value = drDetails["value"].ToString();

			// Each row's table must have at least one child relation. The first relation's child
			// table supplies all of its rows to the new DetailItem.
			for(int i=0; i<detailItemTables.Count; i++)
			{
				DataRow drDetailItem = detailItemTables[i];
				_items.Add(drDetailItem, drDetailItem.Table.ChildRelations[0].ChildTable.Rows);
			}
		}

		public DetailItemCollection Items
		{
			get
			{
				return _items;
			}
		}

		public string Type
		{
			get
			{
				return _type;
			}
		}

		public string Value
		{
			get
			{
				return _value;
			}
		}

		public string ToXml()
		{
			return string.Format("<details type=\"{0}\" value=\"{1}\">{2}</details>", _type, _value, _items.ToXml());
		}
	}
}
