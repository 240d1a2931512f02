using System;
using System.Collections;
using System.Data;
using System.Globalization;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.BusinessLayer.Framework;
using LorriLia.Utils;

namespace LorriLia.General
{
    /// <summary>
    /// Maps the columns of an uploaded comma separated file onto the fields of what is imported:
    /// the public properties of csvObject, or, with IsMetabase, the rows (id, name) of the meta
    /// field table csvObject. One row a field, each with a drop-down of the file's columns; a
    /// mapping saved under MappedFileName is offered again. Written from what its pages call.
    /// </summary>
    public class ImportCSVMapping : System.Web.UI.UserControl
    {
        protected Label lblMessage;
        protected HtmlTable tblMapping;
        protected DropDownList ddlDateFormat;
        protected HtmlTableRow trDateFormat;

        public object csvObject;
        public OCCsvData csvData;
        public string messageStr = string.Empty;
        public ArrayList mandatoryFields = new ArrayList();
        public ArrayList blockedFields = new ArrayList();
        public bool askDateFormat;
        public bool IsMetabase;
        public string MappedFileName = string.Empty;

        /// <summary>The fields to map: (key, label) pairs.</summary>
        private ArrayList Fields()
        {
            ArrayList fields = new ArrayList();
            if (IsMetabase)
            {
                foreach (DataRow dr in ((DataTable)csvObject).Rows)
                    if (!(dr.Table.Columns.Contains("isReadOnly") && Convert.ToBoolean(dr["isReadOnly"])))
                        fields.Add(new[] { Convert.ToString(dr["id"]), Convert.ToString(dr["name"]) });
            }
            else if (csvObject != null)
            {
                foreach (DataRowView row in csvData.GetOcCsvPropertyList(csvObject))
                    if (!blockedFields.Contains(row["Id"]))
                        fields.Add(new[] { (string)row["Id"], (string)row["Desc"] });
            }
            return fields;
        }

        /// <summary>The mapping rows are built on every request so that the choices post back.</summary>
        protected override void OnLoad(EventArgs e)
        {
            lblMessage.Text = messageStr;
            trDateFormat.Visible = askDateFormat;
            if (csvData != null)
            {
                Hashtable saved = MappedFileName.Length > 0 ? csvData.GetSavedUserCsvMapping(MappedFileName) : null;
                foreach (string[] field in Fields())
                {
                    DropDownList ddl = new DropDownList { ID = "map_" + field[0] };
                    ddl.Items.Add(new ListItem(string.Empty, string.Empty));
                    foreach (object column in csvData.Header)
                        ddl.Items.Add(new ListItem(Convert.ToString(column)));
                    string preset = saved != null && saved.ContainsKey(field[0]) ? (string)saved[field[0]] : field[1];
                    ListItem item = ddl.Items.FindByValue(preset);
                    if (item != null && !IsPostBack) item.Selected = true;
                    HtmlTableRow row = new HtmlTableRow();
                    row.Cells.Add(new HtmlTableCell { InnerText = field[1] + (IsMandatory(field) ? " *" : string.Empty) });
                    HtmlTableCell cell = new HtmlTableCell();
                    cell.Controls.Add(ddl);
                    row.Cells.Add(cell);
                    tblMapping.Rows.Add(row);
                }
            }
            base.OnLoad(e);
        }

        private bool IsMandatory(string[] field)
        {
            return mandatoryFields != null && (mandatoryFields.Contains(field[0]) || mandatoryFields.Contains(field[1]));
        }

        private string MappedColumn(string key)
        {
            DropDownList ddl = (DropDownList)tblMapping.FindControl("map_" + key);
            return ddl == null ? string.Empty : ddl.SelectedValue;
        }

