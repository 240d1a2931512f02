/*
 * Turns a table of field names into named properties by row position. The first fourteen rows of
 * the "name" column fill fixed properties in a set order, and each later row is appended to a list
 * of extra names, so the table's row order decides which property gets which name.
 */
using System.Collections.Generic;
using System.Data;

namespace LorriLia.BusinessLayer.Tracker
{
    public class FieldNames
    {
        /// <summary>
        /// Each property stays null when the table has fewer rows than its position; a 5-row table
        /// leaves CreateUserName through AssignedName null.
        /// </summary>
        public string CaseNumName { get; private set; }
        public string StatusName { get; private set; }
        public string CriticalityName { get; private set; }
        public string CategoryName { get; private set; }
        public string KindName { get; private set; }
        public string CreateUserName { get; private set; }
        public string ModifiedUserName { get; private set; }
        public string CreatedDateName { get; private set; }
        public string ModifiedDateName { get; private set; }
        public string TitleName { get; private set; }
        public string DescriptionName { get; private set; }
        public string ResolutionName { get; private set; }
        public string CommentsName { get; private set; }
        public string AssignedName { get; private set; }

        /// <summary>
        /// Holds names from the fifteenth row onward, in table order, and stays empty for tables of
        /// fourteen rows or fewer.
        /// </summary>
        public List<string> UserDefinedNames = new List<string>();

        public FieldNames(DataTable fieldNameTable)
        {
            // Only row order and the "name" column are read; no other column is consulted.
            for (int i = 0; i < fieldNameTable.Rows.Count; i++)
            {
                var row = fieldNameTable.Rows[i];
                // Shifts the zero-based row index to a one-based position, so row index 0 maps to
                // case 1.
                switch (i + 1)
                {
                    case 1:
                        // A DBNull in "name" makes this cast throw InvalidCastException, as it
                        // does in every case below.
                        CaseNumName = (string)row["name"];
                        break;

                    case 2:
                        StatusName = (string)row["name"];
                        break;

                    case 3:
                        CriticalityName = (string)row["name"];
                        break;

                    case 4:
                        CategoryName = (string)row["name"];
                        break;

                    case 5:
                        KindName = (string)row["name"];
                        break;

                    case 6:
                        CreateUserName = (string)row["name"];
                        break;

                    case 7:
                        ModifiedUserName = (string)row["name"];
                        break;

                    case 8:
                        CreatedDateName = (string)row["name"];
                        break;

                    case 9:
                        ModifiedDateName = (string)row["name"];
                        break;

                    case 10:
                        TitleName = (string)row["name"];
                        break;

                    case 11:
                        DescriptionName = (string)row["name"];
                        break;

                    case 12:
                        ResolutionName = (string)row["name"];
                        break;

                    case 13:
                        CommentsName = (string)row["name"];
                        break;

                    case 14:
                        AssignedName = (string)row["name"];
                        break;

                    // In a 16-row table, the rows at indexes 14 and 15 land here and become
                    // UserDefinedNames[0] and UserDefinedNames[1].
                    default:
                        UserDefinedNames.Add((string)row["name"]);
                        break;
                }
            }
        }
    }
}
