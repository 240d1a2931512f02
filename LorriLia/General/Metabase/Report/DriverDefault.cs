using System.Data;
using System.Collections;
using System.Web.UI;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.BusinessLayer.Metabase.Filter;
using LorriLia.BusinessLayer.Framework;
using LorriLia.DBLayer.Metabase;
using LorriLia.General.Metabase;

namespace LorriLia.General.Metabase.Report {
    /// <summary>
    /// Driver for tabular reports
    /// </summary>
    public class DriverDefault {
        private GenericReport _genReport = null;
        private int _reportId;
        private bool _isExtFilter;
        /// <summary>
        /// Gets the Generic Report object
        /// </summary>
        public GenericReport GenReport {
            get { return _genReport; }
        }
        /// <summary>
        /// Gets or sets the cell positions for the item. The cell positions are held
        /// in an instance of CriteriaPosition. They are used to properly space the
        /// cell on the report page.
        /// </summary>
        public ArrayList Position {
            get { return _genReport.Position; }
            set { _genReport.Position = value; }
        }
        /// <summary>
        /// Gets or sets the position left of the three possible running totals. 
        /// Left is the left margin pixel value of the total running field.
        /// </summary>
        public int[] TotalLeft {
            get { return _genReport.TotalLeft; }
            set { _genReport.TotalLeft = value; }
        }
        /// <summary>
        /// Gets or sets the width of atht eposition of the three possible running totals.
        /// The width is the width of the position in pixels for the total running field.
        /// </summary>
        public int[] TotalWidth {
            get { return _genReport.TotalWidth; }
            set { _genReport.TotalWidth = value; }
        }
        /// <summary>
        /// Gets or sets the formulas associated with the three possible running totals.
        /// </summary>
        public string[] TotalFormula {
            get { return _genReport.TotalFormula; }
            set { _genReport.TotalFormula = value; }
        }
        /// <summary>
        /// Gets or sets the sorting expression embedding in the report.
        /// </summary>
        public string[] SortByFormula {
            get { return _genReport.SortByFormula; }
            set { _genReport.SortByFormula = value; }
        }
        /// <summary>
        /// Gets or sets the dataset holding the underlying report content
        /// with pivoting applied. 
        /// </summary>
        public DataSet ReportDs {
            get { return _genReport.ReportDs; }
            set { _genReport.ReportDs = value; }
        }
        /// <summary>
        /// Gets or sets the columnrow Id of the active field or that one last active.
        /// The active field is the attribute which denotes the longest value string within a
        /// column.
        /// </summary>
        public int LastActiveField {
            get { return _genReport.LastActiveField; }
            set { _genReport.LastActiveField = value; }
        }
        /// <summary>
        /// Gets a string containing the heading value of the report given the column position.
        /// </summary>
        /// <param name="i">An integer representing the column position.</param>
        /// <returns>A string containing the name of the heading.</returns>
        public string GetFieldHeading(int i) {
            return _genReport.GetFieldHeading(i);
        }
        /// <summary>
        /// Sets the heading name for a particular column.
        /// </summary>
        /// <param name="i">An integer representing the column position.</param>
        /// <param name="str">A string representing the name of the heading.</param>
        public void SetFieldHeading(int i, string str) {
            _genReport.SetFieldHeading(i, str);    
        }
        /// <summary>
        /// Gets or sets the full report heading description.
        /// </summary>
        public string[] FieldHeading {
            get { return _genReport.FieldHeading; }
            set { _genReport.FieldHeading = value; }
        }
        /// <summary>
        /// Gets or sets the Report Criteria of which some of those properties
        /// need further assignment such as the margin size.
        /// </summary>
        public Criteria ReportCriteria {
            get { return _genReport.ReportCriteria; }
            set { _genReport.ReportCriteria = value; }
        }
        /// <summary>
        /// Gets or sets the ratio of advancement wihtin a position per cell content length.
        /// This will be used to spread out reports evenly across the view.
        /// </summary>
        public double MarginRatio {
            get { return _genReport.MarginRatio; }
            set { _genReport.MarginRatio = value; }
        }
        /// <summary>
        /// Constructor
        /// Populates the dataset from the metabase. The entity and field Ids are pived
        /// together to get the appropriate dataset for display [tabular way].
        /// </summary>
        /// <param name="me"></param>
        /// <param name="id"></param>
        public DriverDefault(MetaConstants.MetaEntity me, int externalKeyId, int reportId, bool isExtFilter) {
            // These three assignments must come before anything that reads _genReport or the
            // report id, because every property wrapper dereferences _genReport.
            _isExtFilter = isExtFilter;
            _genReport = new GenericReport();
            _reportId = reportId;
            Position = new ArrayList();
            // One slot more than the field limit, because index 0 holds the identifier heading and
            // fields use 1 to ReportFieldsLimit.
            _genReport.FieldHeading = new string[MetaConstants.ReportFieldsLimit+1];
            MetaDB mdb = new MetaDB();
            DataSet ds = mdb.GetDataByFilter(me, externalKeyId, reportId, -1, true, true, 
                LorriLia.Utils.SessionSettings.GetConfigureInfo(), false);
            // Criteria must be loaded before the margin ratio and the dataset are built, since
            // both read Groups, Margin, OrderByFields and RTotalFields from it.
            PopulateCriteria();
            // The ratio must exist before CreateReportDataSet, because every InsertPosition scales
            // widths by it.
            CalculateMarginRatio(ref ds);
            CreateReportDataSet(ref ds);
        }
        /// <summary>
        /// Populates the Criteria object within the generic report
        /// </summary>
        private void PopulateCriteria() {
            MetaFilterDB mfdb = new MetaFilterDB();
            MetaReportInfo reportInfo = mfdb.GetReportInfo(_reportId, _isExtFilter);
            ReportCriteria = reportInfo.Criteria;
         }       
        /// <summary>
        /// Creates the report dataset for those fields expressed within the criteria.
        /// </summary>
        /// <param name="ds">The un-crafted dataset retrieved without regards to the criteria.
        /// The criteria will be used to make sure only those fields with translation are 
        /// added to the new report dataset.</param>
        private void CreateReportDataSet(ref DataSet ds) {
            ReportDs = new DataSet();
            ReportDs.DataSetName = "ocreportdata";
            DataTable dtList   = new DataTable();
            dtList.TableName = "ocreport";
            ReportDs.Tables.Add(dtList);
            // create empty rows of n lines.
            AddEmptyRows(ref ds);
            // hide the identifier column
            AddIdentifierColumn(ref ds);
            // add group header data . hyerarchical order
            DataRow dr;
            // Column numbering starts at 1; the group header columns take the first numbers, in
            // group order, and the other fields follow after them.
            int count = 1;
            count = AddGroupHeaderColumn(ref ds, 1, count);
            count = AddGroupHeaderColumn(ref ds, 2, count);
            count = AddGroupHeaderColumn(ref ds, 3, count);
            // add remaining columns to reach 16 fields to the data set 
            for (int j = 0; j < ds.Tables[0].Rows.Count && count <= MetaConstants.ReportFieldsLimit; j++) {
                dr = ds.Tables[0].Rows[j];
                CriteriaPosition cpos;
                switch ((MetaConstants.MetaType) ((short) dr["type"])) {
                    case MetaConstants.MetaType.Identifier:
                    case MetaConstants.MetaType.MultiSelectList:
                        break;
                    default:
                        // Group attributes already have their columns from AddGroupHeaderColumn
                        // and are skipped here so they do not appear twice.
                        if ((int) dr["id"] != ReportCriteria.Groups[0]
                            && (int) dr["id"] != ReportCriteria.Groups[1]
                            && (int) dr["id"] != ReportCriteria.Groups[2]) {
                            AddTableGeneral("ocfield" + count.ToString(), ref ds, j,
                                (MetaConstants.MetaType)(short)dr["type"]);
                            cpos = InsertPosition((MetaConstants.MetaType)(short)dr["type"], count);
                            SetFieldHeading(count, (string) ds.Tables[0].Rows[j]["name"]);
                            SetOrderByField((int) ds.Tables[0].Rows[j]["id"],
                                "ocfield" + count.ToString());
                            SetRunningTotal((int) ds.Tables[0].Rows[j]["id"],
                                "ocfield" + count.ToString(), cpos);
                            count++;
                        }
                        break;
                }
            }
            // add empty columns for the unused fields.
            LastActiveField = count - 1;
            // Pads the table to exactly ReportFieldsLimit ocfield columns so the layout always
            // finds every column name, even when it is unused.
            for (int j = count; j <= MetaConstants.ReportFieldsLimit; j++) {
                AddEmptyColumn("ocfield" + j.ToString());
            }
        }
        /// <summary>
        /// Adds a new group header column to the dataset.
        /// </summary>
        /// <param name="ds">The original dataset containing unprocessed metabase values.</param>
        /// <param name="fieldNum">The field group to which the criteria is to be executed on.</param>
        /// <param name="j">The current column index</param>
        /// <returns>The new column index position</returns>
        private int AddGroupHeaderColumn(ref DataSet ds, int fieldNum, int j) {
            // Stays -1 for a fieldNum outside 1 to 3, and then no attribute id is expected to
            // match.
            int colId = -1;
            switch (fieldNum) {
                case 1: 
                    colId = ReportCriteria.Groups[0];
                    break;
                case 2:
                    colId = ReportCriteria.Groups[1];
                    break;
                case 3:
                    colId = ReportCriteria.Groups[2];
                    break;                
            }
            DataRow dr;
            MetaConstants.MetaType mt;
            for (int i = 0; i < ds.Tables[0].Rows.Count && j <= MetaConstants.ReportFieldsLimit; i++) {
                dr = ds.Tables[0].Rows[i];
                mt = (MetaConstants.MetaType) (short) dr["type"];
                switch (mt) {
                    case MetaConstants.MetaType.Identifier:
                    case MetaConstants.MetaType.MultiSelectList:
                        break;
                    default:
                        // More than one metadata row with the same id would take several columns.
                        if ((int) dr["id"] == colId) {
                            AddTableGeneral(
                                "ocfield" + j.ToString(), 
                                ref ds, i,
                                mt);
                            // Group headers use the Integer type size here, whatever their real
                            // type is.
                            InsertPosition(MetaConstants.MetaType.Integer, j, 0);
                            j++;
                        }
                        break;
                }
            }
            return j;
        }
        /// <summary>
        /// Adds an Identifier Column
        /// </summary>
        /// <param name="ds">The dataset containing general non-columnized content</param>
        private void AddIdentifierColumn(ref DataSet ds) {
            DataRow dr;
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++) {
                dr = ds.Tables[0].Rows[i];
                if ((short) dr["type"] == (short) MetaConstants.MetaType.Identifier) {
                    AddTableGeneral("ocid", ref ds, 
                        i, MetaConstants.MetaType.Identifier);
                    SetFieldHeading(0, (string) ds.Tables[0].Rows[i]["name"]);
                    // Only the first Identifier attribute becomes the ocid column.
                    return;
                }
            }
        }
        /// <summary>
        /// Adds an empty column to the dataset. This is used to ensure all columns
        /// are part of the grid even if they arent needed during reports.
        /// </summary>
        /// <param name="columnName">The name of the column to add.</param>
        private void AddEmptyColumn(string columnName) {
            DataTable dtTable = ReportDs.Tables[0];
            dtTable.Columns.Add(new DataColumn(columnName, System.Type.GetType("System.String")));
        }
        /// <summary>
        /// Adds empty rows to the report data set. The number of rows is based
        /// on the record set retrieved form the metabase.
        /// </summary>
        /// <param name="ds">The dataset from the metabase from which the number of rows is retrieved.</param>
        private void AddEmptyRows(ref DataSet ds) {
            // Table 1 holds one row per record, and the report gets exactly that many rows.
            int rows = ds.Tables[1].Rows.Count;
            for (int k = 0; k < rows; k++) {
                ReportDs.Tables[0].Rows.Add(ReportDs.Tables[0].NewRow());
            }
        }
        /// <summary>
        /// Adds a more general kind of Data table populated rows of data as well
        /// schema information.
        /// </summary>
        /// <param name="columnName">The name of the column to follow a specific pattern so
        /// it can be traced later.</param>
        /// <param name="ds">The dataset from which to retrieve the Entity related information</param>
        /// <param name="colId">The column Id to use</param>
        /// <param name="mt">The attribute type</param>
        private void AddTableGeneral(string columnName, ref DataSet ds, int colId, MetaConstants.MetaType mt) {
            DataTable dtTable = ReportDs.Tables[0];
            if(mt == MetaConstants.MetaType.Identifier) {
                dtTable.Columns.Add(new DataColumn(columnName, System.Type.GetType("System.Int32")));
            } else {
                dtTable.Columns.Add(new DataColumn(columnName, System.Type.GetType("System.String")));
            }
            
            DataRow dr;
            // Identifier value is stored as row ID
            for (int i=0; i<dtTable.Rows.Count; i++) {
                dr = dtTable.Rows[i];
                // The Identifier keeps its raw value in an Int32 column. Other types go through
                // GetCellValue and are stored as display strings.
                dr[columnName] =  mt == MetaConstants.MetaType.Identifier ? 
                    ds.Tables[1].Rows[i][colId] : GetCellValue(ref ds, colId, ds.Tables[1].Rows[i][colId], mt);
            }
        }
        /// <summary>
        /// Checks whether the attribute id is of any of the three possible fields that
        /// can be used to order by. If so it populated the 'sortByFormula' with a string
        /// which identifies the tablename and field name. The form will then use this to add
        /// a sorting formula for the GetReport function to execute the sorting action for 
        /// the report.
        /// </summary>
        /// <param name="attributeId">An integer containing the attributeId of the a particular
        /// field that was in the templdate metabase but is not as a column within the data set.
        /// We use this id to verify which name the pivot process has assigned to it.
        /// </param>
        /// <param name="fieldName">The name of the field as it appears within the dataset.</param>
        private void SetOrderByField(int attributeId, string fieldName) {
            // Produces a reference such as {ocreport.ocfield3}, naming the report table and column
            // for the sort.
            string formula = @"{" + "ocreport" + @"." + fieldName + "}";
            // These are independent ifs, so an attribute listed in several sort slots fills each
            // of them.
            if (attributeId == ReportCriteria.OrderByFields[0]) {
               SortByFormula[0] = formula;
            }
            if (attributeId == ReportCriteria.OrderByFields[1]) {
                SortByFormula[1] = formula;
            }
            if (attributeId == ReportCriteria.OrderByFields[2]) {
                SortByFormula[2] = formula;
            }
        }
        /// <summary>
        /// Checks where the attributeId is of any of the two possible field which will
        /// calculate the running total of a particular field and inserts the appropriate
        /// information into TotalFormula, TotalLeft and TotalWidth as applicable.
        /// </summary>
        /// <param name="attributeId">An integer containing the attributeId of the a particular
        ///  field that was in the templdate metabase but is not as a column within the data set.
        /// We use this id to verify which name the pivot process has assigned to it.</param>
        /// <param name="fieldName">The name of the field as it appears within the dataset.</param>
        /// <param name="cpos">A CriteriaPosition instance which stores information such as the
        /// left position and width of a particular field.</param>
        private void SetRunningTotal(int attributeId, string fieldName, CriteriaPosition cpos) {
            // Wraps the field in CDbl so that a column stored as a string can be summed as a
            // number.
            string formula = "CDbl({" + "ocreport" + @"." + fieldName + "})";
            if (attributeId == ReportCriteria.RTotalFields[0]) {
                TotalFormula[0] = formula;
                TotalLeft[0] = cpos.Left;
                TotalWidth[0] = cpos.Width;
            }
            if (attributeId == ReportCriteria.RTotalFields[1]) {
                TotalFormula[1] = formula;
                TotalLeft[1] = cpos.Left;
                TotalWidth[1] = cpos.Width;
            }
        }
        /// <summary>
        /// Gets the cell value as a db object. Lookups are formatted with their own names
        /// as opposed to IDs.
        /// </summary>
        /// <param name="ds">The entire DataTable containing all columns. Values are enumerable. The
        /// name of the column is iterated via the colId as an iteration property.</param>
        /// <param name="colId">An integer containing the column id for which the value is sought..</param>
        /// <param name="obj">An object que. The cell value is attained there.</param>
        /// <param name="mt">The type of the attribute</param>
        /// <returns>A String value containing the translation</returns>
        private string GetCellValue(ref DataSet ds, int colId, object obj, MetaConstants.MetaType mt) {
            // Null or DBNull cells become a single space rather than an empty string.
            string value = " ";
            int lkId = -1;
            if(!System.Convert.IsDBNull(obj) && obj != null) {
                switch (mt) {
                    case MetaConstants.MetaType.DateTime:
                        // Formats with the short date pattern of the current culture.
                        value = ((System.DateTime)obj).ToString("d");
                        break;
                    case MetaConstants.MetaType.Time:
                        value = ((System.DateTime)obj).ToString("g");
                        break;
                    case MetaConstants.MetaType.List:
                    case MetaConstants.MetaType.PickList:
                    case MetaConstants.MetaType.ParentChildList:
                        // colId indexes a row in table 0, and that row's lookUpId names the
                        // dataset table that holds the lookup values.
                        lkId = (int) ds.Tables[0].Rows[colId]["lookUpId"];
                        // If no lookup row matches, the value stays a single space.
                        foreach (DataRow dr in ds.Tables[lkId].Rows) {
                            if ((int) dr["id"] == System.Convert.ToInt32(obj)) {
                                value = (string) dr["value"];
                                break;
                            }
                        }
                        break;
                    default:
                        value = obj.ToString();
                        break;
                }
            }
            return value;
        }
        /// <summary>
        /// Calculates the margin retio. The algorithm is as follows:
        /// 1. Add the size of the columns to determine the number of columns
        /// wil be used.
        /// 2. Divide the total pixels per page less the size of the margins multiplied
        /// by the number of columns less one. this will result in a ratio value of pixels.
        /// This is pretty much as each time a new column is added the size is increased,
        /// so the last column in a way must not take into consideration the margin. Assuming
        /// there are five columns, the total value will be the sum of the column sizes raised to
        /// the nth power where size and nth power are identical. The margin applied is the value
        /// generated less one. Resulting in 6 margins. The value of the ratio allow us to adjust
        /// to the display device. For a letter size screen for instance we have 1128 pixels in a
        /// row. A 32 digit long string will match 1024 pixels, giving us a shorftfall of about
        /// 104 pixels. The ratio in this case is 1.1. To balace out these adjucstments, calling
        /// functions would apply the ratio such as:
        /// val = size of a field in pixels * our ratio. If the value is 200 the result will be:
        /// val = floor( 200 * 1.1 ) = 220. The additional increment is needed by the margin which
        /// is agregated to a position calculation.
        /// </summary>
        /// <param name="ds">The dataset sought for ratio calculations. This can be the dataset temporary
        /// created for the display device or the entire dataset</param>
        private void CalculateMarginRatio(ref DataSet ds) {
            int total = 0;
            int count = 0;
            foreach (DataRow dr in ds.Tables[0].Rows) {
                switch ((MetaConstants.MetaType) ((short) dr["type"])) {
                    case MetaConstants.MetaType.Identifier:
                    case MetaConstants.MetaType.MultiSelectList:
                        break;
                    default:
                        if ((int) dr["id"] != ReportCriteria.Groups[0]
                            && (int) dr["id"] != ReportCriteria.Groups[1]
                            && (int) dr["id"] != ReportCriteria.Groups[2]
                            && count < MetaConstants.ReportFieldsLimit) {
                            total += MetaConstants.GetReportTypeSize((MetaConstants.MetaType)(int)((short)dr["type"]));
                            count++;
                        }
                        break;
                }
            }
            // The arithmetic is done in floating point, so the ratio keeps its fraction. For
            // example, (1128 - 10*4)/1024 gives 1.06. With a total of zero the ratio is 1, leaving
            // widths unscaled.
            MarginRatio = (total == 0) ? 1.0
                : (double)(_genReport.TotalPagePixel - (ReportCriteria.Margin *(count-1)))/total;
        }
        /// <summary>
        /// Inserts the position details into the criteria object for retrieval at a later
        /// time. The calculations are done here as well. This position contains the start
        /// location of the position and the width as expressed in pixels.The position is based
        /// on teh previous field position plus the width of the field being added. If the
        /// criteria's margin is zero, then the margin ratio is not used to spread the report
        /// accross the paging space.
        /// </summary>
        /// <param name="mt"></param>
        /// <param name="posId"></param>
        /// <returns></returns>
        private CriteriaPosition InsertPosition(MetaConstants.MetaType mt, int posId) {
            // The width comes from the type's report size and is scaled by the current
            // MarginRatio.
            return AddPosition(ReportCriteria.Margin, posId, 
                MetaConstants.GetReportTypeSize(mt), _genReport.MarginRatio);
        }
        /// <summary>
        /// Inserts the position details into the criteria object for retrieval at a later
        /// time. The calculations are done here as well. This position contains the start
        /// location of the position and the width as expressed in pixeles.The position is based
        /// on the previous field position plus the width of the field being added.
        /// </summary>
        /// <param name="mt">The MetaType that is longest in text String so we 
        /// use the width to determine how much would this item be if 
        /// written as a numerical with the same captions of a particular width
        /// Because a group header, when it appears is always one less than the subsequent
        /// columns, we want to measure the spacing against the one item following the headers.
        /// </param>
        /// <param name="posId">The attribute order number needed for correct alignment to
        /// fit within the page and coinciding with the field heading.</param>
        /// <param name="width">A value indicating the number of 
        /// displayable characters tey would be shown as a string.
        /// </param>
        /// <returns>A criteria position object containing the position id, and the 
        /// left position of the particular field.</returns>
        private CriteriaPosition InsertPosition(MetaConstants.MetaType mt, int posId, int width) {
            return AddPosition(ReportCriteria.Margin, posId,
                width, _genReport.MarginRatio);
        }
        /// <summary>
        /// Adds a position to the criteria object. The position stores the outcome of a calculation
        /// of where the field, namely its cell, would be within the page. Each page has 1128 positions.
        /// </summary>
        /// <param name="margin">The size of the margin which will be added to space out
        /// two fields.</param>
        /// <param name="posId">The position ID is simply the attribute order which is used for
        /// getting the cell eligble to contain information to be displayed.</param>
        /// <param name="width">The width in pixels of the field taking into consideration its data type.
        /// This wil be the resulting length the cell holding the field content extends to.</param>
        /// <param name="marginRatio">As the page is divided by the sizes of all the 
        /// fields added with respect to their underlying data types, a ratio is 
        /// calculated to apportion out the magin so as to spread evenly the report and thus
        /// adjust it to the current page size.
        /// </param>
        /// <returns>A CriteriaPosition object containing the position id and left position of
        /// the particular field.</returns>
        /// <remarks>
        /// The logic used to calculate the width is as follows: if the data is an identifier or a group
        /// header, then the width is one less than that of the subsequent column, for otherwise a multi-slot
        /// width would not connect and consequently the group header would not fit within the two subsequent
        /// columns in reasonable manner. There is no formula for this, the value as been obsevered to be
        /// adjusted to between 90% and 95% consistenly across the entire array of fields set out within the
        /// ocarray structure. This has also been observed to be constant based on a ratio between the pixel
        /// size and the number of characters. Any change in the ratio will re-wire this logic.
        /// </remarks>
        public CriteriaPosition AddPosition(int margin, int posId, int width, double marginRatio) {
            // Each position starts where the previous one ends, so calls must be made in column
            // order.
            int count = Position.Count -1; // index base value
            // For example, a previous position with Left 110 and Width 220 plus a margin of 10
            // gives the new field Left 340.
            int leftPos = (count < 0)? 0 : ((CriteriaPosition) Position[count]).Left +
                ((CriteriaPosition) Position[count]).Width;
            // The width is floored after scaling; for example, a width of 200 at ratio 1.1 gives
            // 220.
            width = System.Convert.ToInt32(System.Math.Floor(width * marginRatio));
            CriteriaPosition cpos = new CriteriaPosition(posId, leftPos + margin, width);
            Position.Add(cpos);
            return cpos;
        }
    }
}
