using System;
using System.Data;
using System.IO;
using System.Text;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.Component.Web.UI;
using LorriLia.Utils;

namespace LorriLia.General
{
    /// <summary>
    /// Exports the table its page hands it (CsvDataTable, set on every request) as a comma
    /// separated file: one mapping row a column (include it, and the name it gets in the file),
    /// an optional header row, and Cancel back to CancelUrl. Written from what its compiled markup
    /// (csvGenerator.ascx) wires to it and what its pages set.
    /// </summary>
    public class csvGenerator : System.Web.UI.UserControl
    {
        protected CheckBox cbHeader;
        protected HtmlGenericControl Localize1;
        protected Localize loc2;
        protected Localize Localize2;
        protected Localize loc5;
        protected Localize loc4;
        protected PlaceHolder phFieldMappings;
        protected HtmlTable tblMain;
        protected OcMediumButton btnContinue;
        protected OcMediumButton hypCancel;

        public DataTable CsvDataTable;
        public string CancelUrl
        {
            get { return (string)ViewState["CancelUrl"] ?? string.Empty; }
            set { ViewState["CancelUrl"] = value; }
        }
        /// <summary>The application the data comes from; it names the file.</summary>
        public int AppId = Constants.NotAvailable;

        protected override void OnInit(EventArgs e)
        {
            this.Load += new EventHandler(this.Page_Load);
            btnContinue.Click += new EventHandler(this.btnContinue_Click);
            base.OnInit(e);
        }

        private void Page_Load(object sender, EventArgs e)
        {
            hypCancel.NavigateUrl = CancelUrl;
            if (CsvDataTable == null)
                return;
            Table table = new Table();
            foreach (DataColumn column in CsvDataTable.Columns)
            {
                TableRow row = new TableRow();
                TableCell from = new TableCell();
                from.Controls.Add(new CheckBox { ID = "chk" + column.Ordinal, Checked = true, Text = column.ColumnName });
                TableCell to = new TableCell();
                to.Controls.Add(new TextBox { ID = "txt" + column.Ordinal, Text = column.ColumnName });
                row.Cells.Add(from);
                row.Cells.Add(to);
                table.Rows.Add(row);
            }
            phFieldMappings.Controls.Add(table);
        }

        private void btnContinue_Click(object sender, EventArgs e)
        {
            if (CsvDataTable == null)
                return;
            StringBuilder sb = new StringBuilder();
            StringBuilder line = new StringBuilder();
            if (cbHeader.Checked)
            {
                foreach (DataColumn column in CsvDataTable.Columns)
                    if (((CheckBox)phFieldMappings.FindControl("chk" + column.Ordinal)).Checked)
                        line.Append(OCString.ConvertToCsvString(((TextBox)phFieldMappings.FindControl("txt" + column.Ordinal)).Text)).Append(',');
                sb.AppendLine(line.ToString().TrimEnd(','));
            }
            foreach (DataRow dataRow in CsvDataTable.Rows)
            {
                line.Length = 0;
                foreach (DataColumn column in CsvDataTable.Columns)
                    if (((CheckBox)phFieldMappings.FindControl("chk" + column.Ordinal)).Checked)
                        line.Append(OCString.ConvertToCsvString(Convert.ToString(dataRow[column]))).Append(',');
                sb.AppendLine(line.ToString().TrimEnd(','));
            }
            string fileName = string.Format("{0}_{1}_Export.csv", SessionSettings.GroupId, AppId);
            UpDownLoad.Download(fileName, new MemoryStream(Encoding.UTF8.GetBytes(sb.ToString())), "text/csv");
        }
    }
}
