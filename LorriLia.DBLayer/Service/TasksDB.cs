/*
 * Moves a group's and a user's parent-level tasks, as one OCTasks object, between XML, the task
 * tables and the service layer. Populate reads a validated XML file, or builds OCTasks from two
 * GetTasks queries on Desktop.TaskDB. AddNewDb and DeleteDb walk PrivateTasks and then GroupTasks
 * inside one transaction on the shared tdb field. They roll back everything on the first failure
 * and close tdb on every path. UpdateDb validates the sid and then runs delete, add or both by
 * import policy and command.
 */
using System;
using System.Web;

using System.Xml.Serialization;
using System.Xml.Schema;

using LorriLia.Utils;
using LorriLia.BusinessLayer.Service;
using LorriLia.DBLayer.Desktop;
using LorriLia.BusinessLayer.Desktop.Tasks;
using BusinessConstants = LorriLia.BusinessLayer.BusinessConstants;

namespace LorriLia.DBLayer.Service
{
    public class TasksDB
    {
        /// <summary>
        /// AddNewDb, DeleteDb and UpdateDb reassign this field, while Populate uses a local of the
        /// same name.
        /// </summary>
        Desktop.TaskDB tdb;

		public OCTasks Populate(string xmlFile, string schemaPath)
		{
			Object octs=new OCTasks();
			XmlValidation xval=new XmlValidation();

			string result=xval.ValidateXml(xmlFile,schemaPath);

			if(result.Trim()!=String.Empty)
			{
				throw new OCException(ExceptionType.ValidateXML, result);
			}

            return (OCTasks)LorriLia.Utils.Service.DeserializeXml(xmlFile, octs);
		}

        public OCTasks Populate(ConfigureInfo session)
        {
            Desktop.TaskDB tdb = new Desktop.TaskDB();

            // The group list is passed before the private list. Both queries ask for parent tasks
            // only and all object types, and their boolean flags differ only in the first and
            // fourth places.
            OCTasks octs = new OCTasks(session.GroupId,session.UserId,
                tdb.GetTasks(Task.TaskFilter.OnlyParentTask,
                GroupSelection.ItemsMySelfBelongToInCurrentGroupOnly, BusinessConstants.ObjectType.AllTypes,
                Constants.NotAvailable, true, false, true, true,Constants.NotAvailable, session),//Group tasks
                tdb.GetTasks(Task.TaskFilter.OnlyParentTask,
                GroupSelection.OnlyMyItems, BusinessConstants.ObjectType.AllTypes, Constants.NotAvailable,
                false, false, true, false, Constants.NotAvailable, session));//Private tasks

            return octs;
        }

		public OCServiceReturnStatus AddNewDb(OCTasks octs,ConfigureInfo session)
		{
			int returnValue=Constants.NotAvailable;

			tdb=new Desktop.TaskDB();
			// The transaction and the inserts both use the field tdb set just above, so a direct
			// call works as well as one from UpdateDb.
			this.tdb.InitTransaction();
			// This one variable is passed by ref to every InsertTask below, so whatever one insert
			// writes to it is what the next insert receives.
			DateTime originalLocationLastModified=DateTime.MinValue;

			try
			{
                // Private tasks go in before group tasks, and any failure rolls back the inserts
                // already made in this call. For example, a failure on the third group task undoes
                // all private tasks and the first two group tasks.
                foreach (OCTask oct in octs.PrivateTasks)
                {
                    returnValue = tdb.InsertTask(oct.TaskInfo, session, ref originalLocationLastModified, false);

                    if (returnValue <= 0)
                    {
                        this.tdb.Rollback();
                        return OCServiceReturnStatus.Failure;
                    }
                }

                foreach (OCTask oct in octs.GroupTasks)
                {
                    returnValue = tdb.InsertTask(oct.TaskInfo, session, ref originalLocationLastModified, false);

                    if (returnValue <= 0)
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

		public OCServiceReturnStatus DeleteDb(DBConstants.ProcessWhichEvent pwe, OCTasks octs, int userId, int groupId, bool isAdmin)
		{
            DBConstants.ReturnValue returnValue = DBConstants.ReturnValue.Success;

			tdb=new Desktop.TaskDB();
			this.tdb.InitTransaction();
			
			try
			{
                foreach (OCTask oct in octs.PrivateTasks)
                {
                    returnValue = tdb.DeleteTask(oct.TaskInfo.TaskId, pwe, true, userId, groupId, isAdmin);

                    // Only a negative result fails, so zero and positive DeleteTask results both
                    // let the loop continue.
                    if ((int)returnValue < 0)
                    {
                        this.tdb.Rollback();
                        return OCServiceReturnStatus.Failure;
                    }
                }

                foreach (OCTask oct in octs.GroupTasks)
                {
                    returnValue = tdb.DeleteTask(oct.TaskInfo.TaskId, pwe, true, userId, groupId, isAdmin);

                    if ((int)returnValue < 0)
                    {
                        this.tdb.Rollback();
                        return OCServiceReturnStatus.Failure;
                    }
                }
				
				this.tdb.Commit();
			}
			catch(Exception ex)
			{
				// An exception rolls back and is rethrown as a ServiceDB OCException, and finally
				// closes tdb on every path, early Failure returns included.
				this.tdb.Rollback();				
				throw new OCException(ExceptionType.ServiceDB,ex);
			}
			finally
			{
				this.tdb.Close();
			}
            
			return OCServiceReturnStatus.Success;
		}

		public OCServiceReturnStatus UpdateDb(DBConstants.ProcessWhichEvent pwe,OCTasks octs,OCServiceImportPolicy policy,ConfigureInfo session)
		{
			// Validation uses the session group id as both the id and the group, under the
			// TaskMetaData service type.
			OCServiceReturnStatus res=General.ValidateSid(session.GroupId,octs,OCServiceType.TaskMetaData,session.GroupId);

			if(res!=OCServiceReturnStatus.Success) return res;

			tdb=new Desktop.TaskDB();
			
			switch(policy)
			{
				case OCServiceImportPolicy.Overwrite:
					// DeleteDb commits its own transaction before AddNewDb starts another, so a
					// replace spans two units.
					res=DeleteDb(pwe,octs,session.UserId,session.GroupId,session.IsAdmin);
					if(res!=OCServiceReturnStatus.Success) return OCServiceReturnStatus.Failure;

					res=AddNewDb(octs,session);
					if(res!=OCServiceReturnStatus.Success) return OCServiceReturnStatus.Failure;

					break;
				case OCServiceImportPolicy.Update:
					switch(octs.Command)
					{
						case BusinessConstants.OCServiceCommand.Update:							           
							// Update re-enters with Overwrite, which validates again; policies or
							// commands not handled here return the validation Success without
							// touching the tables.
							res=this.UpdateDb(pwe,octs,OCServiceImportPolicy.Overwrite,session);
							break;
						case BusinessConstants.OCServiceCommand.Add:
							
							res=AddNewDb(octs,session);
							if(res!=OCServiceReturnStatus.Success) return OCServiceReturnStatus.Failure;

							break;
						case BusinessConstants.OCServiceCommand.Delete:
							res=DeleteDb(pwe,octs,session.UserId,session.GroupId,session.IsAdmin);
							if(res!=OCServiceReturnStatus.Success) return OCServiceReturnStatus.Failure;

							break;					
					}

					break;					
			}

			return res;        
		}	
    }
}
