/*
 * Reads and writes dock records through stored procedures, and lists dock definitions from XML
 * config files on disk. Each database method first names a procedure with SetSPDataAdapter for
 * reads or SetSPCommand for writes, then adds its parameters, then runs Fill or ExecuteNonQuery.
 * That order matters because AddParameter works on whatever procedure the base class set last. The
 * read methods and UpdateDockPosition wrap failures in OCException, while the other write methods
 * let exceptions pass up unchanged. The two config methods never touch the database and read the
 * file again on every call.
 */
using LorriLia.BusinessLayer.Framework.Dock;
using LorriLia.Utils;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace LorriLia.DBLayer.Framework
{
    public class DockDB : LorriLiaDB
    {
        public DockDB(string connectionString)
            : base(connectionString)
        {
        }

        public DockDB()
            : base(false)
        {
        }

        /// <summary>
        /// Returns null when the procedure yields no rows; only the first row is used.
        /// </summary>
        public DockInfo GetDockById(int dockId)
        {
            try
            {
                SetSPDataAdapter("GetDockInfoSP");
                AddParameter("@dockId", dockId);
                DataSet ds = Fill();
                if (!DBUtils.IsDataSetEmpty(ds))
                {
                    return new DockInfo(ds.Tables[0].Rows[0]);
                }
                return null;
            }
            catch (Exception ex)
            {
                // Any failure is wrapped with the original kept as the inner exception, including
                // one thrown while DockInfo is built from the row.
                throw new OCException("Error Getting dock", ex);
            }
        }

        public List<DockInfo> GetAllDocks(int orgId,
                                           int userId,
                                           int applicationId,
                                           bool isAdmin)
        {
            // The list is created before the query runs, so a result with no rows gives an empty
            // list rather than null, unlike GetDockById.
            List<DockInfo> listOfDocks = new List<DockInfo>();
            try
            {
                SetSPDataAdapter("GetDockAllSP");
                AddParameter("@orgId", orgId);
                AddParameter("@userId", userId);
                AddParameter("@applicationId", applicationId);
                AddParameter("@isAdmin", isAdmin);
                DataSet ds = Fill();

                // This needs at least one result table; if there is none, the indexer throws, and
                // the catch below wraps that error.
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    var dockInfo = new DockInfo(dr);
                    listOfDocks.Add(dockInfo);
                }
                return listOfDocks;
            }
            catch (Exception ex)
            {
                throw new OCException("Error Getting all docks", ex);
            }

        }

        public int InsertDock(DockInfo dockProperty,
                               int orgId,
                               int createdUserId)
        {
            // There is no try block here, so database errors reach the caller unwrapped.
            SetSPCommand("InsDockSP");
            AddParameter("@orgId", orgId);
            // The same createdUserId value is sent as both @userId and @createdUserId.
            AddParameter("@userId", createdUserId);
            AddParameter("@createdUserId", createdUserId);
            AddParameter("@isAdminOnly", dockProperty.IsAdminOnly);
            AddParameter("@title", dockProperty.Title);
            AddParameter("@helpText", dockProperty.HelpText);
            AddParameter("@dockZoneId", dockProperty.DockZoneId);
            AddParameter("@isCollapsed", dockProperty.IsCollapsed);
            AddParameter("@userControlUrl", dockProperty.UserControlUrl);
            // A null EditControlUrl or DockJson is sent as an empty string, while Title, HelpText
            // and Category are passed exactly as given.
            AddParameter("@editControlUrl", string.IsNullOrEmpty(dockProperty.EditControlUrl) ? string.Empty : dockProperty.EditControlUrl);
            AddParameter("@dockJson", string.IsNullOrEmpty(dockProperty.DockJson) ? string.Empty : dockProperty.DockJson);
            AddParameter("@category", dockProperty.Category);
            AddParameter("@applicationId", dockProperty.ApplicationId);
            // The output parameter must be registered before ExecuteNonQuery runs, so that its
            // value can be read back afterwards.
            AddOutputParameter("@dockId", SqlDbType.Int, 4);
            ExecuteNonQuery();
            // The cast assumes the procedure always sets @dockId; a DBNull output value would
            // throw InvalidCastException.
            int outputId = (int)GetParameterValue("@dockId");

            return outputId;
        }

        public void DeleteAdminDocks(int orgId,
                                         int userId)
        {
            // This deletes by organisation and user, like DeleteAllDocks, but runs a different
            // procedure.
            SetSPCommand("DelDockAllAdminSP");
            AddParameter("@orgId", orgId);
            AddParameter("@userId", userId);
            ExecuteNonQuery();
        }

        public void DeleteDock(int dockId)
        {
            SetSPCommand("DelDockSP");
            AddParameter("@dockId", dockId);
            ExecuteNonQuery();
        }


        public void DeleteAllDocks(int orgId,
                             int userId)
        {
            SetSPCommand("DelAllDocksSP");
            AddParameter("@orgId", orgId);
            AddParameter("@userId", userId);
            ExecuteNonQuery();
        }

        /// <summary>
        /// DeleteAllDocksByGroup
        /// </summary>
        public void DeleteAllDocksByGroup(int orgId)
        {
            // Only the organisation id is passed, so no user narrows this delete.
            SetSPCommand("DelAllDocksByGroupSP");
            AddParameter("@orgId", orgId);
            ExecuteNonQuery();
        }

        private string SetDockTagValue(int id)
        {
            // The id is formatted into a tag, so 42 gives "dock_42".
            return string.Format("dock_{0}", id);
        }

        public void MoveDock(int srcDockId,
                             int destIndex,
                             string destDockZoneId)
        {
            // The zone is passed as a string id, and destIndex is the target position inside that
            // zone.
            SetSPCommand("MoveDockSP");
            AddParameter("@srcDockId", srcDockId);
            AddParameter("@destIndex", destIndex);
            AddParameter("@destDockZoneId", destDockZoneId);
            ExecuteNonQuery();
        }

        /// <summary>
        /// Each tuple is (dock id, zone id, index). All updates share one transaction, so if any
        /// one fails, none of them are kept, and the connection is closed either way.
        /// </summary>
        public void UpdateDockPosition(List<Tuple<int, string, int>> dragInfos)
        {
            // ReadUncommitted lets these position writes read rows that other sessions have
            // changed but not yet committed.
            InitTransaction(IsolationLevel.ReadUncommitted);
            try
            {
                // An empty list runs no updates but still commits and closes.
                foreach (var t in dragInfos)
                {
                    // The procedure is set again on every pass, so each tuple's parameters are
                    // added to a fresh call.
                    SetSPCommand("UpdateDockPositionSP");
                    AddParameter("@dockId", t.Item1);
                    AddParameter("@dockZoneId", t.Item2);
                    AddParameter("@index", t.Item3);
                    ExecuteNonQuery();
                }
                Commit();
            }
            catch (Exception ex)
            {
                // Rollback runs before the rethrow, and the failure is wrapped with
                // ExceptionType.DbException instead of a message.
                Rollback();
                throw new OCException(ExceptionType.DbException, ex);
            }
            finally
            {
                // Close runs on both success and failure, so the connection is not left open by
                // this method.
                Close();
            }
        }

        public void UpdateDock(int dockId,
                               bool isCollapse
                               )
        {
            // This overload changes only the collapsed flag and leaves the other dock fields as
            // they are.
            SetSPCommand("UpdDockCollapseSP");
            AddParameter("@dockId", dockId);
            AddParameter("@isCollapsed", isCollapse);
            ExecuteNonQuery();
        }

        public void UpdateDock(int dockId,
                               int modifyUserId,
                               string title,
                               string helpText,
                               string dockZoneId,
                               string dockJson)
        {
            SetSPCommand("UpdDockInfoSP");
            AddParameter("@dockId", dockId);
            // This parameter name has no '@' prefix, unlike the others.
            AddParameter("modifyUserId", modifyUserId);
            AddParameter("@title", title);
            AddParameter("@helpText", helpText);
            AddParameter("@dockZoneId", dockZoneId);
            // Unlike InsertDock, a null dockJson is passed through without being turned into an
            // empty string.
            AddParameter("@dockJson", dockJson);
            ExecuteNonQuery();
        }

        public List<DockConfigInfo> GetDocksFromConfig(string xmlConfigPath)
        {
            var ds = new DataSet();
            // The file is read from disk on every call; it must contain a table named "dock", or
            // the indexer returns null and the loop throws.
            ds.ReadXml(new OCResources().ResourceDiskPath(xmlConfigPath));
            List<DockConfigInfo> docksList = new List<DockConfigInfo>();
            foreach (DataRow dr in ds.Tables["dock"].Rows)
            {
                DockConfigInfo dockInfo = new DockConfigInfo(dr);
                docksList.Add(dockInfo);
            }
            return docksList;
        }

        /// <summary>
        /// The default empty category means no filtering. A null category would throw at the Length
        /// check below.
        /// </summary>
        public List<string> GetFilteredDocksFromConfig(string xmlConfigFile, string category = "")
        {
            var ds = new DataSet();
            ds.ReadXml(new OCResources().ResourceDiskPath(xmlConfigFile));

            // Categories come from the first table in the file, with duplicates removed and
            // sorted. A row with a null category would make the Contains filter below throw.
            List<string> categories = ds.Tables[0].AsEnumerable()
                                  .Select(r => r.Field<string>("category"))
                                  .Distinct()
                                  .OrderBy(x => x)
                                  .ToList();
            // When category is empty, every distinct category from the file is returned, already
            // sorted.
            if (category.Length > 0)
            {
                // This is a case-sensitive substring match, so "Sales" also matches "Sales
                // Reports".
                categories = categories.Where(x => x.Contains(category)).ToList();
            }
            return categories;
        }
    }
}
