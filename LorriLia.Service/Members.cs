using System;

using OCDBC = LorriLia.DBLayer.DBConstants;
using OCDBPv = LorriLia.BusinessLayer.DBPreparedVariables;
using OCBService = LorriLia.BusinessLayer.Service;
using OCSCode = LorriLia.Utils.OCServiceReturnStatus;

namespace LorriLia.Service
{
	/// <summary>
	/// <para>LorriLia.Service.Members encapsulates all all services about group memebers.</para>
	/// <para>This is introduced from 10.0+</para>
	/// </summary>
	public class Members
	{
        /// <summary>
        /// Stays null until a loading constructor or the OCUsers setter fills it.
        /// </summary>
        private LorriLia.BusinessLayer.Service.OCUsers 	_users = null;

		public Members()
		{
        }

        public Members(LorriLia.BusinessLayer.Service.OCUsers users)
		{	
            _users = users;
        }

        public Members(int groupId)
		{
            // Loads the members of one group by its id, using the Post and GroupMember service
            // types.
            _users = new DBLayer.Service.UsersDB().Populate(
                LorriLia.Utils.OCServiceType.Post,
                LorriLia.Utils.OCServiceType.GroupMember,
                groupId);
        }


        public LorriLia.BusinessLayer.Service.OCMap[] UpdateDb(int groupId, int loggedInUserId,
            DBLayer.DBConstants.ProcessWhichEvent pwe,
            LorriLia.Utils.OCServiceImportPolicy policy)
        {
            // Members are read-only here, and every write call throws OCException with
            // InvalidOperationException.
            throw new LorriLia.Utils.OCException(Utils.ExceptionType.InvalidOperationException,
                "Operation not allowed");
        }

        public LorriLia.BusinessLayer.Service.OCMap[] DeleteDb(int groupId)
        {
            // Deleting members through this class always throws.
            throw new LorriLia.Utils.OCException(Utils.ExceptionType.InvalidOperationException,
                "Operation not allowed");
        }

        public LorriLia.BusinessLayer.Service.OCMap[] AddNewDb(int groupId, int userId)
        {
            // Adding members through this class always throws.
            throw new LorriLia.Utils.OCException(Utils.ExceptionType.InvalidOperationException,
                "Operation not allowed");
        }
       
        /// <summary>
        /// <para>This Constructor uses LorriLia.Service.Members users xml file.</para>
        /// <para>Deserializes in to an object graph of type OCUsers.</para>
        /// </summary>
        /// <param name="xmlFile">This defines the absolute Xml file.</param>
        public Members(string xmlFile)
        {
            DBLayer.Service.UsersDB usersDb = new DBLayer.Service.UsersDB();
            // The XML file is read against the same users schema that AddressBook uses.
            _users = usersDb.Populate(xmlFile,GetSchemaFilePath());
        }



        /// <summary>
        /// <para>Gets or sets the LorriLia.BusinessLayer.Service.OCUsers of this LorriLia.Service.Members object.</para>
        /// </summary>
        public OCBService.OCUsers OCUsers
        {
            get { return _users; }
            set { _users = value;}
        }

        /// <summary>
        /// This is the same schema file as AddressBook, so a change to it affects both classes.
        /// </summary>
        public string GetSchemaFilePath()
        {
            string xsdFile = new Utils.OCResources().ResourceAppPath("service/OCServiceUsers.xsd");
            return LorriLia.Utils.OCConvert.ToDiskAppPath(xsdFile);
        }

        /// <summary>
        /// <para>This method writes the serialized xml file of this LorriLia.Service.Members object.</para>
        /// </summary>
        /// <param name="fileName">This defines the absolute Xml file.</param>
        public void WriteXml(string fileName)
		{
            LorriLia.Utils.Service.SerializeXml(this,fileName);
		}


        /// <summary>
        /// <para>This method writes the serialized xml of this LorriLia.Service.Members object.</para>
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
