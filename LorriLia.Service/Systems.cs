using System.Xml.Serialization;

using static LorriLia.DBLayer.DBConstants;
using LorriLia.Utils;

using OCDBPv = LorriLia.BusinessLayer.DBPreparedVariables;


namespace LorriLia.Service
{
    /// <summary>
    /// <para>LorriLia.Service.Systems encapsulates all all services.</para>
    /// <para>This is introduced from 11.0+</para>
    /// </summary>
    public class Systems
    {

        /// <summary>
        /// Holds a single OCSystem, the same type that Sys holds.
        /// </summary>
        private LorriLia.BusinessLayer.Service.OCSystem _systems = null;

        public Systems()
        {
        }


        public Systems(LorriLia.BusinessLayer.Service.OCSystem systems)
        {
            _systems = systems;
        }


        public Systems(LorriLia.Utils.ConfigureInfo session)
        {
            // Loads the same data that Sys loads from a session.
            _systems = new DBLayer.Service.SystemDB().Populate(session);
        }


        /// <summary>
        /// <para>This Constructor uses the LorriLia.Service.Systems xml file.</para>
        /// </summary>
        /// <param name="xmlFile">This defines the absolute Xml file.</param>
        public Systems(string xmlFile)
        {
            // The XML file is read against the system schema shared with Sys.
            _systems = new DBLayer.Service.SystemDB().Populate(xmlFile, GetSchemaFilePath());
        }




        /// <summary>
        /// <para>Gets or sets the OCSystem of this LorriLia.Service.Systems object.</para>
        /// </summary>
        public LorriLia.BusinessLayer.Service.OCSystem OCSystem
        {
            get { return _systems; }
            set { _systems = value;}
        }

        /// <summary>
        /// Returns the same schema file as Sys.
        /// </summary>
        public string GetSchemaFilePath()
        {
            string xsdFile = new Utils.OCResources().ResourceAppPath("service/OCSystem.xsd");
            return LorriLia.Utils.OCConvert.ToDiskAppPath(xsdFile);
        }

        /// <summary>
        /// <para>This method writes the serialized xml file of this LorriLia.Service.Systems object.</para>
        /// </summary>
        /// <param name="fileName">This defines the absolute Xml file.</param>
        public void WriteXml(string fileName)
		{
            LorriLia.Utils.Service.SerializeXml(this,fileName);
		}


        /// <summary>
        /// <para>This method writes the serialized xml of this LorriLia.Service.Systems object.</para>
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
