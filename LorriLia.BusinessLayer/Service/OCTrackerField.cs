/*
 * Describes one tracker field and, for user-type and list-type fields, builds its choices as
 * name/value pairs read from a DataSet. The DataSet constructor picks the source by field type and
 * id. User fields read the "modifiedBy" table. Fixed list fields with ids 2 to 5 read a table
 * named after the field and are sorted by flags in "fixedFieldsSort". List fields with ids from 15
 * up read the "udf" table, filtered by field number and sorted by flags in "udfSort".
 * GetArgumentId maps a shown choice name back to its stored value, and Dump renders the field and
 * its choices as nested parentheses.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;

using LorriLia.Utils;
using BusinessConstants = LorriLia.BusinessLayer.BusinessConstants;

namespace LorriLia.BusinessLayer.Service
{
    public class OCTrackerField : OCService, IOCService
    {
        private string _name;
        private string _type;
        private int _id;
        private bool _isMandatory;
        /// <summary>
        /// Choices for the field. They stay null when the DataSet constructor returns early or when
        /// the type is neither the user type nor the list type.
        /// </summary>
        TrackerFieldListArg[] _tfla;

        /// <summary>
        /// Leaves id, name, type and choices unset, but still sets Lock to true, as the other
        /// constructors do.
        /// </summary>
        public OCTrackerField()
        {
            Lock = true;
        }

        public OCTrackerField(int id, string name, string type, TrackerFieldListArg[] tfla, bool isMandatory)
            : base(OCServiceType.OCServiceTrackerField, id)
        {
            _id = id;
            _name = name;
            _type = type;
            _tfla = tfla;
            _isMandatory = isMandatory;
            Lock = true;
        }

        /// <summary>
        /// Builds the choice list from ds instead of taking it ready-made. ds must hold the tables
        /// that the branch chosen by type and id reads.
        /// </summary>
        public OCTrackerField(int id, string name, string type, ref DataSet ds, bool isMandatory)
            : base(OCServiceType.OCServiceTrackerField, id)
        {
            _id = id;
            _name = name;
            _type = type;
            Lock = true;
            _isMandatory = isMandatory;

            string str = string.Empty;
            string str1 = string.Empty;


            // User fields use each row's name column as both the shown name and the stored value.
            if (type == Constants.UdfUserName)
            {
                DataTable dt = ds.Tables["modifiedBy"];
                DataView dv = new DataView(dt);

                _tfla = new TrackerFieldListArg[dv.Count];

                for (int i = 0; i < dv.Count; i++)
                {
                    _tfla[i] = new TrackerFieldListArg(dv[i]["name"].ToString(), dv[i]["name"].ToString());
                }
            }
            else if (type == Constants.UdfListName)
            {
                // Ids below 15 are fixed fields. Only ids 2 to 5 map to a table, so any other id
                // in this range leaves str empty and returns with no choices.
                if (id < 15)
                {
                    switch (id)
                    {
                        case 2:
                            str = "status";
                            str1 = "isStatusSorted";
                            break;
                        case 3:
                            str = "criticality";
                            str1 = "isCriticalitySorted";
                            break;
                        case 4:
                            str = "category";
                            str1 = "isCategorySorted";
                            break;
                        case 5:
                            str = "kind";
                            str1 = "isKindSorted";
                            break;
                    }
                    if (str == string.Empty)
                    {
                        return;
                    }

                    DataTable dt = ds.Tables[str];
                    DataView dv = new DataView(dt);

                    // Reads the sort flag from the first row of fixedFieldsSort. For example, id 3
                    // reads the isCriticalitySorted column.
                    object o = ds.Tables["fixedFieldsSort"].Rows[0][str1];
                    if (o != null)
                    {
                        // Flag "N" keeps table order. Any other flag sorts by value ascending, and
                        // "D" then appends " DESC" to that sort; the second test relies on the
                        // first having set Sort.
                        if (o.ToString() != "N")
                        {
                            dv.Sort = "value";
                        }

                        if (o.ToString() == "D")
                        {
                            dv.Sort += " DESC";
                        }
                    }

                    _tfla = new TrackerFieldListArg[dv.Count];

                    for (int i = 0; i < dv.Count; i++)
                    {
                        // Fixed fields pair the shown text from the value column with the row id
                        // as the stored value.
                        _tfla[i] = new TrackerFieldListArg(dv[i]["value"].ToString(), dv[i]["id"].ToString());
                    }
                }
                else
                {
                    DataTable dt = ds.Tables["udf"];
                    DataView dv = new DataView(dt);

                    // Ids from 15 up map to field numbers counted from 0. For example, id 17 gives
                    // udfNum 2 and the filter "udfNum = 2".
                    int intUdfNum = id - 15;
                    dv.RowFilter = "udfNum = " + intUdfNum.ToString();

                    object o = null;
                    // Takes the flag from the first udfSort row with the same number. With no such
                    // row, o stays null and the list keeps table order.
                    foreach (DataRow dr in ds.Tables["udfSort"].Rows)
                    {
                        if (intUdfNum == Convert.ToInt32(dr["udfNum"]))
                        {
                            o = dr["isUdfSorted"];
                            break;
                        }
                    }

                    if (o != null)
                    {
                        if (o.ToString() != "N")
                        {
                            dv.Sort = "value";
                        }

                        if (o.ToString() == "D")
                        {
                            dv.Sort += " DESC";
                        }
                    }

                    _tfla = new TrackerFieldListArg[dv.Count];

                    for (int i = 0; i < dv.Count; i++)
                    {
                        // These fields store the text itself, so the name and the value are the
                        // same string.
                        _tfla[i] = new TrackerFieldListArg(dv[i]["value"].ToString(), dv[i]["value"].ToString());
                    }
                }
            }
        }

        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public string Type
        {
            get { return _type; }
            set { _type = value; }
        }

        public TrackerFieldListArg[] TrackerFieldListArgs
        {
            get { return _tfla; }
            set { _tfla = value; }
        }

        #region IOCService Members

        public override string Sid
        {
            get { return base.Sid; }
            set { base.Sid = value; }
        }

        public override bool Lock
        {
            get { return base.Lock; }
            set { base.Lock = value; }
        }

        public override BusinessConstants.OCServiceCommand Command
        {
            get { return base.Command; }
            set { base.Command = value; }
        }

        public override string Checksum
        {
            get { return base.Checksum; }
            set { base.Checksum = value; }
        }

        #endregion

        public bool IsMandatory
        {
            get { return _isMandatory; }
            set { _isMandatory = value; }
        }

        /// <summary>
        /// Maps a choice name to its stored value. The Unspecified constant yields NotAvailable as
        /// a string. Otherwise the first choice whose Name equals name exactly wins, and no match
        /// gives an empty string. Any name other than Unspecified needs _tfla to be set.
        /// </summary>
        internal string GetArgumentId(string name)
        {
            if (name == Constants.Unspecified)
                return Constants.NotAvailable.ToString();

            foreach (TrackerFieldListArg tfla in _tfla)
            {
                if (name == tfla.Name)
                    return tfla.Value;
            }
            return string.Empty;
        }

        /// <summary>
        /// Writes the base details, id, name and type, then each choice's Dump, all inside one
        /// outer pair of parentheses. A null choice list adds nothing.
        /// </summary>
        public override string Dump()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("(");
            sb.Append(base.Dump());
            sb.Append("(Id=" + _id + ")");
            sb.Append("(Name=" + _name + ")");
            sb.Append("(Type=" + _type + ")");

            if (_tfla != null)
            {
                foreach (TrackerFieldListArg tfla in _tfla)
                {
                    sb.Append(tfla.Dump());
                }
            }
            sb.Append(")");
            return sb.ToString();
        }
    }
}
