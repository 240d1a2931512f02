using System;
using System.Data;
using LorriLia.Utils;

namespace LorriLia.BusinessLayer.Metabase
{
	public class MetaSelectSet
	{
		/// <summary>
		/// Table 0 holds metadata rows. Each List or ParentChildList row gets the next lookupId,
		/// starting at 2, so the first list reads its values from table 2. When isEmpty is false,
		/// table 1's column names carry the ids of the rows to keep, in display order.
		/// </summary>
		public static void RearrangeSelectSet(ref DataSet ds,bool isEmpty)
		{
			int tempId = -1;
			int posId=0;
			int lookId = 1;
			MetaConstants.MetaBasicType basicType;

			//First we assign the lookUpIds correctly since the order of the metadata rows may have changed
			foreach ( DataRow row in ds.Tables[0].Rows)
			{
				basicType= MetaConstants.GetBasicType( (MetaConstants.MetaType)(short)row["type"] );
				if (basicType == MetaConstants.MetaBasicType.List || basicType == MetaConstants.MetaBasicType.ParentChildList)
				{
					// Pre-increment makes the first list 2, leaving tables 0 and 1 for metadata
					// and selection.
					row["lookupId"]= ++lookId; 
				}

				if (isEmpty) 
				{
					// With no selection table every row keeps its place, numbered 0, 1, 2 in row
					// order.
					row["posId"] = posId++;
				}
			}
			//Now we assign the posIds correctly and delete the remaining rows 
			//The new refernences are sent as dataColumns in the second table in the data set.

			posId = 0;
			if (!isEmpty)
			{
				foreach (DataColumn col in ds.Tables[1].Columns)
				{
					tempId = System.Convert.ToInt32(col.ColumnName);
					foreach ( DataRow row in ds.Tables[0].Rows )
					{
						// Only rows still at -1 can match, so a duplicate column id claims no
						// second row.
						if ( (int)row["posId"] == -1 )
						{
							if ( (int)row["id"] == tempId )
							{
								row["posId"] = posId++;
								break;
							}
						}
					}
				}
			
				//Now we can safely delete all the other rows.
				foreach ( DataRow row in ds.Tables[0].Rows)
				{
					// Rows never named in table 1 still hold -1 and are removed here.
					if ( (int)row["posId"] == -1 )
						row.Delete();
				}

				// AcceptChanges drops the deleted rows from Rows, so later index lookups see only
				// kept rows.
				ds.Tables[0].AcceptChanges();
			}
		}




		/// <summary>
		/// Returns display text for the value in position colId. A null oid or unknown position
		/// gives an empty string.
		/// </summary>
		public static string GetMetaValue(DataSet ds,object oid,int colId) 
		{

			if (oid == null)
				return string.Empty;
			int metaRowIndex = Constants.NotAvailable; 
			
			//First we find the relevant row according to the positionId key.
			DataRow dr;
			for (int k=0;k < ds.Tables[0].Rows.Count;k++)
			{
				dr = ds.Tables[0].Rows[k];
				if ((int)dr["posId"] == colId)
				{
					// No break: if several rows share colId, the last one wins.
					metaRowIndex = k;
				}
			}
      
			//Next we obtain the type of the meta column
			if (metaRowIndex == Constants.NotAvailable) 
			{
				return string.Empty;
			}

			MetaConstants.MetaType type = (MetaConstants.MetaType)(short)ds.Tables[0].Rows[metaRowIndex]["type"];
      
			//Finally we return the string equivelant of the value based on the type
			try 
			{
				switch (MetaConstants.GetBasicType(type))
				{
					case MetaConstants.MetaBasicType.List:
					{
						int lookUpId = (int)ds.Tables[0].Rows[metaRowIndex]["lookUpId"];
						if (lookUpId != -1)
						{
							DataTable dt = ds.Tables[lookUpId];
							foreach (DataRow metaValueDR in dt.Rows)
							{
								// When oid does not convert to an int, the catch falls back to the
								// raw value's text.
								if ((int)metaValueDR["id"] == System.Convert.ToInt32(oid))
								{
									return (string)metaValueDR["value"];
								}
							}
						}
						break;	
					}
				
					case MetaConstants.MetaBasicType.Date:
					{
						DateTime date = System.Convert.ToDateTime(oid);
						// "f" is the long date with short time in the current culture.
						return date.ToString("f");
					}
     
					default:
						break;
				}

			}
			catch 
			{
				return oid.ToString();
			}
			return oid.ToString();
		}


		/// <summary>
		/// One MetaInfo per metadata row, in row order. The value for row n is column n of table
		/// 1's first row, so table 1 must have been rearranged to match.
		/// </summary>
		public static MetaInfoCollection GetMetaInfoCollection(ref DataSet ds,bool isEmpty)
		{
			MetaInfoCollection collection = new MetaInfoCollection(ds.Tables[0].Rows.Count);
			int counter = 0;
			MetaConstants.MetaType metaType;
			MetaConstants.MetaBasicType basicType;
			MetaListInfoCollection mlic = null;
			int lookUpId;
			object val = "";
			foreach (DataRow dr in ds.Tables[0].Rows)
			{
				metaType = (MetaConstants.MetaType)(short)dr["type"];
				basicType = MetaConstants.GetBasicType(metaType);
				lookUpId = (int)dr["lookUpId"];
				val = "";
				if (!isEmpty)
				{
					val = ds.Tables[1].Rows[0][counter];
				}

				if (basicType == MetaConstants.MetaBasicType.List)
				{
					mlic = new MetaListInfoCollection(ds.Tables[lookUpId].Rows.Count); 
					for (int j = 0; j < ds.Tables[lookUpId].Rows.Count; j++) 
					{
						DataRow rowVal = ds.Tables[lookUpId].Rows[j];
						int tempLookUpId = (int)rowVal["id"];

						mlic[j] = new MetaListInfo((int)rowVal["id"],(string)rowVal["value"],false,(bool)rowVal["isDefault"]);
						int intVal;
						if (int.TryParse(val.ToString(), out intVal))
						{
							if (tempLookUpId == intVal)
							{
								mlic[j].IsSelected = true;
							}
						}
					}
					// List fields carry their option collection instead of the raw id.
					val = mlic;
				}
				collection[counter++] = new MetaInfo(System.Convert.ToInt32(dr["id"]),(string)dr["name"],metaType,val,(bool)dr["isRequired"],(bool)dr["isFixed"],(bool)dr["isReadOnly"],(string)dr["columnName"],(string)dr["sectionName"],(int)dr["sectionId"]);
			}
			return collection;
		}
	}
}
