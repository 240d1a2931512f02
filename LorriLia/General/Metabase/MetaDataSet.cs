/*
 * Builds a filtered, ordered metadata DataSet from query-string settings and finds the record IDs
 * next to a given primary key. GetDataSet optionally turns the search text into a where clause
 * before fetching rows. GetNextPreviousId calls it and scans the second table for the key.
 */
using LorriLia.BusinessLayer.Metabase;
using LorriLia.DBLayer.Metabase;
using LorriLia.Utils;
using System.Data;

namespace LorriLia.General.Metabase
{
    public class MetaDataSet
    {
        public static DataSet GetDataSet(MetaQueryString mqs)
        {
            DataSet dsDataSet = new DataSet();

            string searchWhereClause = string.Empty;
            // The search is applied only when the text is not blank; otherwise the where clause
            // stays empty and the fetch runs without a search filter.
            if (mqs.SearchStr.Trim() != string.Empty)
            {
                DataSet dsValue = new MetaDB().GetMetaListValue(mqs.Me, mqs.ExternalId);
                // Doubling single quotes escapes them for SQL string literals, so O'Neil becomes
                // O''Neil.
                searchWhereClause = mqs.SearchStr.Replace("'", "''");
                searchWhereClause = BusinessLayer.Metabase.MetaSearch.GetSearchWhereClause(ref dsValue,
                                                                        searchWhereClause,
                                                                        mqs.SearchId,
                                                                        (int)AttributeDataTypes.SqlVariant,
                                                                        mqs.Me, mqs.IsAlphabeticSearch);
            }

            dsDataSet = new MetaDB().GetDataByFilterSearch(mqs.Me, mqs.ExternalId,
                        mqs.FilterId, mqs.OrderId, mqs.IsDescending, false, SessionSettings.GetConfigureInfo(), searchWhereClause);
            return dsDataSet;
        }

        public static void GetNextPreviousId(MetaQueryString mqs, ref int next, ref int previous)
        {
            try
            {
                // -1 means "no neighbour" and is what the caller gets when the key is not found.
                next = -1;
                previous = -1;

                DataSet dsDataSet = GetDataSet(mqs);

                int count = 0;

                // Rows come from Tables[1]; count stays 0 for an empty result, so the loop is
                // skipped.
                if (!OCExtension.IsEmpty(dsDataSet))
                    count = dsDataSet.Tables[1].Rows.Count;

                int pk = -1;

                for (int counter = 0; counter < count; counter++)
                {
                    if ((int)dsDataSet.Tables[1].Rows[counter][(int)MetaDataFields.DataID] == mqs.PrimaryKey)
                    {
                        pk = counter;
                        break;
                    }
                }

                if (pk != -1)
                {
                    // With IDs 7, 9, 12 and key 9 (pk 1), next is 12 and previous is 7; with key
                    // 12, next is -1.
                    next = (pk != count - 1) ? (int)dsDataSet.Tables[1].Rows[pk + 1][(int)MetaDataFields.DataID] : -1;
                    previous = (pk != 0) ? (int)dsDataSet.Tables[1].Rows[pk - 1][(int)MetaDataFields.DataID] : -1;
                }
            }
            catch
            {
            }
        }
    }
}
