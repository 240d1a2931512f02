/*
 * Groups contact rows that agree on up to three selected columns. DuplicateSql builds a self-join
 * over contactmeta. It returns contacts in one group that share every selected, non-empty value
 * with another contact, sorted by those columns. FillDuplicateSetColumn and GetDuplicateSets then
 * walk such rows in order and start a new set wherever IsRowsDuplicate finds a selected column
 * that differs, ignoring case. Both walkers only compare a row with a neighbour or with the first
 * row of its run, so equal rows must already be adjacent.
 */
using System;
using System.Linq;
using System.Web;
using System.Data;
using LorriLia.Utils;

namespace LorriLia.BusinessLayer.Metabase
{
    [Serializable]
    public class DuplicateFinder
    {
        /// <summary>
        /// Each column takes part in the SQL filter, the ORDER BY and the row comparison only while
        /// IsSelected is true; the default constructor leaves all three unselected.
        /// </summary>
        DuplicateColumn _secondColumn = null;
        DuplicateColumn _thirdColumn = null;
        DuplicateColumn _fourthColumn = null;
        /// <summary>
        /// FillDuplicateSetColumn counts in a local of the same name, so this field changes only
        /// through the NoOfSets setter.
        /// </summary>
        private int noOfSets = 0;
        private bool isUdfPresent;
        //Constructor
        public DuplicateFinder()
        {
            _secondColumn = new DuplicateColumn();
            _thirdColumn = new DuplicateColumn();
            _fourthColumn = new DuplicateColumn();
            isUdfPresent = false;
        }
        /// <summary>
        /// col1 is accepted but not stored; only the second to fourth columns are used.
        /// </summary>
        public DuplicateFinder(DuplicateColumn col1, DuplicateColumn col2, DuplicateColumn col3, DuplicateColumn col4,bool isUdfPresent)
        {
            _secondColumn = col2;
            _thirdColumn = col3;
            _fourthColumn = col4;
            this.isUdfPresent = isUdfPresent;
        }


        #region Methods for duplicate finder content area

        /// <summary>
        /// This function fills the Duplicate Set Column indicating in which set this row belongs.
        /// </summary>
        /// <param name="dataTableDuplicates">Duplicate Data Table Whose DuplicateSet Column has to be filled.</param>
        public void FillDuplicateSetColumn(DataTable dataTableDuplicates)
        {
            // Rows keyed A, A, B, A get sets 1, 1, 2, 3. The count rises on the first row and
            // whenever a row differs from the row before it. An empty table is left untouched.
            int noOfSets = 0;
            DataRow dataRowPrevious = null;
            foreach (DataRow row in dataTableDuplicates.Rows)
            {
                if (dataRowPrevious == null)
                {
                    noOfSets ++;
                }
                else if (!IsRowsDuplicate(dataRowPrevious,row))
                {
                    noOfSets++;
                }
                // The table must already have a writable duplicateSet column; the number is
                // written into each row in place.
                row["duplicateSet"] = noOfSets;
                dataRowPrevious = row;
            }
        }
        /// <summary>
        /// Splits sorted rows into one DataTable per run of duplicates, named by run number from 0.
        /// Every table built here is a clone of the input schema.
        /// </summary>
        public DataSet GetDuplicateSets(DataTable dataTableDuplicates)
        {
            DataSet dataSetDuplicates = new DataSet();
            DataTable dataTableResult = null;
            DataTable dataTableTemp = null;
            int noOfTable = 0;
            bool getFirst = true;


             for (int rowCntOut = 0; rowCntOut < dataTableDuplicates.Rows.Count; rowCntOut++)
            {
                DataRow dataRowOut = dataTableDuplicates.Rows[rowCntOut];
             
                // dataTableResult holds only the first row of the current run, which later rows
                // are compared against, while dataTableTemp collects the whole run.
                if (getFirst)
                {
					dataTableResult = dataTableDuplicates.Clone();

                    dataTableResult.TableName = noOfTable.ToString();

                    getFirst = false;

                    // On later runs the run's first row was already put into dataTableTemp when
                    // the previous run ended. It is only copied into dataTableResult here, and the
                    // current row still goes through the comparison below.
                    if (dataTableTemp != null)
                    {
                        dataTableResult.ImportRow(dataTableTemp.Rows[0]);
                        dataTableTemp.TableName = noOfTable.ToString();
                    }
                    else
                    {
                        // The very first row opens run 0 and has nothing to be compared with, so
                        // the comparison is skipped.
                        dataTableResult.ImportRow(dataRowOut);
                        dataTableTemp = dataTableResult.Copy();
                        dataTableTemp.TableName = noOfTable.ToString();
                        continue;
                    }
                }
                foreach (DataRow dataRowIn in dataTableResult.Rows)
                {
                    if (IsRowsDuplicate(dataRowOut, dataRowIn))
                    {
                        
                            dataTableTemp.ImportRow(dataRowOut);
                            dataTableTemp.AcceptChanges();
                        
                        // The last input row has no later differing row to close its run, so the
                        // run is added to the set here.
                        if (rowCntOut == dataTableDuplicates.Rows.Count - 1)
                            dataSetDuplicates.Tables.Add(dataTableTemp);
                    }
                    else
                    {
                        // A differing row closes the current run and seeds the next one. The break
                        // is enough because dataTableResult holds a single row.
                        dataSetDuplicates.Tables.Add(dataTableTemp);
                        dataTableTemp = dataTableDuplicates.Clone();
                        dataTableTemp.ImportRow(dataRowOut);
                        getFirst = true;
                        noOfTable++;
                        break;
                    }
                }
            }
            return dataSetDuplicates;
        }

