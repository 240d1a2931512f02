/*
 * Holds one choice of a tracker list field. Name is the text that OCTrackerField.GetArgumentId
 * matches, and Value is what that method returns. Dump writes both as "((Name=..)(Value=..))".
 */
using System.Linq;
using System.Text;

using LorriLia.Utils;
using BusinessConstants = LorriLia.BusinessLayer.BusinessConstants;

namespace LorriLia.BusinessLayer.Service
{
    public class TrackerFieldListArg
    {
        private string _name;
        /// <summary>
        /// Stored value of the choice. For user and user-defined fields it equals the name.
        /// </summary>
        private string _val;

        public TrackerFieldListArg()
        {
        }

        public TrackerFieldListArg(string name, string val)
        {
            _name = name;
            _val = val;
        }

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public string Value
        {
            get { return _val; }
            set { _val = value; }
        }

        public string Dump()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("(");
            sb.Append("(Name=" + _name + ")");
            sb.Append("(Value=" + _val + ")");
            sb.Append(")");
            return sb.ToString();
        }
    }
}
