/*
 * Forms the root of a feature description: an id and name owning Details, each holding
 * DetailItems, each holding name/value data. The string constructor loads featureXml into a
 * DataSet, which maps nested elements to tables joined by relations, then walks those relations to
 * rebuild the tree. ToXml writes the tree out as nested featureItem, details and detailItem
 * elements. Parsing reads the same attribute names that ToXml writes: fid, name, type, value and
 * did.
 */
using System.Xml;
using System.Data;
using System.IO;

namespace LorriLia.BusinessLayer.Extranet.Xml
{
	public class FeatureItem
	{
		private int _id;
		private string _value;
		private DetailsCollection _items = new DetailsCollection();

		public FeatureItem()
		{
			_id = 0;
			_value = string.Empty;
		}

		public FeatureItem(int fId, string fValue)
		{
			_id = fId;
			_value = fValue;
		}

		public FeatureItem(string featureXml)
		{
			StringReader stream = new StringReader(featureXml);
			XmlTextReader reader = new XmlTextReader(stream);
			// DTDs are prohibited and no resolver is set, so the input cannot pull in external
			// entities or documents.
			reader.DtdProcessing = DtdProcessing.Prohibit;
			reader.XmlResolver = null;
			DataSet ds = new DataSet("ItemDetails");
			ds.ReadXml(reader);

			DataTable dtFeatureItem = ds.Tables["featureItem"];
			// Only the first featureItem row is read. A missing table or row throws, and fid must
			// parse as an int.
			_id = System.Convert.ToInt32(dtFeatureItem.Rows[0]["fid"].ToString());
			_value = dtFeatureItem.Rows[0]["name"].ToString();

			// When the input has no details elements, the DataSet has no details table and Items
			// stays empty.
			if (ds.Tables["details"] == null)
				return;

			foreach(DataRow drDetails in ds.Tables["details"].Rows)
			{
				Details details = _items.Add(drDetails["type"].ToString(),drDetails["value"].ToString());
				
				// Every child relation of the details table is followed, and each child row is
				// read as a detail item with did and name columns. The child relations of that
				// row's table are then followed in the same way to reach the name/value rows.
				if(drDetails.Table.ChildRelations.Count >0)
				{
					foreach(DataRelation drCI in drDetails.Table.ChildRelations)
					{
						DataRow[] drDetailItems = drDetails.GetChildRows(drCI);
						
						foreach(DataRow drDetailItem in drDetailItems)
						{
							if (drDetailItem != null)
							{
								int did = System.Convert.ToInt32(drDetailItem["did"]);
								// Direct string casts require these columns to hold strings; a
								// DBNull value throws InvalidCastException.
								string name = (string)drDetailItem["name"];
								DetailItem detailitem = details.Items.Add(did, name);

								if(drDetailItem.Table.ChildRelations.Count>0)
								{
									foreach(DataRelation drCiItem in drDetailItem.Table.ChildRelations)
									{
										DataRow[] drDetailsArray = drDetailItem.GetChildRows(drCiItem);
										foreach(DataRow drDetail in drDetailsArray)
										{
											if (drDetail != null)
											{
												string diValue = (string)drDetail["value"];
												string diName = (string)drDetail["name"];
												detailitem.Items.Add(diName, diValue);
											}
										}
									}
								}
							}
						}
					}
				}
			}
		}

		public int ID
		{
			get
			{
				return _id;
			}
			set
			{
				_id = value;
			}
		}

		public string Value
		{
			get
			{
				return _value;
			}
			set
			{
				_value = value;
			}
		}

		public DetailsCollection Items
		{
			get
			{
				return _items;
			}
		}

        public string ToXml()
		{
			// Escapes the name attribute; the nested details markup comes from
			// DetailsCollection.ToXml.
			return string.Format("<featureItem fid=\"{0}\" name=\"{1}\">{2}</featureItem>", _id, System.Security.SecurityElement.Escape(_value), _items.ToXml());
        }
	}
}
