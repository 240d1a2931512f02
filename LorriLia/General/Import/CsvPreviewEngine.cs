/*
 * Builds a preview DataTable from an uploaded CSV stream and pairs each data row with its
 * validation result. BuildPreview creates the table layout with PreviewTableBuilder and reads the
 * header row to map column names to positions. For each later row, CsvRowReader picks the values
 * by name, the validator checks them, and one preview row is appended.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using Microsoft.VisualBasic.FileIO;
using LorriLia.BusinessLayer.Import;

namespace LorriLia.General.Import
{
    /// <summary>
    /// CSV → DataTable preview (A routine for outputting validation results simultaneously)
    /// </summary>
    public class CsvPreviewEngine
    {
        public DataTable BuildPreview(
            Stream csvStream,
            CsvSchema schema,
            ICsvRowValidator validator,
            IList<string> resolvedColumns
        )
        {
            if (csvStream == null) throw new Exception("CSV stream is missing.");

            PreviewTableBuilder tableBuilder = new PreviewTableBuilder();
            CsvRowReader rowReader = new CsvRowReader();

            DataTable dt = tableBuilder.CreateTable(schema, resolvedColumns);

            using (TextFieldParser parser = new TextFieldParser(csvStream))
            {
                parser.SetDelimiters(new string[] { "," });
                parser.HasFieldsEnclosedInQuotes = true;
                parser.TrimWhiteSpace = true;

                // A stream with no lines throws, while a CSV with only a header returns the table
                // with no rows.
                if (parser.EndOfData) throw new Exception("CSV is empty.");

                string[] headers = parser.ReadFields();
                Dictionary<string, int> headerIndex = schema.BuildHeaderIndex(headers);

                int rowNum = 0;
                while (!parser.EndOfData)
                {
                    string[] fields = parser.ReadFields();
                    // rowNum counts only data rows, starting at 1, so the first row after the
                    // header is 1.
                    rowNum++;

                    var values = rowReader.ReadRow(schema, fields, headerIndex);

                    RowValidationResult vr = validator.Validate(values);

                    tableBuilder.AddRow(dt, schema, rowNum, values, vr, resolvedColumns);
                }
            }

            return dt;
        }
    }
}
