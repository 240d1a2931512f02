/*
 * Wraps an array of MetaInfo with an indexer, a Length and a non-generic enumerator that walks it
 * in index order. TranslateMetaListValues rewrites each entry's Value in place as a string, and
 * Dump prints a header plus one line per entry. MetaInfos and the array constructor share the
 * array itself with callers.
 */
using System;
using System.Collections;
using System.Text;
using System.Linq;

namespace LorriLia.BusinessLayer.Metabase {
    public class MetaInfoCollection : IEnumerable {
        /// <summary>
        /// Starts before the first element. With Length 3, MoveNext succeeds three times, moving to
        /// positions 0, 1 and 2, then returns false without moving. Reading Current before the
        /// first MoveNext indexes -1 and throws.
        /// </summary>
        private class MetaInfoEnumerator : IEnumerator {
            private MetaInfoCollection _metaInfoCollection;
            private int                _position = -1;

            public MetaInfoEnumerator(MetaInfoCollection metaInfoCollection)  {
                _metaInfoCollection = metaInfoCollection;
            }

            #region IEnumerator Members
            public void Reset() {
                _position = -1;
            }

            public object Current {
                get {
                    return _metaInfoCollection[_position];
                }
            }

            public bool MoveNext() {
                if (_position < _metaInfoCollection.Length-1) {
 	                _position++;
                    return true;
                }

                return false;
            }

            #endregion
        }

        private MetaInfo[] _metaInfos;

        /// <summary>
        /// Leaves the array null, so Length, enumeration and the indexer throw until MetaInfos is
        /// assigned.
        /// </summary>
        public MetaInfoCollection() {
            _metaInfos = null;
        }

        public MetaInfoCollection(int size) {
            _metaInfos = new MetaInfo[size];
        }

        public MetaInfoCollection(MetaInfo[] metaInfos) {
            _metaInfos = metaInfos;
        }

        public MetaInfo[] MetaInfos {
            get { return _metaInfos; }
            set { _metaInfos = value; }
        }

        public virtual MetaInfo this[int i] {
            get {
                return _metaInfos[i];
            }

            set {
                _metaInfos[i] = value;
            }
        }

        public int Length {
            get {
                return _metaInfos.Length;
            }
        }

        #region IEnumerable Members
        public IEnumerator GetEnumerator() {
            return (new MetaInfoEnumerator(this));
        }
        #endregion

        /// <summary>
        /// List-typed entries take the Value of the first selected list item, or an empty string if
        /// none is selected. Other entries take ToString, or an empty string for null. Afterwards
        /// every Value is a string, so a second call would fail the list cast.
        /// </summary>
        public void TranslateMetaListValues() {
            foreach (MetaInfo mi in _metaInfos) {
                var mbt = MetaConstants.GetBasicType(mi.Type);
                string val;

                if (mbt == MetaConstants.MetaBasicType.List) {
                    var mlic = (MetaListInfoCollection)mi.Value;
                    val = string.Empty;

                    var mli = mlic.GetSelectedItem();

                    if (mli != null) {
                        val = mli.Value;
                    }
                } else {
                    val = (mi.Value == null ? string.Empty : mi.Value.ToString());
                }
                mi.Value = val;
            }
        }

        public string Dump() {
            var str = new StringBuilder();
            str.Append("Id, Name, Type, Value, IsRequired, IsFixed\n");

            foreach (MetaInfo mi in _metaInfos) {
                str.Append(mi.Dump());
                str.Append("\n");
            }

            return str.ToString();
        }
    }
}
