using System;

using OCDBC = LorriLia.DBLayer.DBConstants;
using OCDBPv = LorriLia.BusinessLayer.DBPreparedVariables;
using OCBService = LorriLia.BusinessLayer.Service;
using OCSCode = LorriLia.Utils.OCServiceReturnStatus;
using OCSType = LorriLia.Utils.OCServiceType;

namespace LorriLia.Service
{
	/// <summary>
	/// <para>LorriLia.Service.PrviateEvents encapsulates all all services about PrivateEvents.</para>
	/// </summary>
	public class PrivateEvents
	{
        /// <summary>
        /// Stays null until a loading constructor or the OCPrivateEvents setter fills it.
        /// </summary>
        private LorriLia.BusinessLayer.Service.OCPrivateEvents 	_pEvents = null;

		public PrivateEvents()
		{
        }

        public PrivateEvents( LorriLia.BusinessLayer.Service.OCPrivateEvents pEvents)
		{	
            _pEvents = pEvents;
        }

        public PrivateEvents(LorriLia.Utils.ConfigureInfo configureInfo)
		{

            // The private events are chosen by the configuration and session info.
            _pEvents = new DBLayer.Service.PrivateEventsDB().Populate(configureInfo);
        }


        public LorriLia.BusinessLayer.Service.OCMap[] UpdateDb(DBLayer.DBConstants.ProcessWhichEvent pwe,
            LorriLia.Utils.OCServiceImportPolicy policy,
            LorriLia.Utils.ConfigureInfo session)
        {
            DBLayer.Service.PrivateEventsDB pEventsDb = new DBLayer.Service.PrivateEventsDB();
            // The result is an OCMap array, unlike GroupEvents, which returns a status code.
            return pEventsDb.UpdateDb(pwe, _pEvents, policy, session);
        }

        public LorriLia.BusinessLayer.Service.OCMap[] AddNewDb(int groupId, int userId,
            LorriLia.Utils.TimeZoneInfo userTz)
        {
            DBLayer.Service.PrivateEventsDB pEventsDb = new DBLayer.Service.PrivateEventsDB();
            // The user's time zone is passed so the database layer receives it together with the
            // new events.
            return pEventsDb.AddNewDb(groupId, userId, _pEvents, userTz);
        }        
  
        

        /// <summary>
        /// <para>This Constructor uses LorriLia.Service.PrivateEvents xml file.</para>
        /// <para>Deserializes in to an object graph of type PrivateEvents.</para>
        /// </summary>
        /// <param name="xmlFile">This defines the absolute Xml file.</param>
        public PrivateEvents(string xmlFile)
        {
            DBLayer.Service.PrivateEventsDB pEventsDb = new DBLayer.Service.PrivateEventsDB();
            // The XML file is read against the private events schema.
            _pEvents = pEventsDb.Populate(xmlFile,GetSchemaFilePath());
        }



        /// <summary>
        /// <para>Gets or sets the LorriLia.BusinessLayer.Service.OCPrivateEvents of this LorriLia.Service.PrivateEvents object.</para>
        /// </summary>
        public OCBService.OCPrivateEvents OCPrivateEvents
        {
            get { return _pEvents; }
            set { _pEvents = value;}
        }

        /// <summary>
        /// Resolves the schema as an application resource path, then maps it to a disk path for the
        /// XML reader.
        /// </summary>
        public string GetSchemaFilePath()
        {
            string xsdFile = new Utils.OCResources().ResourceAppPath("service/OCServicePrivateEvents.xsd");
            return LorriLia.Utils.OCConvert.ToDiskAppPath(xsdFile);
        }

        /// <summary>
        /// <para>This method writes the serialized xml file of this LorriLia.Service.PrviateEvents object.</para>
        /// </summary>
        /// <param name="fileName">This defines the absolute Xml file.</param>
        public void WriteXml(string fileName)
		{
            LorriLia.Utils.Service.SerializeXml(this,fileName);
		}


        /// <summary>
        /// <para>This method writes the serialized xml file of this LorriLia.Service.PrviateEvents object.</para>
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
