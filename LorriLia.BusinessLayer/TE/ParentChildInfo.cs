/*
 * Holds a text/value pair that owns a list of child pairs. The list is created empty with each
 * instance and is reached only through the getter-only ChildNodes, which callers fill in place.
 * Newtonsoft JSON output leaves the children out, while binary serialization of the Serializable
 * class keeps them.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Text;

namespace LorriLia.BusinessLayer.TE
{
    /// <summary>
    /// ParentChildInfo
    /// </summary>
    [Serializable]
    public class ParentChildInfo
    {
        /// <summary>
        /// _text
        /// </summary>
        protected string _text;

        /// <summary>
        /// _value
        /// </summary>
        protected string _value;

        /// <summary>
        /// _childNodes
        /// </summary>
        private List<ParentChildInfo> _childNodes = new List<ParentChildInfo>();

        /// <summary>
        /// ParentChildInfo
        /// </summary>
        public ParentChildInfo(string text, string value)
        {
            _text = text;
            _value = value;
        }

        /// <summary>
        /// ChildNodes
        /// </summary>
        [JsonIgnore]
        public List<ParentChildInfo> ChildNodes
        {
            get { return _childNodes; }
        }

        /// <summary>
        /// Text
        /// </summary>
        public string Text
        {
            get { return _text; }
            set { _text = value; }
        }

        /// <summary>
        /// Value
        /// </summary>
        public string Value
        {
            get { return _value; }
            set { _value = value; }
        }

        /// <summary>
        /// ToString
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            // Writes the node as text`value and then each direct child as ~text`value. For
            // ("A","1") with children ("B","2") and ("C","3") the result is A`1~B`2~C`3.
            // Grandchildren are not written.
            sb.AppendFormat("{0}`{1}", _text, _value);

            foreach(ParentChildInfo pc in _childNodes)
            {
                sb.AppendFormat("~{0}`{1}", pc.Text, pc.Value);
            }

            return sb.ToString();
        }
    }
}
