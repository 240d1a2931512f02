/*
 * Holds one metadata field: its id, name, type, current value, required, fixed and read-only
 * flags, column name and section. Dump renders these as a comma-separated line, and hands off to
 * MetaListInfoCollection.Dump when the value holds list entries.
 */
using System.Text;

namespace LorriLia.BusinessLayer.Metabase {
    public class MetaInfo {
	    /// <summary>
	    /// Ids start at -1 and strings start empty, so Dump can call Name.ToString on a freshly
	    /// built instance without a null reference.
	    /// </summary>
	    public MetaInfo() {
	        Id = -1;
	        Name = "";
	        Type = MetaConstants.MetaType.None;
	        Value = null;
	        IsRequired = false;
	        IsFixed = false;
	        IsReadOnly = false;
	        ColumnName = "";
	        SectionName = "";
	        SectionId = -1;
	    }

        public MetaInfo(int id, string name, MetaConstants.MetaType type, object val, bool isRequired, bool isFixed, bool isReadOnly, string columnName, string sectionName, int sectionId) {
            Id = id;
            Name = name;
            Type = type;
            Value = val;
            IsRequired = isRequired;
            IsFixed = isFixed;
            IsReadOnly = isReadOnly;
            ColumnName = columnName;
            SectionName = sectionName;
            SectionId = sectionId;
        }

        public int    Id   { get; set; }
        public string Name { get; set; }
        public object Value  { get; set; }
        public MetaConstants.MetaType Type { get; set; }
        public bool IsRequired { get; set; }
        public bool IsFixed { get; set; }
        public bool IsReadOnly { get; set; }
        public string SectionName { get; set; }
        public string ColumnName { get; set; }
        public int SectionId { get; set; }

        /// <summary>
        /// Fields appear in the order Id, Name, Type, Value, IsRequired, IsFixed, IsReadOnly,
        /// SectionName, SectionId; ColumnName is not written.
        /// </summary>
        public string Dump() {
            var str = new StringBuilder();
            str.Append(Id.ToString());
            str.Append(", ");
            str.Append(Name.ToString());
            str.Append(", ");
            str.Append(Type.ToString());
            str.Append(", ");

            // The list case is chosen by searching the runtime type's full name for
            // MetaListInfoCollection. A null Value adds nothing between its commas, and any other
            // value is appended through ToString.
            if (Value == null || Value.GetType().ToString().IndexOf("MetaListInfoCollection") == -1) {
                str.Append(Value);
            } else {
                str.Append(((MetaListInfoCollection)Value).Dump());
            }

            str.Append(", ");
            str.Append(IsRequired.ToString());
            str.Append(", ");
            str.Append(IsFixed.ToString());
            str.Append(", ");
            str.Append(IsReadOnly.ToString());
            str.Append(", ");
            str.Append(SectionName);
            str.Append(", ");
            str.Append(SectionId.ToString());
            return str.ToString();
        }
    }
}
