using OCDBC = LorriLia.DBLayer.DBConstants;
using OCDBPv = LorriLia.BusinessLayer.DBPreparedVariables;
using OCBService = LorriLia.BusinessLayer.Service;
using OCSCode = LorriLia.Utils.OCServiceReturnStatus;

namespace LorriLia.Service
{
	/// <summary>
	/// <para>LorriLia.Service.Role encapsulates all all services about Role.</para>
	/// </summary>
	public class Role
	{
        /// <summary>
        /// Stays null until a loading constructor or the OCRole setter fills it.
        /// </summary>
        private LorriLia.BusinessLayer.Service.OCRole 	_role = null;

		public Role()
		{
        }

        public Role( LorriLia.BusinessLayer.Service.OCRole role)
		{	
            _role = role;
        }

        public Role(int groupId, int roleId)
		{
            // Loads a single role identified by both its group and its role id.
            _role = new DBLayer.Service.RoleDB().Populate(groupId,roleId);
        }


        public LorriLia.Utils.OCServiceReturnStatus UpdateDb(int groupId, int roleId, int userId,
            LorriLia.Utils.OCServiceImportPolicy policy)
        {
            DBLayer.Service.RoleDB roleDb = new DBLayer.Service.RoleDB();
            // The group, role and user ids go to the database layer together with the held role
            // and the policy.
            return roleDb.UpdateDb(groupId, roleId, userId,  _role, policy);
               
        }

        public LorriLia.Utils.OCServiceReturnStatus DeleteDb()
        {
            DBLayer.Service.RoleDB roleDb = new DBLayer.Service.RoleDB();
            // Deletion acts on the held role alone, so it must already be loaded or set.
            return roleDb.DeleteDb(_role);

        }

        public LorriLia.Utils.OCServiceReturnStatus AddNewDb(int groupId, int userId)
        {
            DBLayer.Service.RoleDB roleDb = new DBLayer.Service.RoleDB();
            // The role is added under the given group and user.
            return roleDb.AddNewDb(groupId,userId,_role);
        }        
  
        

        /// <summary>
        /// <para>This Constructor uses LorriLia.Service.Role xml file.</para>
        /// <para>Deserializes in to an object graph of type Role.</para>
        /// </summary>
        /// <param name="xmlFile">This defines the absolute Xml file.</param>
        public Role(string xmlFile)
        {
            DBLayer.Service.RoleDB roleDb = new DBLayer.Service.RoleDB();
            // The XML file is read against the role schema.
            _role = roleDb.Populate(xmlFile,GetSchemaFilePath());
        }



        /// <summary>
        /// <para>Gets or sets the LorriLia.BusinessLayer.Service.OCRole of this LorriLia.Service.Role object.</para>
        /// </summary>
        public OCBService.OCRole OCRole
        {
            get { return _role; }
            set { _role = value;}
        }

        /// <summary>
        /// Resolves the schema as an application resource path, then maps it to a disk path for the
        /// XML reader.
        /// </summary>
        public string GetSchemaFilePath()
        {
            string xsdFile = new Utils.OCResources().ResourceAppPath("service/OCServiceRole.xsd");
            return LorriLia.Utils.OCConvert.ToDiskAppPath(xsdFile);
        }

        /// <summary>
        /// <para>This method writes the serialized xml file of this LorriLia.Service.Role object.</para>
        /// </summary>
        /// <param name="fileName">This defines the absolute Xml file.</param>
        public void WriteXml(string fileName)
		{
            LorriLia.Utils.Service.SerializeXml(this,fileName);
		}


        /// <summary>
        /// <para>This method writes the serialized xml of this LorriLia.Service.Role object.</para>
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
