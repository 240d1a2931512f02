/*
 * Finds the first editable, required meta field whose value in a hashtable keyed by field id is
 * missing or blank, and returns false with that id.
 */
using System;
using System.Collections;
using System.Data;
using LorriLia.Utils;

namespace LorriLia.BusinessLayer.Metabase
{
	public class MetaValidate
	{
		public MetaValidate()
		{
		}
		// validate MetaInfo with hash table including item id and value
		public static bool Validate(DataTable dt, Hashtable ht, out string id)
		{
			// Stays "-1" when every checked field passes.
			id ="-1";
			MetaConstants.MetaBasicType type;
			foreach (DataRow row in dt.Rows)
			{
				type = MetaConstants.GetBasicType((MetaConstants.MetaType)(short)row["type"]);
				// Id-type, read-only and optional rows are never checked.
				if (type != MetaConstants.MetaBasicType.Ids && !(bool) row["isReadOnly"] && (bool) row["isRequired"])
				{
					if (ht[row["id"]] == null || ht[row["id"]].ToString().Trim() == string.Empty)
					{
						id = row["id"].ToString();
						return false;
					}
				}
			}
			return true;
		}
	}
}
