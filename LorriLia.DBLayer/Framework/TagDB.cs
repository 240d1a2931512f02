/*
 * Reads and writes tags, tag groups and tag-to-object links through stored procedures on the
 * LorriLiaDB base. Each call sets up a procedure with SetSPDataAdapter or SetSPCommand, adds its
 * parameters, then runs Fill, ExecuteNonQuery or ExecuteScalar. Tag query results are mapped row
 * by row into TagInfo objects by LoadTagFromTable. UpdateAllTagObjects reads an object's current
 * tags, then deletes and inserts links inside one transaction that is committed after all changes
 * and rolled back on any error.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using LorriLia.Utils;
using System.Collections.Generic;
using LorriLia.BusinessLayer;
using LorriLia.BusinessLayer.Framework;
using System.Linq;

namespace LorriLia.DBLayer.Framework
{
    /// <summary>
    /// LorriLia.DBLayer.Framework.TagDB class.
    /// </summary>
    public class TagDB : LorriLiaDB
    {
        /// <summary>
        /// Gets the tags for object.
        /// </summary>
        /// <param name="objectType">Object Type.</param>
        /// <param name="objectId">Object Id.</param>
        /// <returns>list of tags</returns>
        public List<TagInfo> GetTagsForObject(BusinessConstants.ObjectType objectType, int objectId)
        {
            List<TagInfo> ti = new List<TagInfo>();
            // Returns the tags linked to one object; the object type enum is passed as its integer
            // value.
            SetSPDataAdapter("GetTagForObjectSP");
            AddParameter("@objectTypeId", ((int) objectType));
            AddParameter("@objectId", objectId);
            DataSet ds = Fill();
            // Only the first result table is mapped; an empty table gives an empty list.
            return LoadTagFromTable(ds.Tables[0]);
        }

        public List<TagInfo> GetTagsForOrganization(int orgId, int tagGroupId)
        {
            List<TagInfo> ti = new List<TagInfo>();
            // Tags of an organisation within one tag group, mapped the same way.
            SetSPDataAdapter("GetTagForOrganizationSP");
            AddParameter("@orgId", orgId);
            AddParameter("@tagGroupId", tagGroupId);
            DataSet ds = Fill();
            return LoadTagFromTable(ds.Tables[0]);
        }

        public TagInfo GetTagsById(int tagId)
        {
            SetSPDataAdapter("GetTagByIdSP");
            AddParameter("@tagId", tagId);
            DataSet ds = Fill();
            // Returns null when the procedure yields no table or no rows; otherwise the first
            // mapped tag, with any further rows ignored.
            return (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0) ? LoadTagFromTable(ds.Tables[0])[0] : null;

        }

        public DataTable GetTagGroups(int orgId)
        {
            DataTable tgTable = null;
            SetSPDataAdapter("GetTagGroupSP");
            AddParameter("@orgId", orgId);
            DataSet ds = Fill();
            // The group table is returned as the procedure gives it, without mapping to objects.
            tgTable = ds.Tables[0];
            return tgTable;
        }

        public int UpdateTag(int orgId, int tagGroupId, int tagId, string tagName, string tagDescription)
        {
            SetSPCommand("UpdTagSP");
            AddParameter("@orgId", orgId);
            AddParameter("@tagGroupId", tagGroupId);
            AddParameter("@tagId", tagId);
            AddParameter("@tagName", tagName);
            AddParameter("@tagDescription", tagDescription);
            // The procedure's status comes back in the @retVal output parameter, read only after
            // the call has run.
            AddOutputParameter("@retVal", SqlDbType.Int, 4);

            ExecuteNonQuery();
            return (int)GetParameterValue("@retVal");
        }

        public void DeleteTagObjects(BusinessConstants.ObjectType objectType, List<int> objectId, int tagId, int modifiedByUserId, int groupId)
        {
            string strObjectIds = string.Empty;
            // Ids are joined into one comma list: [4, 9] becomes "4,9," and the trailing comma is
            // trimmed before it is sent as the single @objectId string. An empty list sends an
            // empty string.
            foreach (int objId in objectId)
            {
                strObjectIds += string.Format("{0},", objId.ToString());
            }

            // Removes the tag from every listed object in one procedure call.
            SetSPCommand("DelAllTagObjectSP");
            AddParameter("@objectTypeId", ((int)objectType));
            AddParameter("@objectId", strObjectIds.TrimEnd(',').Trim());
            AddParameter("@tagId", tagId);
            AddParameter("@modifiedByUserId", modifiedByUserId);
            AddParameter("@groupId", groupId);
            ExecuteNonQuery();
        }

        public void InsertTagObject(int tagId, BusinessConstants.ObjectType objectType, int objectId, int modifiedByUserId)
        {
            SetSPCommand("InsTagObjectSP");
            AddParameter("@objectTypeId", ((int)objectType));
            AddParameter("@objectId", objectId);
            AddParameter("@tagId", tagId);
            AddParameter("@modifiedByUserId", modifiedByUserId);
            ExecuteNonQuery();
        }

        public void UpdateAllTagObjects(List<int> tagIds, BusinessConstants.ObjectType objectType, int objectId, int userId, int groupId)
        {
            // The read, deletes and inserts below all run inside this transaction. Any failure
            // rolls everything back and is rethrown as a DatabaseException, and Close runs in
            // every case.
            InitTransaction(IsolationLevel.ReadCommitted);
            try
            {
                var currentTags = GetTagsForObject(objectType, objectId);
                // Set difference: with current [1,2,3] and requested [2,4], removeIds is [1,3] and
                // addIds is [4]. Tags in both lists are left untouched, and Except also drops
                // duplicates in tagIds.
                var currentIds = currentTags.Select(x => x.TagId).ToList();
                var removeIds = currentIds.Except(tagIds).ToList();
                var addIds = tagIds.Except(currentIds).ToList();

                if (removeIds.Any())
                {
                    // Each removal is a separate procedure call with a one-element object list.
                    foreach (var removeId in removeIds)
                    {
                        DeleteTagObjects(objectType, new List<int> { objectId }, removeId, userId, groupId);
                    }
                }
                if (addIds.Any())
                {
                    foreach (var addId in addIds)
                    {
                        // Inserts run after all deletes.
                        InsertTagObject(addId, objectType, objectId, userId);
                    }
                }

                Commit();
            }
            catch (Exception e)
            {
                Rollback();
                throw new OCException(ExceptionType.DatabaseException, e);
            }
            finally
            {
                Close();

            }
        }

        /// <summary>
        /// Maps each row to a TagInfo. The columns tagGroupId, tagId, groupName, tagName,
        /// tagDescription and objectTagged must all be present, and a DBNull in any of them throws
        /// on conversion or cast.
        /// </summary>
        private List<TagInfo> LoadTagFromTable(DataTable dt)
        {

            List<TagInfo> tis = new List<TagInfo>();
            foreach (DataRow dr in dt.Rows)
            {
                TagInfo ti = new TagInfo();

                ti.TagGroupId = Convert.ToInt32(dr["tagGroupId"]);
                ti.TagId = Convert.ToInt32(dr["tagId"]);
                ti.TagGroupName = (string)dr["groupName"];
                ti.TagName = (string)dr["tagName"];
                ti.TagDescription = (string)dr["tagDescription"];
                ti.ObjectTagged = (Convert.ToInt32(dr["objectTagged"]));
                tis.Add(ti);

            }

            return tis;
        }

        public void DeleteTagById(int tagId)
        {
            SetSPCommand("DelTagByIdSP");
            AddParameter("@tagId", tagId);
            ExecuteNonQuery();
        }

        public void DeleteTagGroup(int orgId, int tagGroupId)
        {
            SetSPCommand("DelTagGroupSP");
            AddParameter("@orgId", orgId);
            AddParameter("@tagGroupId", tagGroupId);
            ExecuteNonQuery();
        }

        public int UpdateTagGroupName(int orgId, int tagGroupId, string tagGroupName)
        {
            SetSPCommand("UpdTagGroupNameSP");
            AddParameter("@orgId", orgId);
            AddParameter("@tagGroupId", tagGroupId);
            // The group name is sent with a declared size of 255, and the status set by the
            // procedure is returned from @retVal.
            AddParameter("@tagGroupName", tagGroupName, 255);
            AddOutputParameter("@retVal", SqlDbType.Int, 4);
            ExecuteNonQuery();
            return (int)GetParameterValue("@retVal");

        }

        public int InsertTagGroup(int orgId, string tagGroupName)
        {
            SetSPCommand("InsTagGroupSP");
            AddParameter("@orgId", orgId);
            AddParameter("@name", tagGroupName, 255);
            // The scalar result must be a non-null int, or the cast throws.
            return ((int)ExecuteScalar());

        }

        public void UpdateTagGroupId(List<int> ids, int tagGroupId)
        {
            // An empty list skips the database call entirely.
            if (ids.Count == 0) return;
            StringBuilder sb = new StringBuilder();
            // Builds "3,7,12" from [3,7,12], with commas only between ids; the parameter size is
            // the exact string length.
            foreach (int id in ids)
            {
                if (sb.Length > 0)
                {
                    sb.Append(",");
                }
                sb.Append(id);
            }
            SetSPCommand("UpdTagGroupIdSP");
            AddParameter("@tagGroupId", tagGroupId);
            AddParameter("@tagIds", sb.ToString(), sb.Length);
            ExecuteNonQuery();
        }

        public DataSet GetTagForBulkOptions(int orgId)
        {
            List<TagInfo> ti = new List<TagInfo>();
            // Returns the procedure's whole DataSet, unmapped.
            SetSPDataAdapter("GetTagForBulkOptionsSP");
            AddParameter("@orgId", orgId);
            return Fill();

        }

        public void DeleteTagObject(BusinessConstants.ObjectType objectType, int objectId, int tagId)
        {
            // Removes a single tag-object link, unlike DeleteTagObjects, which takes an id list
            // and user and group details.
            SetSPCommand("DelTagObjectSP");
            AddParameter("@objectTypeId", ((int)objectType));
            AddParameter("@tagId", tagId);
            AddParameter("@objectId", objectId);
            ExecuteNonQuery();
        }

        public List<TagInfo> GetTagsForObjectType(BusinessConstants.ObjectType objectType, int groupId)
        {
            List<TagInfo> ti = new List<TagInfo>();
            // Tags returned for an object type within a group, mapped through LoadTagFromTable.
            SetSPDataAdapter("GetTagForObjectTypeSP");
            AddParameter("@objectTypeId", ((int)objectType));
            AddParameter("@groupId", groupId);
            DataSet ds = Fill();
            return LoadTagFromTable(ds.Tables[0]);
        }
    }
}
