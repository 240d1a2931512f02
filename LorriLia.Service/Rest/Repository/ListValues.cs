/*
 * Builds the name and value entries for one dropdown list, chosen by list type in the constructor
 * and kept in ListModel. Task type and status entries come from the group's own tables, user
 * entries from the group's internal users, and account and project entries from the client and
 * project rows this user may see. Values are numeric ids as text for task lists and priorities,
 * and encrypted serials for users, accounts and projects. Callers read ListModel after
 * construction; nothing refills it.
 */
using LorriLia.BusinessLayer.Account;
using LorriLia.BusinessLayer.Desktop.Tasks;
using LorriLia.DBLayer.Account;
using LorriLia.DBLayer.Desktop;
using LorriLia.DBLayer.Projects;
using LorriLia.Utils;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;

namespace LorriLia.Service.Rest.Repository
{
    public class ListValues
    {
        /// <summary>
        /// Get-only and starts empty, so its entries come only from the Create method the
        /// constructor runs.
        /// </summary>
        public List<Model.Json.List> ListModel { get; } = new List<Model.Json.List>();

        /// <summary>
        /// Each list is filled once at construction; unsupported types throw. Most lists begin with
        /// a blank default entry whose value is "-1", while user lists use "".
        /// </summary>
        public ListValues(OcListType listType, ConfigureInfo configureInfo, int accountId = -1)
        {
            // Each case fills ListModel once. Any type without a case, including OcListType.None,
            // falls to default and throws.
            switch (listType)
            {
                case OcListType.TaskPriority:
                    CreateTaskPriority();
                    break;
                case OcListType.TaskStatus:
                    CreateTaskStatus(configureInfo);
                    break;
                case OcListType.TaskType:
                    CreateTaskType(configureInfo);
                    break;
                case OcListType.UserName:
                    CreateUserList(configureInfo, false);
                    break;
                case OcListType.UserNameAndEmail:
                    CreateUserList(configureInfo, true);
                    break;
                case OcListType.Account:
                    CreateAccountList(configureInfo);
                    break;
                case OcListType.Project:
                    // Projects are always listed per account, so the account id is required.
                    if (accountId == -1)
                    {
                        throw new Exception("accountId is required");
                    }
                    CreateProjectList(configureInfo, accountId);
                    break;
                default:
                    throw new Exception("Not Implemented Yet!");
            }
        }

        /// <summary>
        /// isNameWithEmail changes only the display text (FullNameWithEmail or FullName); the
        /// values are the same either way.
        /// </summary>
        private void CreateUserList(ConfigureInfo configureInfo, bool isNameWithEmail)
        {
            // Only InternalUser entries of the current group are read, ordered by first name.
            var _oUserInfoList = new UserDB().GetUsersByGroup(SortByName.ByUserFirstName, configureInfo.GroupId, UserType.InternalUser);
            // User values are encrypted user serials, not raw ids.
            foreach (UserInfo _oUserInfo in _oUserInfoList)
            {
                // Users are appended in query order. The blank entry is inserted at index 0
                // afterwards, so it still ends up first, and a group with no users yields just
                // that entry.
                ListModel.Add(new Model.Json.List
                {
                    Name = isNameWithEmail ? _oUserInfo.FullNameWithEmail : _oUserInfo.FullName,
                    Value = Util.EncryptSerial(OCServiceType.user, _oUserInfo.UserId)
                    ,
                    IsDefault = false
                });
            }

            // add empty as first name.
            ListModel.Insert(0, new Model.Json.List
            {
                Name = "",
                Value = "",
                IsDefault = true
            });
        }

        /// <summary>
        /// Task types are read per group, so names and ids can differ between groups.
        /// </summary>
        private void CreateTaskType(ConfigureInfo configureInfo)
        {
            List<TaskType> _taskType = new TaskDB().GetTaskTypeValues(configureInfo.GroupId);

            // The blank entry is marked default, and a stored type flagged IsDefault is marked
            // too, so the list can carry more than one default.
            ListModel.Add(new Model.Json.List()
            {
                Name = "",
                Value = "-1",
                IsDefault = true
            });

            foreach (TaskType taskType in _taskType)
            {
                // The value is the numeric id as text; for example, id 7 gives "7".
                ListModel.Add(new Model.Json.List()
                {
                    Name = taskType.Value,
                    Value = taskType.Id.ToString(),
                    IsDefault = taskType.IsDefault
                });
            }
        }

