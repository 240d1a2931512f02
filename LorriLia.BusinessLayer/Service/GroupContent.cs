/*
 * Holds one piece of group content as four plain values: a service type, a display name, an
 * integer id and a string sid. Each value has a get/set property that does no checks. The XmlType
 * attribute places the type in a fixed XML namespace for XmlSerializer.
 */
using LorriLia.Utils;
using System.Xml.Serialization;

namespace LorriLia.BusinessLayer.Service
{
    [XmlType(Namespace = "http://tempuri.org/")]
    public class GroupContent 
    {
        private LorriLia.Utils.OCServiceType _serviceType;
        private string _displayName;
        private int _id;
        private string _sid;
        
        
        /// <summary>
        /// XmlSerializer needs a public parameterless constructor. This one leaves the strings
        /// null, the id 0 and the service type at its zero value.
        /// </summary>
        public GroupContent()
        {
        }

        public GroupContent(LorriLia.Utils.OCServiceType serviceType, string displayName, int id, string sid)
        {
            _serviceType = serviceType;
            _displayName = displayName;
            _id = id;
            _sid = sid;
        }

        public OCServiceType ServiceType
        {
            get
            {
                return _serviceType;
            }
            set
            {
                _serviceType = value;
            }
        }

        public string DisplayName
        {
            get
            {
                return _displayName;
            }
            set
            {
                _displayName = value;
            }
        }

        public string Sid
        {
            get
            {
                return _sid;
            }
            set
            {
                _sid = value;
            }
        }

        public int Id
        {
            get
            {
                return _id;
            }
            set
            {
                _id = value;
            }
        }
    }
}
