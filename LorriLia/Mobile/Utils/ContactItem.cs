using System;
using System.Data;

namespace LorriLia.Mobile.Utils
{
    /// <summary>
    /// One field of a contact's meta information (its section, internal name and value)
    /// </summary>
    public class ContactItem
    {
        public ContactItem(DataRow drMetaInformation)
        {
            SectionName = drMetaInformation["sectionName"].ToString();
            InternalName = drMetaInformation["internalName"].ToString();
        }

        public string SectionName { get; set; }
        public string InternalName { get; set; }
        public object Value { get; set; }
    }
}
