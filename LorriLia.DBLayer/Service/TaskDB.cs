/*
 * Moves a single task between the OCTask service object and the task tables. Populate reads either
 * a schema-validated XML file or one task from Desktop.TaskDB. AddNewDb inserts the task in its
 * own transaction, DeleteDb deletes it with one call outside any transaction, and UpdateDb
 * validates the sid and then runs delete, add or both by policy and command.
 */
using System;
using System.Text.RegularExpressions;
using System.Web;

using System.Xml.Serialization;
using System.Xml.Schema;

using LorriLia.Utils;
using LorriLia.BusinessLayer.Desktop.Tasks;
using LorriLia.DBLayer.Desktop;
using LorriLia.BusinessLayer.Service;
using BusinessConstants = LorriLia.BusinessLayer.BusinessConstants;

namespace LorriLia.DBLayer.Service
{
    public class TaskDB
    {
        /// <summary>
        /// AddNewDb and UpdateDb both reassign this field, while Populate and DeleteDb use locals
        /// of the same name instead.
        /// </summary>
        Desktop.TaskDB tdb;

		public OCTask Populate(string xmlFile, string schemaPath)
		{
			Object oct=new OCTask();
			XmlValidation xval=new XmlValidation();

			string result=xval.ValidateXml(xmlFile,schemaPath);

			if(result.Trim()!=String.Empty)
			{
				throw new OCException(ExceptionType.ValidateXML, result);
			}

            return (OCTask)LorriLia.Utils.Service.DeserializeXml(xmlFile, oct);
		}

        public OCTask Populate(int taskId, int userId, bool isAdmin)
        {
            OCTask oc = new OCTask(taskId);

            Desktop.TaskDB tdb = new Desktop.TaskDB();
            oc.TaskInfo = tdb.GetTaskInfo(taskId, userId, isAdmin, null);
            
            // Strips characters 0x00 through 0x09, tab included, from the description, while line
            // feeds and carriage returns stay.
            oc.TaskInfo.Description = Regex.Replace(oc.TaskInfo.Description, @"[\x00-\x09]", string.Empty);

            return oc;
        }

		public OCServiceReturnStatus AddNewDb(int taskId,OCTask oct,ConfigureInfo session)
		{                        
			int returnValue=Constants.NotAvailable;
			DateTime originalLocationLastModified=DateTime.MinValue;			
			tdb=new Desktop.TaskDB();

			// The transaction and the insert both use the field tdb set just above, so a
			// direct call works as well as one from UpdateDb.
			this.tdb.InitTransaction();
			
			try
			{			
				// A negative TaskId inserts nothing, yet the empty transaction still commits and
				// Success is returned.
				if(oct.TaskInfo.TaskId>=0)
				{                            
					// An InsertTask result of zero or less counts as failure, and
					// originalLocationLastModified goes in as DateTime.MinValue.
					returnValue=tdb.InsertTask(oct.TaskInfo,session,ref originalLocationLastModified,false);
        
					if(returnValue<=0)
					{
						this.tdb.Rollback();
						return OCServiceReturnStatus.Failure;
					}
				}

                this.tdb.Commit();
			}
			catch(Exception ex)
			{
				this.tdb.Rollback();				
				throw new OCException(ExceptionType.ServiceDB,ex);
			}
			finally
			{
				this.tdb.Close();
			}

			return OCServiceReturnStatus.Success;
		}

		public OCServiceReturnStatus DeleteDb(DBConstants.ProcessWhichEvent pwe,OCTask oct, int userId, int groupId, bool isAdmin)
		{
            Desktop.TaskDB tdb = new Desktop.TaskDB();

            // Any nonzero result from DeleteTask counts as failure.
            if (tdb.DeleteTask(oct.TaskInfo.TaskId, pwe, true, userId, groupId,isAdmin) != 0)
                return OCServiceReturnStatus.Failure;


            return OCServiceReturnStatus.Success;
		}

		public OCServiceReturnStatus UpdateDb(int taskId,DBConstants.ProcessWhichEvent pwe,OCTask oct,OCServiceImportPolicy policy,ConfigureInfo session)
		{
			// The sid is checked against the task's own id and the session's group.
			OCServiceReturnStatus res=General.ValidateSid(oct.TaskInfo.TaskId,oct,OCServiceType.Task,session.GroupId);

			if(res!=OCServiceReturnStatus.Success) return res;

			tdb=new Desktop.TaskDB();
			
			switch(policy)
			{
				case OCServiceImportPolicy.Overwrite:
					// The delete finishes before AddNewDb opens its transaction, so the two steps
					// are not one unit.
					res=DeleteDb(pwe,oct,session.UserId,session.GroupId,session.IsAdmin);
					if(res!=OCServiceReturnStatus.Success) return OCServiceReturnStatus.Failure;

					res=AddNewDb(taskId,oct,session);
					if(res!=OCServiceReturnStatus.Success) return OCServiceReturnStatus.Failure;

					break;
				case OCServiceImportPolicy.Update:
					switch(oct.Command)
					{
						case BusinessConstants.OCServiceCommand.Update:							           
							// Update re-enters with Overwrite, which validates again and then
							// deletes and re-inserts the task; other policies and commands leave
							// res as the validation Success.
							res=this.UpdateDb(taskId,pwe,oct,OCServiceImportPolicy.Overwrite,session);
							break;
						case BusinessConstants.OCServiceCommand.Add:
							
							res=AddNewDb(taskId,oct,session);
							if(res!=OCServiceReturnStatus.Success) return OCServiceReturnStatus.Failure;

							break;
						case BusinessConstants.OCServiceCommand.Delete:
							res=DeleteDb(pwe,oct,session.UserId,session.GroupId,session.IsAdmin);
							if(res!=OCServiceReturnStatus.Success) return OCServiceReturnStatus.Failure;

							break;					                    
					}

					break;					
			}

			return res;        
		}	
    }
}
