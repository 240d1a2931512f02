/*
 * Represents one named detail entry, identified by did, holding an ordered list of name/value data
 * children. ToXml renders it as a detailItem element that wraps its children's XML. It is built
 * either from a did and name or from a data row plus the rows that become its data items.
 */
using System;
using System.Data;

namespace LorriLia.BusinessLayer.Extranet.Xml
{
	public class DetailItem
	{		
		private int _did;
		private string _name;
		private DetailItemDataCollection _items = new DetailItemDataCollection();

		public DetailItem(int did, string name)
		{
			_did = did;
			_name = name;
		}

		/// <summary>
		/// Every row in childRows becomes a DetailItemData in order; the caller decides which rows
		/// are passed.
		/// </summary>
		public DetailItem(DataRow drDetailItem, DataRowCollection childRows)
		{
			_did = Convert.ToInt32(drDetailItem["did"]);
			_name = drDetailItem["name"].ToString();

			foreach(DataRow drItem in childRows)						
			{
				DetailItemData dataItem = new DetailItemData(drItem);
				_items.Add(dataItem);
			}
		}

		public string Name
		{
			get
			{
				return _name;
			}
			set
			{
				_name = value;
			}
		}

		public int Did
		{
			get
			{
				return _did;
			}
			set
			{
				_did = value;
			}
		}

		public DetailItemDataCollection Items
		{
			get
			{
				return _items;
			}
		}

		public string ToXml()
		{
			// The name goes through SecurityElement.Escape so quotes, ampersands and angle
			// brackets cannot break the attribute.
			return string.Format("<detailItem did=\"{0}\" name=\"{1}\">{2}</detailItem>", _did, System.Security.SecurityElement.Escape(_name), _items.ToXml());
		}
	}
}
