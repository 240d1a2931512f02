namespace LorriLia.DBLayer.Security
{
    /// <summary>Stored procedures that RolesDB calls.</summary>
    internal static class StoredProcedures
    {
        public const string UPD_ROLE_ACCESS = "UpdRoleAccessSP";
        public const string UPD_ROLE_NAME = "UpdRoleNameSP";
        public const string INS_ROLE_NAME = "InsRoleNameSP";
        public const string INS_ROLES_USERS = "InsRolesUsersSP";
        public const string INS_ROLES_APPLICATION_BLOCK = "InsRolesApplicationBlockSP";
        public const string GET_ROLE_USERS = "GetRoleUsersSP";
        public const string GET_ROLE_ACCESS = "GetRoleAccessSP";
        public const string GET_ROLES_INFO = "GetRolesInfoSP";
        public const string GET_ROLES_ALL = "GetRolesAllSP";
        public const string GET_ROLES_BLOCKED_APPLICATIONS = "GetRolesBlockedApplicationsSP";
        public const string GET_ROLES_APPLICATION_BLOCK = "GetRolesApplicationBlockSP";
        public const string GET_ROLES_APPLICATION_ALL_BLOCKED = "GetRolesApplicationAllBlockedSP";
        public const string DEL_ROLES_USERS = "DelRolesUsersSP";
        public const string DEL_ROLES_APPLICATION_BLOCK = "DelRolesApplicationBlockSP";
        public const string DEL_ROLE = "DelRoleSP";
    }

    /// <summary>
    /// Parameter names of those procedures, which are also the column names of their results
    /// (SqlClient adds the leading @ when it sends a parameter).
    /// </summary>
    internal static class ArgumentNames
    {
        public const string GROUP_ID = "groupId";
        public const string ROLE_ID = "roleId";
        public const string USER_ID = "userId";
        public const string APPLICATION_ID = "applicationId";
        public const string ROLE_MATRIX = "roleMatrix";
        public const string ACCESS_MATRIX = "accessMatrix";
        public const string ROLE_NAME = "roleName";
        public const string ROLE_DESCRIPTION = "roleDescription";
        public const string RETURN_VALUE = "returnValue";
    }

    /// <summary>Result columns RolesDB reads.</summary>
    internal static class DbConstants
    {
        public const string UserFieldUserId = "userId";
        public const string UserFieldFirstNm = "firstName";
        public const string UserFieldLastNm = "lastName";
        public const string UserFieldEmailAddress = "emailAddress";
        public const string RoleFieldRoleId = "roleId";
        public const string RoleApplicationBlockFieldApplicationId = "applicationId";
        public const string ApplicationFieldApplicationId = "applicationId";
    }
}