        /// <summary>
        /// Works like CreateTaskType but reads the group's status values.
        /// </summary>
        private void CreateTaskStatus(ConfigureInfo configureInfo)
        {
            List<StatusType> _taskStatus = new TaskDB().GetTaskStatusValues(configureInfo.GroupId);

            ListModel.Add(new Model.Json.List()
            {
                Name = "",
                Value = "-1",
                IsDefault = true

            });

            foreach (StatusType statusType in _taskStatus)
            {
                ListModel.Add(new Model.Json.List()
                {
                    Name = statusType.Value,
                    Value = statusType.Id.ToString(),
                    IsDefault = statusType.IsDefault
                });
            }
        }

        /// <summary>
        /// Takes no configuration, because every entry is fixed in code.
        /// </summary>
        private void CreateTaskPriority()
        {
            ListModel.Add(new Model.Json.List()
            {
                Name = "",
                Value = "-1",
                IsDefault = true

            });
            // Priority values 1 to 4 are fixed codes, not read from the database.
            ListModel.Add(new Model.Json.List()
            {
                Name = "High",
                Value = "1",
                IsDefault = false
            });
            ListModel.Add(new Model.Json.List()
            {
                Name = "Medium",
                Value = "2",
                IsDefault = false
            });
            ListModel.Add(new Model.Json.List()
            {
                Name = "Low",
                Value = "3",
                IsDefault = false
            });
            ListModel.Add(new Model.Json.List()
            {
                Name = "Other",
                Value = "4",
                IsDefault = false
            });
        }

        private void CreateProjectList(ConfigureInfo configureInfo, int accountId)
        {
            // Reads the whole restricted client and project set for this group and user, then
            // filters it in memory.
            DataSet _dsAllProjects = new ProjectDB().GetClientAndProjectRestrictedList(configureInfo.GroupId, configureInfo.UserId);
            // Keeps only rows of this account that have a project; the list is limited to projects
            // this user may see.
            DataRow[] _rows = _dsAllProjects.Tables[0].Select(string.Format("accountId = '{0}' AND projectId is not null", accountId));


            ListModel.Add(new Model.Json.List()
            {
                Name = "",
                Value = "-1",
                IsDefault = true

            });

            // With no matching rows, only the blank entry remains.
            foreach (DataRow _row in _rows)
            {
                // Each value is an encrypted Project serial of projectId, so callers send serials
                // back, not raw ids.
                ListModel.Add(new Model.Json.List()
                {
                    Name = _row["projectName"].ToString(),
                    Value = Util.EncryptSerial(OCServiceType.Project, Convert.ToInt32(_row["projectId"])),
                    IsDefault = false
                });
            }
        }

        private void CreateAccountList(ConfigureInfo configureInfo)
        {
            // Uses the same restricted set as CreateProjectList, so only accounts that appear in
            // rows this user may see are listed.
            DataSet _dsAllProjects = new ProjectDB().GetClientAndProjectRestrictedList(configureInfo.GroupId, configureInfo.UserId);
            // Rows are made distinct on the id and name pair, so one id stored with two different
            // names gives two entries.
            string[] _uniqueColumns = { "accountId", "accountName" };
            // The source rows are per project, so distinct account id and name pairs remove
            // repeated accounts.
            DataTable _dsUniqueAccount = _dsAllProjects.Tables[0].DefaultView.ToTable(true, _uniqueColumns);

            ListModel.Add(new Model.Json.List()
            {
                Name = "",
                Value = "-1",
                IsDefault = true

            });

            foreach (DataRow _row in _dsUniqueAccount.Rows)
            {
                // Convert.ToInt32 throws on a null accountId; that failure reaches the caller as a
                // 400 response.
                ListModel.Add(new Model.Json.List()
                {
                    Name = _row["accountName"].ToString(),
                    Value = Util.EncryptSerial(OCServiceType.Project, Convert.ToInt32(_row["accountId"])),
                    IsDefault = false
                });
            }
        }
    }
}
