/*
 * Holds an array of MetaListInfo items for a list-typed field, with lookups by selection and by Id
 * and a text dump.
 */
using System.Linq;
using System.Text;

namespace LorriLia.BusinessLayer.Metabase {
    public class MetaListInfoCollection {
        private MetaListInfo[] _mlis;

        public MetaListInfoCollection() {
            _mlis = null;
        }

        public MetaListInfoCollection(int size) {
            _mlis = new MetaListInfo[size];
        }

        public MetaListInfo[] MetaListInfos {
            get { return _mlis; }
            set { _mlis = value; }
        }

        public MetaListInfo this[int i] {
            get {
                return _mlis[i];
            }

            set {
                _mlis[i] = value;
            }
        }

        /// <summary>
        /// Both lookups return the first matching item in array order, or null when none matches.
        /// </summary>
        public MetaListInfo GetSelectedItem() {
            return (from t in _mlis where t.IsSelected select t).FirstOrDefault();
        }

        public MetaListInfo GetNewItem(int value) {
            return (from t in _mlis where t.Id == value select t).FirstOrDefault();
        }

        /// <summary>
        /// Item dumps are joined with no separator between them.
        /// </summary>
        public string Dump() {
            var str = new StringBuilder();

            foreach (var mli in _mlis) {
                str.Append(mli.Dump());
            }

            return str.ToString();
        }
    }
}
