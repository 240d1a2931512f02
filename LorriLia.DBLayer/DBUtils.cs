/*
 * Static helpers shared by the data layer. They build a quoted SQL IN list, check disk space
 * before storing mail, and test whether DataSets or DataTables are empty. They also diff string
 * lists, map calendar show-as codes and role-flag strings to enums, print a role's flags as HTML,
 * and convert DBNull values to defaults. None of them keep state, so calls can come in any order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using LorriLia.BusinessLayer.Desktop;
using LorriLia.BusinessLayer.Security;
using LorriLia.DBLayer.Desktop;
using LorriLia.DBLayer.Framework;
using LorriLia.Utils;

namespace LorriLia.DBLayer
{
    public class DBUtils
    {

        /// <summary>
        /// Doubles each single quote, then wraps and joins the items. Example: ["a", "O'Neil"]
        /// gives 'a','O''Neil'. A null item becomes '' because string.Join writes null as empty,
        /// and an empty list also gives ''.
        /// </summary>
        internal static string ConvertGenericListStringToSqlInParameter(List<string> listOfString)
        {
            //combind list into string with comma
            var escapedList = listOfString.Select(item => item == null ? null : item.Replace("'", "''"));
            return "'" + string.Join("','", escapedList.ToArray()) + "'";
        }

        public static void ValidateDiskSpace(int userId, long messageSize)
        {
            DocumentDB documentDb = new DocumentDB();
            // The size is divided by Constants.OneMB with integer division, so any message smaller
            // than one OneMB unit is checked as 0.
            if (!documentDb.HasEnoughDiskSpace(userId, messageSize / Constants.OneMB))
            {
                throw new Exception(
                    "Your account does not have enough space to store the incoming emails. Please delete some emails from the source of this account and try again.");
            }
        }
        public static bool IsDataSetEmpty(DataSet dataSet)
        {
            // True when the set is null, has no tables, or its first table has no rows. Only table
            // 0 is inspected, so rows in later tables do not count.
            return !(dataSet != null && dataSet.Tables.Count != 0) || dataSet.Tables[0].Rows.Count == 0;
        }

        public static bool IsDataTableEmpty(DataTable dataTable)
        {
            return dataTable == null || dataTable.Rows.Count == 0;
        }

        /// <summary>
        /// dataRow must not be null, because the check goes through its Table.
        /// </summary>
        public static bool IsColumnPresent(string columnName, DataRow dataRow)
        {
            return dataRow.Table.Columns.Contains(columnName);
        }

        /// <summary>
        /// Except returns distinct values, so duplicates collapse. Example: reference [a, b, b] and
        /// new [b, c] give removed [a] and added [c].
        /// </summary>
        public static void CompareStringList(List<string> referenceList, List<string> newList, out List<string> addedList, out List<string> removedList)
        {
            removedList = referenceList.Except(newList).ToList();
            addedList = newList.Except(referenceList).ToList();
        }

        /// <summary>
        /// The value must be DBNull or a string, since the cast fails on other types. Matching is
        /// case-sensitive, so "b" maps to Free.
        /// </summary>
        public static EventShowAs ConvertShowAsToEnum(object dbStatus)
        {
            var showAs = EventShowAs.Free;
            if (!Convert.IsDBNull(dbStatus))
            {
                // A null or unrecognised status maps to Free.
                switch ((string) dbStatus)
                {
                    case "B":
                        showAs = EventShowAs.Busy;
                        break;
                    case "T":
                        showAs = EventShowAs.Tentative;
                        break;
                    case "O":
                        showAs = EventShowAs.OutOfOffice;
                        break;
                }
            }
            return showAs;
        }
        /// <summary>
        /// Each character's position becomes the AccessFunction id, and only the character '1' sets
        /// Value to true. Example: "101" gives ids 0 and 2 true and id 1 false. A null string makes
        /// AddRange throw.
        /// </summary>
        public static RoleAccess[] ConvertRoleStringToArray(string roleString)
        {
            var roleChars = new List<char>();
            roleChars.AddRange(roleString);
            var roleAccesses = roleChars.Select((x, index) => new RoleAccess
            {
                Id = (AccessFunction)index,
                Value = (x == '1')
            }).ToArray<RoleAccess>();

            return roleAccesses;
        }

        /// <summary>
        /// The printed numbering starts at 1, while the AccessFunction ids start at 0. The finished
        /// text is passed through OCString.ConvertHtml.
        /// </summary>
        public static string PrintRole(RoleInfo roleInfo, RoleAccess[] roleAccesses)
        {
            var sb = new StringBuilder();
            sb.AppendLine(string.Format("Name: {0} ({1})", roleInfo.RoleName,roleInfo.RoleId));
        
            var i = 1;
            foreach (var roleAccess in roleAccesses)
            {
                sb.Append(string.Format("    {0}. {1}: ", i++, roleAccess.Id));
                sb.AppendLine(roleAccess.Value? "1":"0");
            }
            sb.AppendLine();
            sb.AppendLine();
            return OCString.ConvertHtml(sb.ToString());
        }

        /// <summary>
        /// Example: ConvertFromDBVal&lt;int&gt;(DBNull.Value) gives 0, and
        /// ConvertFromDBVal&lt;string&gt;(null) gives null. Other values are cast directly, so
        /// asking for long from a boxed int throws InvalidCastException.
        /// </summary>
        public static T ConvertFromDBVal<T>(object obj)
        {
            if (obj == null || obj == DBNull.Value)
            {
                return default(T); // returns the default value for the type
            }
            else
            {
                return (T)obj;
            }
        }
    }
}
