using System.Collections;
using System.Data;

namespace LorriLia.BusinessLayer.Metabase {
    /// <summary>
    /// A tabular report built from a metabase filter: its data set (table "ocreport", columns ocid
    /// and ocfield1 to ocfield{ReportFieldsLimit}), the field headings (0 is the identifier), the
    /// column positions, up to three sort formulas and two running totals, and the criteria.
    /// </summary>
    public class GenericReport {
        /// <summary>The pixels in a row of a letter size page.</summary>
        public int TotalPagePixel { get; set; } = 1128;
        public double MarginRatio { get; set; }
        public DataSet ReportDs { get; set; }
        public Filter.Criteria ReportCriteria { get; set; }
        /// <summary>The CriteriaPosition of each column, in column order.</summary>
        public ArrayList Position { get; set; }
        public string[] FieldHeading { get; set; }
        public int LastActiveField { get; set; }
        public string[] SortByFormula { get; set; } = new string[3];
        public string[] TotalFormula { get; set; } = new string[2];
        public int[] TotalLeft { get; set; } = new int[2];
        public int[] TotalWidth { get; set; } = new int[2];

        public string GetFieldHeading(int i) {
            return FieldHeading[i];
        }

        public void SetFieldHeading(int i, string str) {
            FieldHeading[i] = str;
        }
    }

    /// <summary>
    /// Where a report column stands on the page: its field number, left edge and width in pixels.
    /// </summary>
    public class CriteriaPosition {
        public CriteriaPosition(int positionId, int left, int width) {
            PositionId = positionId;
            Left = left;
            Width = width;
        }

        public int PositionId { get; set; }
        public int Left { get; set; }
        public int Width { get; set; }
    }
}
