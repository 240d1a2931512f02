/*
 * Pairs an attribute id with a column name and a value, and can write that pair as a CONTACT
 * element string. OCContact.Dump joins these strings for each of its meta values.
 */
using System.Text;
using LorriLia.BusinessLayer.Service;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.Utils;

namespace LorriLia.BusinessLayer.Service
{
    public class MetaValue
    {
        /// <summary>
        /// Starts as Constants.NotAvailable rather than 0, so an instance made with the
        /// parameterless constructor carries that marker until AttrId is set. The two strings start
        /// empty, not null.
        /// </summary>
        private int _attrId = Constants.NotAvailable;
        private string _colName = string.Empty;
        private string _val = string.Empty;

        public MetaValue()
        {
        }

        public MetaValue(int attrId, string colName, string val)
        {
            _attrId = attrId;
            _colName = colName;
            _val = val;
        }

        public int AttrId
        {
            get
            {
                return _attrId;
            }
            set
            {
                _attrId = value;
            }
        }

        public string ColName
        {
            get
            {
                return _colName;
            }
            set
            {
                _colName = value;
            }
        }

        public string Val
        {
            get
            {
                return _val;
            }
            set
            {
                _val = value;
            }
        }

        /// <summary>
        /// Joins the column name and value as ColumnName and Value attributes. AttrId is not
        /// written.
        /// </summary>
        public string Dump()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("<CONTACT ");
            sb.Append("ColumnName = \"");
            sb.Append(this._colName);
            sb.Append("");
            sb.Append("Value = \"");
            sb.Append(this._val);
            sb.Append("\" />");
            return sb.ToString();
        }
    }
}
