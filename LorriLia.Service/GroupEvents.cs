using OCDBC = LorriLia.DBLayer.DBConstants;
using OCDBPv = LorriLia.BusinessLayer.DBPreparedVariables;
using OCBService = LorriLia.BusinessLayer.Service;
using OCSCode = LorriLia.Utils.OCServiceReturnStatus;
using OCSType = LorriLia.Utils.OCServiceType;

namespace LorriLia.Service
{
	/// <summary>
	/// <para>LorriLia.Service.GroupEvents encapsulates all all services about GroupEvents.</para>
	/// </summary>
	public class GroupEvents
	{
        /// <summary>
        /// Stays null until a loading constructor or the OCGroupEvents setter fills it.
        /// </summary>
        private LorriLia.BusinessLayer.Service.OCGroupEvents 	_gEvents = null;

		public GroupEvents()
		{
        }

        public GroupEvents( LorriLia.BusinessLayer.Service.OCGroupEvents gEvents)
		{	
            _gEvents = gEvents;
        }

        public GroupEvents(LorriLia.Utils.ConfigureInfo configureInfo)
		{

            // The group events are chosen by the configuration and session info.
            _gEvents = new DBLayer.Service.GroupEventsDB().Populate(configureInfo);
        }


        public LorriLia.Utils.OCServiceReturnStatus UpdateDb(int groupId, int userId,
            DBLayer.DBConstants.ProcessWhichEvent pwe,
            LorriLia.Utils.OCServiceImportPolicy policy,
            LorriLia.Utils.ConfigureInfo session)
        {
            DBLayer.Service.GroupEventsDB gEventsDb = new DBLayer.Service.GroupEventsDB();
            // Only the event selector, the events, the policy and the session reach the database
            // layer.
            return gEventsDb.UpdateDb(pwe, _gEvents, policy, session);
        }

        public LorriLia.Utils.OCServiceReturnStatus DeleteDb(DBLayer.DBConstants.ProcessWhichEvent pwe,
            int userId, bool isAdmin)
        {
            DBLayer.Service.GroupEventsDB gEventsDb = new DBLayer.Service.GroupEventsDB();
            // The user id and the admin flag are passed along with the events, so the database
            // layer can decide what this caller may delete.
            return gEventsDb.DeleteDb(pwe, _gEvents,userId, isAdmin);

        }

        public LorriLia.Utils.OCServiceReturnStatus AddNewDb(LorriLia.Utils.ConfigureInfo session)
        {
            DBLayer.Service.GroupEventsDB gEventsDb = new DBLayer.Service.GroupEventsDB();
            // The events are added under the session's context.
            return gEventsDb.AddNewDb(_gEvents, session);
        }        
  
        

        /// <summary>
        /// <para>This Constructor uses LorriLia.Service.GroupEvents xml file.</para>
        /// <para>Deserializes in to an object graph of type GroupEvents.</para>
        /// </summary>
        /// <param name="xmlFile">This defines the absolute Xml file.</param>
        public GroupEvents(string xmlFile)
        {
            DBLayer.Service.GroupEventsDB gEventsDb = new DBLayer.Service.GroupEventsDB();
            // The XML file is read against the group events schema.
            _gEvents = gEventsDb.Populate(xmlFile,GetSchemaFilePath());
        }



        /// <summary>
        /// <para>Gets or sets the LorriLia.BusinessLayer.Service.OCGroupEvents of this LorriLia.Service.GroupEvents object.</para>
        /// </summary>
        public OCBService.OCGroupEvents OCGroupEvents
        {
            get { return _gEvents; }
            set { _gEvents = value;}
        }

        /// <summary>
        /// Resolves the schema as an application resource path, then maps it to a disk path for the
        /// XML reader.
        /// </summary>
        public string GetSchemaFilePath()
        {
            string xsdFile = new Utils.OCResources().ResourceAppPath("service/OCServiceGroupEvents.xsd");
            return LorriLia.Utils.OCConvert.ToDiskAppPath(xsdFile);
        }

        /// <summary>
        /// <para>This method writes the serialized xml file of this LorriLia.Service.GroupEvents object.</para>
        /// </summary>
        /// <param name="fileName">This defines the absolute Xml file.</param>
        public void WriteXml(string fileName)
		{
            LorriLia.Utils.Service.SerializeXml(this,fileName);
		}


        /// <summary>
        /// <para>This method writes the serialized xml file of this LorriLia.Service.GroupEvents object.</para>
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
