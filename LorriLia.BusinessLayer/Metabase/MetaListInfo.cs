/*
 * Holds one option of a metadata list: its id, its label text, and whether it is selected and
 * whether it is the default. It is marked serializable, and Dump renders all four values as one
 * bracketed line.
 */
using System;
using System.Linq;
using System.Text;

namespace LorriLia.BusinessLayer.Metabase
{
    [Serializable]
    public class MetaListInfo
    {
        #region Fields

        private Int32 _id;
        private String _value;
        private bool _isSelected;
        private bool _isDefault;

        #endregion //Fields
        #region Constructors

        /// <summary>
        /// An id of -1 marks an empty option, the same value MetaConvert's list lookups return when
        /// a label has no match.
        /// </summary>
        public MetaListInfo()
        {
            _id = -1;
            _value = "";
            _isSelected = false;
            _isDefault = false;
        }

        public MetaListInfo(int id, string val, bool isSelected, bool isDefault)
        {
            _id = id;
            _value = val;
            _isSelected = isSelected;
            _isDefault = isDefault;
        }

        #endregion //Constructors
        #region Public Properties

        public int Id { get { return _id; } set { _id = value; } }
        public string Value { get { return _value; } set { _value = value; } }
        public bool IsSelected { get { return _isSelected; } set { _isSelected = value; } }
        public bool IsDefault { get { return _isDefault; } set { _isDefault = value; } }

        #endregion Public Properties

        #region Public Methods

        /// <summary>
        /// Example: id 5, value Red, selected and not default gives "(5,Red,True,False)". A null
        /// value appends nothing, and commas inside the value are not escaped.
        /// </summary>
        public string Dump()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("(");
            sb.Append(_id.ToString());
            sb.Append(",");
            sb.Append(_value);
            sb.Append(",");
            sb.Append(_isSelected.ToString());
            sb.Append(",");
            sb.Append(_isDefault.ToString());
            sb.Append(")");
            return sb.ToString();
        }

        #endregion Public Methods
    }
}
