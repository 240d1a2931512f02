/*
 * Holds one name and value pair of the extranet feature XML and writes it out as a data element.
 */
using System;
using System.Data;
using LorriLia.BusinessLayer.Extranet.Xml;
using LorriLia.Utils;

namespace LorriLia.BusinessLayer.Extranet.Xml
{
    public class DetailItemData
    {
        private string _name;
        private string _value;

        public DetailItemData(string name, string value)
        {
            _name = name;
            _value = value;
        }

        public DetailItemData(DataRow drData)
        {
            // A DBNull column becomes an empty string through ToString.
            _name = drData["name"].ToString();
            _value = drData["value"].ToString();
        }

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public string Value
        {
            get { return _value; }
            set { _value = value; }
        }

        public string ToXml()
        {
            // The value is wrapped in CDATA so markup characters in it stay literal text, while
            // the name is inserted into the attribute as given.
            return String.Format("<data name=\"{0}\"><value><![CDATA[{1}]]></value></data>",
                _name, _value);
        }
    }
}