        /// <summary>
        ///  Check for rows duplicate
        /// </summary>
        bool IsRowsDuplicate(DataRow dataRowPrevious, DataRow dataRowCurrent)
        {
            // Values compare as strings ignoring case, so "Smith" matches "SMITH" and two empty
            // values match. With no column selected, every pair counts as duplicate.
            if (_secondColumn.IsSelected && !dataRowCurrent[_secondColumn.ActualName].ToString().Equals(dataRowPrevious[_secondColumn.ActualName].ToString(), StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }
            if (_thirdColumn.IsSelected && !dataRowCurrent[_thirdColumn.ActualName].ToString().Equals(dataRowPrevious[_thirdColumn.ActualName].ToString(), StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }
            if (_fourthColumn.IsSelected && !dataRowCurrent[_fourthColumn.ActualName].ToString().Equals(dataRowPrevious[_fourthColumn.ActualName].ToString(), StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }
            return true;
        }
       
        #endregion

        #region Properties

        public DuplicateColumn SecondColumn
        {
            get { return _secondColumn; }
            set { _secondColumn = value; }
        }

        public DuplicateColumn ThirdColumn
        {
            get { return _thirdColumn; }
            set { _thirdColumn = value; }
        }

        public DuplicateColumn FouthColumn
        {
            get { return _fourthColumn; }
            set { _fourthColumn = value; }
        }
        // No of unique duplicate sets present.
        public int NoOfSets
        {
            get { return noOfSets; }
            set { noOfSets = value; }
        }
        #endregion

        /// <summary>
        /// columns goes verbatim into the select list and groupId into the WHERE clause. Each
        /// selected column adds an equality between the c1 and c2 aliases. DISTINCT keeps a contact
        /// once even when it matches several others.
        /// </summary>
        public string DuplicateSql(int groupId,string columns)
        {
            System.Text.StringBuilder duplicateSql = new System.Text.StringBuilder();
            duplicateSql.Append(string.Format(@"
                    SELECT DISTINCT 
                        c1.contact_id,
					    {0}
					FROM 
                        contactmeta c1, 
                        contactmeta c2 
                    WHERE 
                        c1.group_id = c2.group_id AND 
                        c1.group_id= {1} AND 
                        c1.contact_id <> c2.contact_id
                ", columns, groupId));

            duplicateSql.Append(_secondColumn.DuplicateSqlPart);
            duplicateSql.Append(_thirdColumn.DuplicateSqlPart);
            duplicateSql.Append(_fourthColumn.DuplicateSqlPart);
            if (IsOrderByNecessary)
            {
                duplicateSql.Append(@"
                    ORDER BY");
                if (_secondColumn.IsSelected)
                {
                    duplicateSql.Append(" c1." + _secondColumn.ActualName + ",");
                }
                if (_thirdColumn.IsSelected)
                {
                    duplicateSql.Append(" c1." + _thirdColumn.ActualName + ",");
                }
                if (_fourthColumn.IsSelected)
                {
                    duplicateSql.Append(" c1." + _fourthColumn.ActualName + ",");
                }
            }
            // TrimEnd drops the comma after the last ORDER BY column. With no column selected
            // there is no ORDER BY, and rows come back unsorted.
            return duplicateSql.ToString().TrimEnd(',');
        }

        private bool IsOrderByNecessary
        {
            get
            {
                if (_secondColumn.IsSelected ||  _thirdColumn.IsSelected || _fourthColumn.IsSelected)
                    return true;

                return false;
            }
        }

    }


    /// <summary>
    /// Describes one column that duplicates may be matched on. Defaults are id "0", empty names,
    /// type None, fixed and not selected.
    /// </summary>
    [Serializable]
    public class DuplicateColumn
    {
        private string columnId;
        private string fullName;
        private string actualName;
        private string aliasName;
        private bool isFixed;
        private MetaConstants.MetaType type;
        private bool isSelected;
        
        public DuplicateColumn()
        {
            columnId = "0";
            fullName = string.Empty;
            actualName = string.Empty;
            aliasName = string.Empty;
            type = MetaConstants.MetaType.None;
            isFixed = true;
            isSelected = false;
        }

        public string ColumnId
        {
            get { return columnId; }
            set { columnId = value; }
        }

        public string FullName
        {
            get { return fullName; }
            set { fullName = value; }
        }

        public string ActualName
        {
            get { return actualName; }
            set { actualName = value; }
        }

        public string AliasName
        {
            get { return aliasName; }
            set { aliasName = value; }
        }

        public bool IsFixed
        {
            get { return isFixed; }
            set { isFixed = value; }
        }

        public MetaConstants.MetaType DataType
        {
            get { return type; }
            set { type = value; }
        }

        public bool IsSelected
        {
            get { return isSelected; }
            set { isSelected = value; }
        }

        internal string DuplicateSqlPart
        {
            get
            {
                // For ActualName email this yields AND (c1.email = c2.email AND c1.email <> '').
                // Empty strings never count as duplicates in the query, and NULLs fail the SQL
                // equality. ActualName is inlined unquoted, so it has to be an actual contactmeta
                // column name.
                return (isSelected ? @"
                    AND 
                    (c1." + ActualName + " = c2." + ActualName + @" AND
					c1." + ActualName + @" <> '') " : string.Empty);
            }
        }
    }
}
