namespace LorriLia.Interfaces.TE.Quickbooks
{
    using System;
    using System.Data;
    using System.Globalization;
    using System.Xml;
    using LorriLia.Tools.Utility;

    /// <summary>
    /// A QuickBooks record kind read with its XQueryRq and written one row per XAddRq. Fields pairs
    /// a QuickBooks element path (under the Ret element) with the column it fills; columns the
    /// schema lacks are skipped.
    /// </summary>
    public abstract class QBDriver : ITimeExpenseDriver
    {
        protected Log mLogger;
        private readonly string entity;
        private readonly string idTag;

        protected QBDriver(Log log, string entity, string idTag)
        {
            mLogger = log;
            this.entity = entity;
            this.idTag = idTag;
        }

        /// <summary>Read pairs: element path, column.</summary>
        protected abstract string[,] Fields { get; }

        /// <summary>Write pairs, in the element order QuickBooks requires.</summary>
        protected virtual string[,] AddFields => Fields;

        /// <summary>Whether a returned record belongs to this kind.</summary>
        protected virtual bool Accept(XmlNode ret) => true;

        protected virtual void BuildAdd(XmlDocument doc, XmlElement add, DataRow dr)
        {
            for (int i = 0; i < AddFields.GetLength(0); i++)
            {
                string column = AddFields[i, 1];
                if (!dr.Table.Columns.Contains(column) || Convert.IsDBNull(dr[column]) || dr[column].ToString().Trim() == string.Empty)
                    continue;
                object value = dr[column];
                string valueText = value is bool ? value.ToString().ToLower()
                    : value is DateTime ? ((DateTime)value).ToString("yyyy-MM-dd")
                    : Convert.ToString(value, CultureInfo.InvariantCulture).Trim();
                AppendPath(doc, add, AddFields[i, 0], valueText);
            }
        }

        /// <summary>Adds path's elements under parent, sharing a parent element with the previous path.</summary>
        protected static void AppendPath(XmlDocument doc, XmlElement parent, string path, string text)
        {
            string[] parts = path.Split('/');
            for (int i = 0; i < parts.Length - 1; i++)
            {
                XmlElement child = parent.LastChild as XmlElement;
                parent = (child != null && child.Name == parts[i]) ? child : (XmlElement)parent.AppendChild(doc.CreateElement(parts[i]));
            }
            parent.AppendChild(doc.CreateElement(parts[parts.Length - 1])).InnerText = text;
        }

        public virtual DataSet GetDataSet(DataSet dataSet)
        {
            try
            {
                if (dataSet.Tables.Count == 0)
                {
                    DataTable table = dataSet.Tables.Add(entity);
                    for (int i = 0; i < Fields.GetLength(0); i++)
                        table.Columns.Add(Fields[i, 1]);
                }
                DataTable dt = dataSet.Tables[0];
                foreach (XmlNode ret in Processor.GetNodeList(entity + "QueryRq", entity + "QueryRs"))
                {
                    if (!Accept(ret))
                        continue;
                    DataRow dr = dt.NewRow();
                    for (int i = 0; i < Fields.GetLength(0); i++)
                    {
                        XmlNode node = ret.SelectSingleNode(Fields[i, 0]);
                        DataColumn column = dt.Columns[Fields[i, 1]];
                        if (node != null && column != null)
                            dr[column] = column.DataType == typeof(DateTime) ? DateTime.Parse(node.InnerText, CultureInfo.InvariantCulture)
                                : Convert.ChangeType(node.InnerText, column.DataType, CultureInfo.InvariantCulture);
                    }
                    dt.Rows.Add(dr);
                }
                return dataSet;
            }
            catch (Exception ex)
            {
                mLogger?.WriteError("QuickBooks " + entity, "Failed to get " + entity + " records from QB. Error : " + ex.Message);
                throw;
            }
        }

        /// <summary>
        /// Sends one add request per row; an exception is logged and stops the loop, keeping the
        /// rows already returned.
        /// </summary>
        public virtual DataSet Insert(DataSet inputDataSet, DataSet returnDataSet)
        {
            try
            {
                foreach (DataRow dr in inputDataSet.Tables[0].Rows)
                {
                    XmlDocument doc = new XmlDocument();
                    XmlElement addRq = doc.CreateElement(entity + "AddRq");
                    XmlElement add = (XmlElement)addRq.AppendChild(doc.CreateElement(entity + "Add"));
                    BuildAdd(doc, add, dr);
                    string msg;
                    XmlDocument outputDoc = Processor.RunRequest(Queries.Request(doc, addRq), out msg);
                    QBUtil.ResponseDocumentProcessor(outputDoc, ref returnDataSet, entity + "AddRs", "./" + idTag);
                }
            }
            catch (Exception ex)
            {
                mLogger?.WriteError("QuickBooks " + entity, "Failed exporting " + entity + " records to QB. Error : " + ex.Message);
            }
            return returnDataSet;
        }
    }
}
