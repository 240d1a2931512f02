/*
 * Reads and writes department records through stored procedures, following one sequence per call:
 * name the procedure, bind its parameters, then fill a data set or execute. GetDepartmentList
 * turns each returned row into a DepartmentInfo. Insert and update hand back the integer the
 * procedure writes to its @id output parameter, while delete returns nothing.
 */
using System.Collections.Generic;
using System.Data;
using LorriLia.BusinessLayer.Account;
using LorriLia.Utils;
using Constants = LorriLia.Utils.Constants;

namespace LorriLia.DBLayer.Account
{
    public class DepartmentDb : LorriLiaDB
    {
        public DepartmentDb(bool isSync) : base(isSync)
        {
        }

        public DepartmentDb(string connectionString) : base(connectionString)
        {
        }

        /// <summary>
        /// Equivalent to DepartmentDb(false).
        /// </summary>
        public DepartmentDb() : base(false)
        {
        }

        public List<DepartmentInfo> GetDepartmentList(int groupId)
        {
            SetSPDataAdapter("GetDepartmentListSP");
            AddParameter("@groupId", groupId);
            var ds = Fill();

            var departmentList = new List<DepartmentInfo>();

            // This assumes the procedure always returns a table; if none comes back, this throws.
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                // A database null in DepartmentId or GroupId becomes Constants.NotAvailable, text
                // columns become empty strings and IsActive becomes false, so callers never
                // receive DBNull values.
                departmentList.Add(new DepartmentInfo
                {
                    DepartmentId = dr["DepartmentId"].ReplaceDBNull(Constants.NotAvailable),
                    DepartmentName = dr["DepartmentName"].ReplaceDBNull(string.Empty),
                    DepartmentCode = dr["DepartmentCode"].ReplaceDBNull(string.Empty),
                    Notes = dr["Notes"].ReplaceDBNull(string.Empty),
                    IsActive = dr["IsActive"].ReplaceDBNull(false),
                    GroupId = dr["GroupId"].ReplaceDBNull(Constants.NotAvailable)
                });
            }

            return departmentList;
        }

        public int InsertDepartmentInfo(DepartmentInfo departmentInfo)
        {
            SetSPCommand("InsDepartmentSP");
            AddParameter("@Name", departmentInfo.DepartmentName);
            AddParameter("@Code", departmentInfo.DepartmentCode);
            AddParameter("@notes", departmentInfo.Notes);
            AddParameter("@IsActive", departmentInfo.IsActive);
            AddParameter("@groupId", departmentInfo.GroupId);
            // The @id output is read only after ExecuteNonQuery runs, and the cast to int requires
            // the procedure to have set it to an integer.
            AddOutputParameter("@id", SqlDbType.Int);
            ExecuteNonQuery();
            return (int)GetParameterValue("@id");
        }

        public int UpdateDepartmentInfo(DepartmentInfo departmentInfo)
        {
            // Unlike the insert, this binds @departmentId to pick the row and sends no @groupId,
            // so an update cannot move a department to another group.
            SetSPCommand("UpdDepartmentSP");
            AddParameter("@Name", departmentInfo.DepartmentName);
            AddParameter("@Code", departmentInfo.DepartmentCode);
            AddParameter("@notes", departmentInfo.Notes);
            AddParameter("@IsActive", departmentInfo.IsActive);
            AddParameter("@departmentId", departmentInfo.DepartmentId);
            // The returned id comes from the procedure's output parameter.
            AddOutputParameter("@id", SqlDbType.Int);
            ExecuteNonQuery();
            return (int)GetParameterValue("@id");
        }

        public void DeleteDepartmentInfo(int departmentId)
        {
            // Only the department id is sent, and nothing is read back, so a missing id is not
            // reported here.
            SetSPCommand("DelDepartmentSP");
            AddParameter("@departmentId", departmentId);
            ExecuteNonQuery();
        }
    }
}