        /// <summary>Every mandatory field has a column; the mapping is then saved under MappedFileName.</summary>
        public bool isValidMapping()
        {
            ArrayList fields = Fields();
            foreach (string[] field in fields)
                if (IsMandatory(field) && MappedColumn(field[0]).Length == 0)
                {
                    lblMessage.Text = string.Format("{0} must be mapped to a column of the file", field[1]);
                    return false;
                }
            if (MappedFileName.Length > 0)
            {
                DataSet ds = csvData.GetCsvMapping();
                foreach (string[] field in fields)
                {
                    DataRow dr = ds.Tables["OCProperty"].NewRow();
                    dr["id"] = field[0];
                    dr["OCProperty_Text"] = MappedColumn(field[0]);
                    ds.Tables["OCProperty"].Rows.Add(dr);
                }
                csvData.SaveCsvMapping(ds, MappedFileName);
            }
            return true;
        }

        /// <summary>One object of csvObject's type a line of the file, its mapped properties set.</summary>
        public ArrayList GetMappedData()
        {
            ArrayList list = new ArrayList();
            ArrayList fields = Fields();
            Type type = csvObject.GetType();
            foreach (Hashtable line in csvData.Data ?? new ArrayList())
            {
                object o = Activator.CreateInstance(type);
                if (askDateFormat && o is IOCDateTimeFormatInfo)
                {
                    ((IOCDateTimeFormatInfo)o).DateFormatStr = ddlDateFormat.SelectedValue;
                    ((IOCDateTimeFormatInfo)o).DateTimeFormat = new DateTimeFormatInfo { ShortDatePattern = ddlDateFormat.SelectedValue };
                }
                foreach (string[] field in fields)
                {
                    string column = MappedColumn(field[0]);
                    System.Reflection.PropertyInfo pi = type.GetProperty(field[0]);
                    if (column.Length == 0 || pi == null || !pi.CanWrite || !line.ContainsKey(column))
                        continue;
                    Type t = Nullable.GetUnderlyingType(pi.PropertyType) ?? pi.PropertyType;
                    string value = (string)line[column];
                    pi.SetValue(o, t == typeof(string) ? value : value.Length == 0 ? null : Convert.ChangeType(value, t, CultureInfo.CurrentCulture), null);
                }
                list.Add(o);
            }
            return list;
        }

        /// <summary>One Hashtable a line of the file: meta field id (int) to the mapped column's value.</summary>
        public ArrayList GetMetaMappedData()
        {
            ArrayList list = new ArrayList();
            ArrayList fields = Fields();
            foreach (Hashtable line in csvData.Data ?? new ArrayList())
            {
                Hashtable ht = new Hashtable();
                foreach (string[] field in fields)
                {
                    string column = MappedColumn(field[0]);
                    if (column.Length > 0 && line.ContainsKey(column))
                        ht[Convert.ToInt32(field[0])] = line[column];
                }
                list.Add(ht);
            }
            return list;
        }
    }
}

namespace ASP
{
    /// <remarks>The compiled markup of /General/ImportCSVMapping.ascx (none of its pages' compiled
    /// markup stands in the parts): the message, the date format choice and the mapping table.</remarks>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class general_importcsvmapping_ascx : global::LorriLia.General.ImportCSVMapping
    {
        public general_importcsvmapping_ascx()
        {
            this.AppRelativeVirtualPath = "~/General/ImportCSVMapping.ascx";
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            this.lblMessage = new Label { ID = "lblMessage" };
            this.Controls.Add(this.lblMessage);
            this.tblMapping = new HtmlTable { ID = "tblMapping" };
            this.ddlDateFormat = new DropDownList { ID = "ddlDateFormat" };
            foreach (string f in new[] { "MM/dd/yyyy", "dd/MM/yyyy", "yyyy-MM-dd" })
                this.ddlDateFormat.Items.Add(new ListItem(f));
            this.trDateFormat = new HtmlTableRow { ID = "trDateFormat" };
            this.trDateFormat.Cells.Add(new HtmlTableCell { InnerText = "Date format" });
            HtmlTableCell cell = new HtmlTableCell();
            cell.Controls.Add(this.ddlDateFormat);
            this.trDateFormat.Cells.Add(cell);
            this.tblMapping.Rows.Add(this.trDateFormat);
            this.Controls.Add(this.tblMapping);
        }
    }
}
