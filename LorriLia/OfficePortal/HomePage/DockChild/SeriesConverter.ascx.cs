/*
 * Pivots a three-column result table into a chart-ready table and adds matching series to a
 * Telerik HTML chart. Converter treats the first column as series keys, the second as values and
 * the third as category labels. ChartPlotArea adds one series per distinct key, and MyData builds
 * a table with one decimal column named after each key, so every series' DataFieldY matches a
 * column. Both call GetColumnList on the same column, so series and columns come out in the same
 * first-seen order.
 */
using System.Collections.Generic;
using System.Data;
using Telerik.Web.UI;
using Telerik.Web.UI.HtmlChart.PlotArea.Series;

namespace LorriLia.OfficePortal.HomePage.DockChild
{
    public class SeriesConverter
    {
        /// <summary>
        /// Converts the table for the dashboard chart and adds its series
        /// </summary>
        /// <param name="dbTable"></param>
        /// <param name="_chart"></param>
        /// <param name="_seriesType"></param>
        public static DataTable Converter(DataTable dbTable, RadHtmlChart _chart, string _seriesType)
        {
            // The names are passed swapped to the helpers: inside ChartPlotArea and MyData, the
            // parameter xAxisColumnName holds the third column and yAxisColumnName the first.
            // dbTable needs at least three columns or these lookups throw.
            string xAxisColumnName = dbTable.Columns[0].ToString();
            string yAxisColumnName = dbTable.Columns[2].ToString();
            string valueColumnName = dbTable.Columns[1].ToString();

            // With a null chart, only the pivoted table is built and returned.
            if (_chart != null)
            {
                // Add Plot Area To Chart
                ChartPlotArea(dbTable, yAxisColumnName, xAxisColumnName, _chart, _seriesType);
            }
            // Modify Data Table
            return MyData(dbTable, yAxisColumnName, xAxisColumnName, valueColumnName);
        }

        /// <summary>
        /// Example: the rows (Open, 3, Jan), (Closed, 5, Jan) and (Open, 2, Feb) give the columns
        /// [third name], Open and Closed, with a Jan row of 3, 5 and a Feb row of 2, DBNull.
        /// </summary>
        protected static DataTable MyData(DataTable dbTable, string xAxisColumnName, string yAxisColumnName, string valueColumnName)
        {
            DataTable returnTable = new DataTable();

            returnTable.Columns.Add(new DataColumn(xAxisColumnName, System.Type.GetType("System.String")));
            List<string> columnList = GetColumnList(dbTable, yAxisColumnName);
            foreach (string item in columnList)
            {
                // Add Columns F
                DataColumn dataColumna = new DataColumn(item, System.Type.GetType("System.Decimal"));
                returnTable.Columns.Add(dataColumna);
            }

            foreach (DataRow row in dbTable.Rows)
            {
                bool add = false;
                object xValue = row[xAxisColumnName];
                // Finds the output row for this category. Single quotes are doubled so the value
                // can sit inside the filter's quoted literal.
                DataRow[] rows = returnTable.Select(xAxisColumnName + "='" + xValue.ToString().Replace("'", "''") + "'");
                DataRow dr;
                if (rows.Length == 0)
                {
                    dr = returnTable.NewRow();
                    add = true;
                    dr[xAxisColumnName] = row[xAxisColumnName];
                }
                else
                {
                    dr = rows[0];
                }

                // The key column must hold strings, since a DBNull or other type fails this cast.
                // A second source row with the same category and key overwrites the earlier value
                // rather than adding to it.
                string yKey = (string)row[yAxisColumnName];
                // The value must convert to decimal, because every key column in the output table
                // is typed decimal.
                dr[yKey] = row[valueColumnName];

                if (add)
                {
                    // A new row is added only after its first value is set, so categories keep the
                    // order of their first appearance.
                    returnTable.Rows.Add(dr);
                }
            }
            return returnTable;
        }

        private static List<string> GetColumnList(DataTable dbTable, string yAxisColumnName)
        {
            List<string> returnList = new List<string>();
            foreach (DataRow row in dbTable.Rows)
            {
                // Contains scans the list once per row; this keeps first-seen order and drops
                // duplicates.
                string columnName = row[yAxisColumnName].ToString();
                if (!returnList.Contains(columnName))
                {
                    returnList.Add(columnName);
                }
            }
            return returnList;
        }
        protected static void AddY(string status, RadHtmlChart chart, string seriesType)
        {
            // ReSharper disable once JoinDeclarationAndInitializer
            ColumnSeries s;
            // "ColumnSeries" falls out of the switch to the stacked column code below. Line, bar
            // and area series return once added, and any other name throws.
            switch (seriesType)
            {
                case "ColumnSeries":
                    break;
                case "LineSeries":
                    LineSeries ls = new LineSeries();
                    ls.DataFieldY = status;
                    ls.Stacked = false;
                    ls.LabelsAppearance.Visible = false;
                    ls.Name = status;
                    ls.TooltipsAppearance.DataFormatString = "Count: {0}";
                    chart.PlotArea.Series.Add(ls);
                    return;
                case "BarSeries":
                    BarSeries bs = new BarSeries();
                    bs.DataFieldY = status;
                    bs.Stacked = true;
                    bs.LabelsAppearance.Visible = false;
                    bs.Name = status;
                    bs.TooltipsAppearance.DataFormatString = "Count: {0}";
                    chart.PlotArea.Series.Add(bs);
                    return;
                case "AreaSeries":
                    AreaSeries areaSerie = new AreaSeries();
                    areaSerie.DataFieldY = status;

                    areaSerie.LabelsAppearance.Visible = false;
                    // The step style draws the area's edge as flat steps between points instead of
                    // slopes.
                    areaSerie.LineAppearance.LineStyle = Telerik.Web.UI.HtmlChart.Enums.ExtendedLineStyle.Step;
                    areaSerie.Name = status;
                    areaSerie.TooltipsAppearance.DataFormatString = "Count: {0}";
                    areaSerie.MarkersAppearance.Visible = false;
                    areaSerie.Stacked = false;
                    chart.PlotArea.Series.Add(areaSerie);
                    return;
                default:
                    throw new System.Exception("Chart Type is not defined");
            }

            s = new ColumnSeries();
            s.DataFieldY = status;
            s.Stacked = true;
            s.LabelsAppearance.Visible = false;
            s.Name = status;
            s.TooltipsAppearance.DataFormatString = "Count: {0}";
            chart.PlotArea.Series.Add(s);

            //for Dashboard
            if (chart.ID == "timeoffInfo")
            {
                // The series is already in the chart's collection, but the change still applies
                // because it is the same object; only the chart with this ID gets unstacked
                // columns.
                s.Stacked = false;
            }
        }

        protected static void ChartPlotArea(DataTable dbTable, string xAxisColumnName, string yAxisColumnName, RadHtmlChart chart, string seriesType)
        {
            List<string> columnList = GetColumnList(dbTable, yAxisColumnName);
            foreach (string item in columnList)
            {
                AddY(item, chart, seriesType);
            }
            // The category labels come from the output table's key column, the same column MyData
            // matches rows on.
            chart.PlotArea.XAxis.DataLabelsField = xAxisColumnName;
        }
    }
}
