using System.Xml.Serialization;


using OCDBC = LorriLia.DBLayer.DBConstants;
using OCDBPv = LorriLia.BusinessLayer.DBPreparedVariables;
using OCBService = LorriLia.BusinessLayer.Service;
using OCSCode = LorriLia.Utils.OCServiceReturnStatus;
using OCSType = LorriLia.Utils.OCServiceType;

namespace LorriLia.Service
{
	/// <summary>
	/// <para>LorriLia.Service.AddressBook encapsulates all all services about LorriLia AddressBook.</para>
	/// </summary>
	public class AddressBook
	{           
		/// <summary>
		/// Stays null until a loading constructor or the OCUsers setter fills it, and the database
		/// and serialization calls use whatever it holds at that moment.
		/// </summary>
		private OCBService.OCUsers	_users	= null;

		public AddressBook()
		{
        }

        public AddressBook( OCBService.OCUsers users)
		{	
            _users = users;
        }

        /// <summary>
        /// Loads the users of one address book by its id, using the Post and AddressBook service
        /// types.
        /// </summary>
        public AddressBook( int addressBookId)
		{
            _users = new DBLayer.Service.UsersDB().Populate(OCSType.Post,
                OCSType.AddressBook,addressBookId);
        }



        public OCBService.OCMap[] UpdateDb(int groupId, int loggedInUserId,
            DBLayer.DBConstants.ProcessWhichEvent pwe,
            LorriLia.Utils.OCServiceImportPolicy policy, bool isAdmin)
        {
            DBLayer.Service.UsersDB usersDb = new DBLayer.Service.UsersDB();
            // UsersDB.UpdateDb takes the logged-in user before the group id, which is the reverse
            // of this method's parameter order.
            return usersDb.UpdateDb(loggedInUserId, groupId, _users, policy, isAdmin);
        }

        public OCBService.OCMap[] DeleteDb(int groupId)
        {
            DBLayer.Service.UsersDB usersDb = new DBLayer.Service.UsersDB();
            return usersDb.DeleteDb(groupId, _users);

        }

        public OCBService.OCMap[] AddNewDb(int groupId, int loggedInUserId, int userId)
        {
            DBLayer.Service.UsersDB usersDb = new DBLayer.Service.UsersDB();
            // Only the group, the logged-in user and the held users reach the database layer.
            return usersDb.AddNewDb(groupId,loggedInUserId, _users);
        }
       
        /// <summary>
        /// <para>This Constructor uses LorriLia.Service.AddressBook users xml file.</para>
        /// <para>Deserializes in to an object graph of type OCUsers.</para>
        /// </summary>
        /// <param name="xmlFile">This defines the absolute Xml file.</param>
        public AddressBook(string xmlFile)
        {
            DBLayer.Service.UsersDB usersDb = new DBLayer.Service.UsersDB();
            // The XML file is read against the users schema, which is the same schema Members
            // uses.
            _users = usersDb.Populate(xmlFile,GetSchemaFilePath());
        }



        /// <summary>
        /// <para>Gets or sets the LorriLia.BusinessLayer.Service.OCUsers of this LorriLia.Service.AddressBook object.</para>
        /// </summary>
        public OCBService.OCUsers OCUsers
        {
            get { return _users; }
            set { _users = value;}
        }

        /// <summary>
        /// Resolves the schema as an application resource path first, then maps it to a disk path
        /// for the XML reader.
        /// </summary>
        public string GetSchemaFilePath()
        {
            string xsdFile = new Utils.OCResources().ResourceAppPath("service/OCServiceUsers.xsd");
            return LorriLia.Utils.OCConvert.ToDiskAppPath(xsdFile);
        }

        /// <summary>
        /// <para>This method writes the serialized xml file of this LorriLia.Service.AddressBook object.</para>
        /// </summary>
        /// <param name="fileName">This defines the absolute Xml file.</param>
        internal void WriteXml(string fileName)
		{
            LorriLia.Utils.Service.SerializeXml(this,fileName);
		}


        /// <summary>
        /// <para>This method writes the serialized xml of this LorriLia.Service.AddressBook object.</para>
        /// </summary>
        /// <returns>Returns the serialized xml string.</returns>
        internal string WriteXml()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            // Serialize fills the builder passed by reference, and the text is read only after
            // that call returns.
            LorriLia.Utils.Service.Serialize(this, ref sb);
            return sb.ToString();

        }

    }
}
