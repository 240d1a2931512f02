using OCDBC = LorriLia.DBLayer.DBConstants;
using OCDBPv = LorriLia.BusinessLayer.DBPreparedVariables;
using OCBService = LorriLia.BusinessLayer.Service;
using OCServiceReturnStatus = LorriLia.Utils.OCServiceReturnStatus;

namespace LorriLia.Service
{
    /// <summary>
	/// <para>LorriLia.Service.Task encapsulates all all services about Task.</para>
	/// </summary>
	public class Task
	{
        /// <summary>
        /// Stays null until a loading constructor or the OCTask setter fills it.
        /// </summary>
        private LorriLia.BusinessLayer.Service.OCTask 	_task = null;

		public Task()
		{
        }

        public Task( LorriLia.BusinessLayer.Service.OCTask task)
		{	
            _task = task;
        }

        public Task(int taskId, int userId, bool isAdmin)
		{
            // The user id and the admin flag are passed with the task id, so the loaded task
            // depends on who asks for it.
            _task = new DBLayer.Service.TaskDB().Populate(taskId,userId,isAdmin);
        }


        public OCServiceReturnStatus UpdateDb(int taskId, DBLayer.DBConstants.ProcessWhichEvent pwe,
            LorriLia.Utils.OCServiceImportPolicy policy, LorriLia.Utils.ConfigureInfo session)
        {
            DBLayer.Service.TaskDB taskDb = new DBLayer.Service.TaskDB();
            // The task id is passed apart from the held task object.
            return taskDb.UpdateDb(taskId, pwe, _task, policy, session);
               
        }

        public OCServiceReturnStatus DeleteDb(DBLayer.DBConstants.ProcessWhichEvent pwe,
            int userId, int groupId, bool isAdmin)
        {
            DBLayer.Service.TaskDB taskDb = new DBLayer.Service.TaskDB();
            // The user, the group and the admin flag reach the database layer together with the
            // task.
            return taskDb.DeleteDb(pwe, _task,userId,groupId, isAdmin);

        }
        
        
        public OCServiceReturnStatus AddNewDb(int taskId, LorriLia.Utils.ConfigureInfo session)
        {
            DBLayer.Service.TaskDB taskDb = new DBLayer.Service.TaskDB();
            // The task is added under the given task id and the session.
            return taskDb.AddNewDb(taskId, _task, session);
        }        
  
        

        /// <summary>
        /// <para>This Constructor uses LorriLia.Service.Task xml file.</para>
        /// <para>Deserializes in to an object graph of type Task.</para>
        /// </summary>
        /// <param name="xmlFile">This defines the absolute Xml file.</param>
        public Task(string xmlFile)
        {
            DBLayer.Service.TaskDB taskDb = new DBLayer.Service.TaskDB();
            // The XML file is read against the task schema.
            _task = taskDb.Populate(xmlFile,GetSchemaFilePath());
        }



        /// <summary>
        /// <para>Gets or sets the LorriLia.BusinessLayer.Service.OCTask of this LorriLia.Service.Task object.</para>
        /// </summary>
        public OCBService.OCTask OCTask
        {
            get { return _task; }
            set { _task = value;}
        }

        /// <summary>
        /// Resolves the schema as an application resource path, then maps it to a disk path for the
        /// XML reader.
        /// </summary>
        public string GetSchemaFilePath()
        {
            string xsdFile =  new Utils.OCResources().ResourceAppPath("service/OCServiceTask.xsd");
            return LorriLia.Utils.OCConvert.ToDiskAppPath(xsdFile);
        }

        /// <summary>
        /// <para>This method writes the serialized xml file of this LorriLia.Service.Task object.</para>
        /// </summary>
        /// <param name="fileName">This defines the absolute Xml file.</param>
        public void WriteXml(string fileName)
		{
            LorriLia.Utils.Service.SerializeXml(this,fileName);
		}


        /// <summary>
        /// <para>This method writes the serialized xml of this LorriLia.Service.Task object.</para>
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
