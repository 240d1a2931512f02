using System.Xml.Serialization;

using OCBService = LorriLia.BusinessLayer.Service;
using OCSCode = LorriLia.Utils.OCServiceReturnStatus;

namespace LorriLia.Service
{
	/// <summary>
	/// <para>LorriLia.Service.Contacts encapsulates all all services about myContacts.</para>
	/// </summary>
	public class Contacts
	{     
		/// <summary>
		/// Stays null until a loading constructor or the OCContacts setter fills it.
		/// </summary>
		private LorriLia.BusinessLayer.Service.OCContacts	_contacts = null;

		public Contacts()
		{
        }

        public Contacts( LorriLia.BusinessLayer.Service.OCContacts contacts)
		{	
            _contacts = contacts;
        }

        public Contacts(LorriLia.Utils.ConfigureInfo session)
		{
            // The contacts are loaded from the session's context rather than from an explicit id.
            _contacts = new DBLayer.Service.ContactsDB().Populate(session);
        }


        public LorriLia.Utils.OCServiceReturnStatus UpdateDb(int groupId, int userId,
            DBLayer.DBConstants.ProcessWhichEvent  pwe,
            LorriLia.Utils.OCServiceImportPolicy policy)
        {
            return OCSCode.InvalidReturnStatus; 
        }


        public Utils.OCServiceReturnStatus DeleteDb(DBLayer.DBConstants.ProcessWhichEvent pwe)
        {
             return OCSCode.InvalidReturnStatus;
        }

        public OCSCode AddNewDb(LorriLia.Utils.ConfigureInfo session)
        {
            DBLayer.Service.ContactsDB contactDb = new DBLayer.Service.ContactsDB();
            // ContactsDB takes the contacts first and the session second.
            return contactDb.AddNewDb(_contacts,session);
        }  


        /// <summary>
        /// <para>This Constructor uses LorriLia.Service.Contacts xml file.</para>
        /// <para>Deserializes in to an object graph of type OCContacts.</para>
        /// </summary>
        /// <param name="xmlFile">This defines the absolute Xml file.</param>
        public Contacts(string xmlFile)
        {
            DBLayer.Service.ContactsDB contactsDb = new DBLayer.Service.ContactsDB();
            // The XML file is read against the contacts schema returned by GetSchemaFilePath.
            _contacts = contactsDb.Populate(xmlFile,GetSchemaFilePath());
        }



        /// <summary>
        /// <para>Gets or sets the LorriLia.BusinessLayer.Service.OCContacts of this LorriLia.Service.Contacts object.</para>
        /// </summary>
        public OCBService.OCContacts OCContacts
        {
            get { return _contacts; }
            set { _contacts = value;}
        }

        /// <summary>
        /// Resolves the schema as an application resource path, then maps it to a disk path for the
        /// XML reader.
        /// </summary>
        public string GetSchemaFilePath()
        {
            string xsdFile = new Utils.OCResources().ResourceAppPath("service/OCServiceContacts.xsd");
            return LorriLia.Utils.OCConvert.ToDiskAppPath(xsdFile);
        }

        /// <summary>
        /// <para>This method writes the serialized xml file of this LorriLia.Service.Contacts object.</para>
        /// </summary>
        /// <param name="fileName">This defines the absolute Xml file.</param>
        public void WriteXml(string fileName)
		{
            LorriLia.Utils.Service.SerializeXml(this,fileName);
		}


        /// <summary>
        /// <para>This method writes the serialized xml of this LorriLia.Service.Contacts object.</para>
        /// </summary>
        /// <returns>Returns the serialized xml string.</returns>
        public string WriteXml()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            // Serialize fills the builder passed by reference before it is read.
            LorriLia.Utils.Service.Serialize(this, ref sb);
            return sb.ToString();

        }
    }
}
