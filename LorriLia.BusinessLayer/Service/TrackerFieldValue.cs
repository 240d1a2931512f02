/*
 * Pairs an integer id with a string value and renders both through Dump. There is no other logic.
 */
using System.Linq;
using System.Text;

using LorriLia.Utils;
using BusinessConstants = LorriLia.BusinessLayer.BusinessConstants;

namespace LorriLia.BusinessLayer.Service
{
    public class TrackerFieldValue
    {
        private string _val;
        private int _id;

        public TrackerFieldValue()
        {
        }

        public TrackerFieldValue(int id, string val)
        {
            _id = id;
            _val = val;
        }

        public int Id
        {
            get { return _id; }
            set { _id = value; }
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
            // For example, id 7 with value "open" gives "((Id=7)(Value=open))".
            sb.Append("(Id=" + _id.ToString() + ")");
            sb.Append("(Value=" + _val + ")");
            sb.Append(")");
            return sb.ToString();
        }
    }
}
