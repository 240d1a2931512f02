using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using LorriLia.Utils;

namespace LorriLia.BusinessLayer.Metabase
{
    /// <summary>
    /// Describes one attribute, either custom or fixed in the database schema, along with where its
    /// value is stored so queries can reach it by table and column.
    /// </summary>
    public class MetaAttribute
    {
        /// <summary>
        /// The name of the attribute.
        /// </summary>
        public string Name
        {
            get;
            set;
        }

        /// <summary>
        /// The id.
        /// </summary>
        public int Id
        {
            get;
            set;
        }

        /// <summary>
        /// The metadata type.
        /// </summary>
        public MetaConstants.MetaBasicType MetaBasicType
        {
            get;
            set;
        }

        /// <summary>
        /// The meta type.
        /// </summary>
        public MetaConstants.MetaType MetaType
        {
            get;
            set;
        }

        /// <summary>
        /// TRUE if attribute is hard-coded into database.
        /// </summary>
        public bool IsFixed
        {
            // When true the attribute is part of the schema itself, and TableName and ColumnName
            // give its location.
            get;
            set;
        }

        /// <summary>
        /// In some queries we need to lookup the attributes via the
        /// database, so we need the location (table) we save the
        /// attribute/metadata.
        /// </summary>
        public string TableName
        {
            // Auto-properties have no defaults, so TableName and ColumnName stay null until set,
            // and callers building queries must handle that case.
            get;
            set;
        }

        /// <summary>
        /// In some queries we need to lookup the attributes via the
        /// database, so we need the column name we save the metadata
        /// value.
        /// </summary>
        public string ColumnName
        {
            get;
            set;
        }
    }
}
