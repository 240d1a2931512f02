using System.Xml.Schema;
using System.Xml.Serialization;

using static LorriLia.DBLayer.DBConstants;

using OCDBPv = LorriLia.BusinessLayer.DBPreparedVariables;

namespace LorriLia.Service
{
    /// <summary>
    /// <para>LorriLia.Service.SecurityObject encapsulates all all services.</para>
    /// <para>This is introduced from 11.0+</para>
    /// </summary>
    public class SecurityObject
    {
        /// <summary>
        /// Stays null until the XML constructor or the OCSecurityObject setter fills it, because
        /// this class has no database loader.
        /// </summary>
        private LorriLia.BusinessLayer.Service.OCSecurityObject _sec = null;

        public SecurityObject()
        {
        }

        public SecurityObject(LorriLia.BusinessLayer.Service.OCSecurityObject sec)
        {
            _sec = sec;
        }

        /// <summary>
        /// <para>This Constructor uses LorriLia.SecurityObject xml file.</para>
        /// <para>Deserializes in to an object graph of type OCSecurityObject.</para>
        /// </summary>
        /// <param name="xmlFile">This defines the absolute Xml file.</param>

        public SecurityObject(string xmlFile)
        {
            // The XML file is read with the same schema file that Security uses.
            _sec = new DBLayer.Service.SecurityObjectDB().Populate(xmlFile, GetSchemaFilePath());
        }



        /// <summary>
        /// <para>Gets or sets the LorriLia.BusinessLayer.Service.OCSecurityObject of this LorriLia.Service.SecurityObject object.</para>
        /// </summary>
        public LorriLia.BusinessLayer.Service.OCSecurityObject OCSecurityObject
        {
            get { return _sec; }
            set { _sec = value; }
        }

        /// <summary>
        /// Returns the same file as Security.GetSchemaFilePath, so a change to that schema affects
        /// both classes.
        /// </summary>
        public string GetSchemaFilePath()
        {
            string xsdFile = new Utils.OCResources().ResourceAppPath("service/OCServiceSecurity.xsd");
            return LorriLia.Utils.OCConvert.ToDiskAppPath(xsdFile);
        }

        /// <summary>
        /// <para>This method writes the serialized xml file of this LorriLia.Service.SecurityObject object.</para>
        /// </summary>
        /// <param name="fileName">This defines the absolute Xml file.</param>
        public void WriteXml(string fileName)
        {
            // This class offers only file output and has no string form.
            LorriLia.Utils.Service.SerializeXml(this, fileName);
        }
    }
}
