using System.Xml.Schema;
using System.Xml.Serialization;

using static LorriLia.DBLayer.DBConstants;

using OCDBPv = LorriLia.BusinessLayer.DBPreparedVariables;

namespace LorriLia.Service
{
    /// <summary>
    /// <para>LorriLia.Service.Security encapsulates all all services.</para>
    /// <para>This is introduced from 11.0+</para>
    /// </summary>
    public class Security
    {
        /// <summary>
        /// Stays null until a loading constructor or the OCSecurity setter fills it.
        /// </summary>
        private LorriLia.BusinessLayer.Service.OCSecurity _secs = null;

        public Security()
        {
        }

        public Security(LorriLia.BusinessLayer.Service.OCSecurity secs)
        {
            _secs = secs;
        }

        public Security(int groupId)
        {
            // Loads the security settings of one group.
            _secs = new DBLayer.Service.SecurityDB().Populate(groupId);
        }



        /// <summary>
        /// <para>This Constructor uses LorriLia.Security xml file.</para>
        /// <para>Deserializes in to an object graph of type OCSecurity.</para>
        /// </summary>
        /// <param name="xmlFile">This defines the absolute Xml file.</param>

        public Security(string xmlFile)
        {
            // The XML file is read against the security schema, which SecurityObject uses as well.
            _secs = new DBLayer.Service.SecurityDB().Populate(xmlFile, GetSchemaFilePath());
        }


        public LorriLia.Utils.OCServiceReturnStatus UpdateDb(int groupId,
            int userId,
            LorriLia.Utils.OCServiceImportPolicy policy)
        {
            // The group, the user, the held settings and the policy all go to the database layer
            // in a single call.
            return new DBLayer.Service.SecurityDB().UpdateDb(groupId,
                userId,
                _secs,
                policy);

        }

        public LorriLia.Utils.OCServiceReturnStatus DeleteDb()
        {
            // Deletion acts on the held settings alone, so they must already be loaded or set.
            return new DBLayer.Service.SecurityDB().DeleteDb(_secs);
        }


        public LorriLia.Utils.OCServiceReturnStatus AddNewDb(int groupId, int userId)
        {
            return new DBLayer.Service.SecurityDB().AddNewDb(groupId, userId, _secs);
        }


        /// <summary>
        /// <para>Gets or sets the LorriLia.BusinessLayer.Service.OCSecurity of this LorriLia.Service.Security object.</para>
        /// </summary>
        public LorriLia.BusinessLayer.Service.OCSecurity OCSecurity
        {
            get { return _secs; }
            set { _secs = value; }
        }

        /// <summary>
        /// Resolves the schema as an application resource path, then maps it to a disk path for the
        /// XML reader.
        /// </summary>
        public string GetSchemaFilePath()
        {
            string xsdFile = new Utils.OCResources().ResourceAppPath("service/OCServiceSecurity.xsd");
            return LorriLia.Utils.OCConvert.ToDiskAppPath(xsdFile);
        }

        /// <summary>
        /// <para>This method writes the serialized xml file of this LorriLia.Service.security object.</para>
        /// </summary>
        /// <param name="fileName">This defines the absolute Xml file.</param>
        public void WriteXml(string fileName)
        {
            LorriLia.Utils.Service.SerializeXml(this, fileName);
        }
    }
}
