using static LorriLia.DBLayer.DBConstants;
using LorriLia.Utils;

using OCDBPv = LorriLia.BusinessLayer.DBPreparedVariables;


namespace LorriLia.Service
{
    /// <summary>
    /// <para>LorriLia.Service.Sys encapsulates all all services.</para>
    /// <para>This is introduced from 11.0+</para>
    /// </summary>
    public class Sys
    {

        /// <summary>
        /// Stays null until a loading constructor or the OCSystem setter fills it.
        /// </summary>
        private LorriLia.BusinessLayer.Service.OCSystem _system = null;

        public Sys()
        {
        }


        public Sys(LorriLia.BusinessLayer.Service.OCSystem system)
        {
            _system = system;
        }


        public Sys(LorriLia.Utils.ConfigureInfo session)
        {
            // The system data is loaded from the session's context.
            _system = new DBLayer.Service.SystemDB().Populate(session);
        }


        /// <summary>
        /// <para>This Constructor uses the LorriLia.Service.Sys xml file.</para>
        /// </summary>
        /// <param name="xmlFile">This defines the absolute Xml file.</param>
        public Sys(string xmlFile)
        {
            // The XML file is read against the system schema, the same one Systems uses.
            _system = new DBLayer.Service.SystemDB().Populate(xmlFile, GetSchemaFilePath());
        }




        /// <summary>
        /// <para>Gets or sets the OCSystem of this LorriLia.Service.Sys object.</para>
        /// </summary>
        public LorriLia.BusinessLayer.Service.OCSystem OCSystem
        {
            get { return _system; }
            set { _system = value;}
        }

        /// <summary>
        /// Returns the same schema file as Systems.
        /// </summary>
        public string GetSchemaFilePath()
        {
            string xsdFile = new Utils.OCResources().ResourceAppPath("service/OCSystem.xsd");
            return LorriLia.Utils.OCConvert.ToDiskAppPath(xsdFile);
        }

        /// <summary>
        /// <para>This method writes the serialized xml file of this LorriLia.Service.Sys object.</para>
        /// </summary>
        /// <param name="fileName">This defines the absolute Xml file.</param>
        public void WriteXml(string fileName)
		{
            LorriLia.Utils.Service.SerializeXml(this,fileName);
		}


        /// <summary>
        /// <para>This method writes the serialized xml of this LorriLia.Service.Sys object.</para>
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
