namespace LorriLia.DBLayer.Service
{
    /// <summary>Columns of the metabase results (GetMetaBaseSP, GetMetaListsSP, GetMetaKeys) that ContactsDB reads.</summary>
    internal static class SqldbConstants
    {
        public const string TBL_METABASE_FIELD_ID = "id";
        public const string TBL_METABASE_FIELD_TYPE = "type";
        public const string TBL_METABASE_FIELD_NAME = "name";
        public const string TBL_METABASE_FIELD_ISREQUIRED = "isRequired";
        public const string TBL_METABASE_FIELD_ISFIXED = "isFixed";
        public const string TBL_METABASE_FIELD_ISREADONLY = "isReadOnly";
        public const string TBL_METABASE_FIELD_COLNAME = "columnName";
        public const string TBL_METALIST_FIELD_ID = "id";
        public const string TBL_METALIST_FIELD_VALUE = "value";
        public const string TBL_METALIST_FIELD_ISDEFAULT = "isDefault";
        public const string TBL_DESKTOP_FIELD_ID = "id";
    }
}
