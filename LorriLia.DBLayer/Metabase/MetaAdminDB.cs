using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Web;
using System.Web.Caching;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.BusinessLayer.Metabase.Filter;
using LorriLia.Utils;

namespace LorriLia.DBLayer.Metabase
{
    using Service = LorriLia.Utils.Service;
    /// <summary>
    /// Administration of custom fields: attributes, list items, child items, sections and formulas.
    /// Several calls rebuild stored SQL around their changes.
    /// </summary>
    public class MetaAdminDB : LorriLiaDB
    {
        public MetaAdminDB(LorriLiaDB ma) : base(ma)
        { }
        public MetaAdminDB(string connectionString) : base(connectionString) { }
        public MetaAdminDB() : base(false) { }

        /// <summary>
        /// This method updates the ATTRIBUTE_META table for the attribute record with the specified values.
        /// It returns -1 in the event of success or 0 if some other attribute path is found with that name.
        /// </summary>
        /// <param name="me">Meta Entity type (as in account, contact, event ...)</param>
        /// <param name="externalId">ExternalAttributeId</param>
        /// <param name="attributeId">AttributeId</param>
        /// <param name="attributeName">New name for the attribute</param>
        /// <param name="editRoleId">New ediRoleId</param>
        /// <param name="viewRoleId">New viewRoleId</param>
        /// <param name="addRoleId">New addRoleId</param>
        /// <param name="sectionId">New sectionId</param>
        /// <param name="isPreferred">New isPreferred value</param>
        /// <param name="isRequired">New isRequired value</param>
        public int UpdateAttribute(MetaConstants.MetaEntity me, int externalId, int attributeId, string attributeName,
        int editRoleId, int viewRoleId, int addRoleId, int sectionId, bool isPreferred, bool isRequired, bool isNewRequired)
        {
            // This builds a command rather than a data adapter, because only output parameters are
            // read.
            this.SetSPCommand("UpdMetaAdminUpdateAttributeSP");
            this.AddParameter("@entityId", Convert.ToInt32(me));
            this.AddParameter("@externalId", externalId);
            this.AddParameter("@attributeId", attributeId);
            this.AddParameter("@editRoleId", editRoleId);
            this.AddParameter("@viewRoleId", viewRoleId);
            this.AddParameter("@addRoleId", addRoleId);
            this.AddParameter("@sectionId", sectionId);
            this.AddParameter("@isPreferred", isPreferred);
            this.AddParameter("@isRequired", isRequired);
            this.AddParameter("@isNewRequired", isNewRequired);
            // The name is passed with a size of 30, which limits attribute names to that length.
            this.AddParameter("@name", attributeName, 30);
            this.AddOutputParameter("@returnValue", SqlDbType.Int, 4);
            this.ExecuteNonQuery();
            return (int)this.GetParameterValue("@returnValue");
        }

        /// <summary>
        /// This method adds attribute to ATTRIBUTE_META and returns the value reported by the database.
        /// </summary>
        public int AddAttribute(MetaConstants.MetaEntity me, int externalId, MetaConstants.MetaType mt,
            int parentId, string attributeName, int editRoleId, int viewRoleId, int addRoleId, bool isPreferred, bool isRequired, bool isNewRequired, int sectionId)
        {
            // The SQL check runs before the insert and RefreshSqls runs after it, so the stored
            // SQL for this entity and externalId includes the new attribute.
            new MetaSqlDB(this).CheckMetaSqls(me, externalId);
            // Argument order differs from this method's own signature, since GetAttributeId takes
            // sectionId before the two required flags.
            int returnValue = GetAttributeId(me, externalId, mt, parentId, attributeName, editRoleId, viewRoleId, addRoleId,
                isPreferred, sectionId, isRequired, isNewRequired);
            new MetaSqlDB(this).RefreshSqls(me, externalId);
            return returnValue;
        }

        /// <summary>
        /// This method adds attribute to ATTRIBUTE_META together with its formula and returns the value reported by the database.
        /// </summary>
        public int AddAttribute(MetaConstants.MetaEntity me, int externalId, MetaConstants.MetaType mt,
            int parentId, string attributeName, int editRoleId, int viewRoleId, int addRoleId, bool isPreferred, int sectionId,
            bool isRequired, int formulaId, string argument1, int argument1Id, string argument2, int argument2Id)
        {
            // The attribute is created first so its new id can key the formula row.
            new MetaSqlDB(this).CheckMetaSqls(me, externalId);
            // isNewRequired is always false for attributes that carry a formula.
            int attrId = GetAttributeId(me, externalId, mt, parentId, attributeName, editRoleId, viewRoleId, addRoleId, isPreferred, sectionId, isRequired, false);

            this.SetSPCommand("InsMetaFormulaSP");
            this.AddParameter("@attributeId", attrId);
            this.AddParameter("@formulaId", formulaId);
            this.AddParameter("@argument1", argument1);
            this.AddParameter("@argument1Id", argument1Id);
            this.AddParameter("@argument2", argument2);
            this.AddParameter("@argument2Id", argument2Id);
            this.ExecuteNonQuery();

            // The refresh runs only after both the attribute and its formula exist.
            new MetaSqlDB(this).RefreshSqls(me, externalId);
            return attrId;
        }

        /// <summary>
        /// Inserts the attribute row and returns the output value from the procedure, which callers
        /// treat as the attribute id.
        /// </summary>
        protected int GetAttributeId(MetaConstants.MetaEntity me, int externalId, MetaConstants.MetaType mt,
            int parentId, string attributeName, int editRoleId, int viewRoleId, int addRoleId, bool isPreferred, int sectionId,
            bool isRequired, bool isNewRequired = false)
        {
            this.SetSPCommand("InsMetaAdminAttributeSP");
            this.AddParameter("@entityId", Convert.ToInt32(me));
            this.AddParameter("@externalId", externalId);
            this.AddParameter("@type", Convert.ToInt32(mt));
            this.AddParameter("@parentId", parentId);
            this.AddParameter("@name", attributeName, 30);
            // List and Question basic types are both stored as lists.
            this.AddParameter("@isList", MetaConstants.GetBasicType(mt) == MetaConstants.MetaBasicType.List || MetaConstants.GetBasicType(mt) == MetaConstants.MetaBasicType.Question);
            this.AddParameter("@editRoleId", editRoleId);
            this.AddParameter("@viewRoleId", viewRoleId);
            this.AddParameter("@addRoleId", addRoleId);
            this.AddParameter("@sectionId", sectionId);
            this.AddParameter("@isPreferred", isPreferred);
            this.AddParameter("@isRequired", isRequired);
            this.AddParameter("@isNewRequired", isNewRequired);
            this.AddOutputParameter("@returnValue", SqlDbType.Int, 4);
            this.ExecuteNonQuery();

            return (int)this.GetParameterValue("@returnValue");
        }

        /// <summary>
        /// Remove attribute from ATTRIBUTE_META. It returns
        /// -1 if successfully deleted else
        /// -2 if some other atttribute exists with the same parent
        /// </summary>
        public int RemoveAttribute(MetaConstants.MetaEntity me, bool isList, int externalId, int attributeId, int currentUserId)
        {
            // Only the check runs here; unlike AddAttribute, there is no refresh after the delete.
            new MetaSqlDB(this).CheckMetaSqls(me, externalId);
            int returnValue = -1;

            this.SetSPCommand("DelMetaAdminAttributeSP");
            this.AddParameter("@attributeId", attributeId);
            this.AddParameter("@isList", isList);
            this.AddOutputParameter("@returnValue", SqlDbType.Int, 4);
            this.ExecuteNonQuery();

            returnValue = (int)this.GetParameterValue("@returnValue");

            return returnValue;
        }

        /// <summary>
        /// For each report, it strips the attribute from both the filter XML and the report XML,
        /// and saves the report only when either one changed.
        /// </summary>
        private void FixReportForAttribute(MetaConstants.MetaEntity me, int externalId, int attributeId, int currentUserId)
        {
            new MetaSqlDB(this).CheckMetaSqls(me, externalId);
            bool isReportChanged = false;
            bool isFilterChanged = false;

            MF mf;
            Criteria repcr;
            int repId = -1;

            DataTable dt = new MetaFilterDB(this).GetReportList(me, externalId, currentUserId);
            foreach (DataRow dr in dt.Rows)
            {
                // The ref flags are overwritten on every row, so each row's decision rests only on
                // its own XML.
                mf = FixFilterXmlForAttribute((string)dr["filterXml"], attributeId, ref isFilterChanged);
                repcr = FixReportXmlForAttribute((string)dr["reportXml"], attributeId, ref isReportChanged);
                // A non-short-circuit OR is used, but both values are already computed, so the
                // result is the same as with ||.
                if (isFilterChanged | isReportChanged)
                {
                    repId = new MetaFilterDB(this).ModifyReport(me, externalId, (int)dr["reportId"], (string)dr["reportName"], mf, repcr,
                        (bool)dr["isPrivate"], (bool)dr["isOwner"], (string)dr["description"], currentUserId);
                }
            }
            return;
        }

        private Criteria FixReportXmlForAttribute(string strReport, int attributeId, ref bool isChanged)
        {
            Criteria cr = null;
            // The stored XML must deserialize to Criteria; a null result would throw on the next
            // line.
            cr = (Criteria)Service.DeserializeXmlString(strReport, typeof(Criteria));
            isChanged = cr.RemoveAttribute(attributeId);
            return cr;
        }

        /// <summary>
        /// Saves a filter back only when removing the attribute changed its XML.
        /// </summary>
        private void FixFilterForAttribute(MetaConstants.MetaEntity me, int externalId, int attributeId, int currentUserId)
        {
            bool isFilterChanged = false;
            MF mf;
            int filterId = -1;

            DataTable dt = new MetaFilterDB(this).GetFilterList(me, externalId, currentUserId);
            foreach (DataRow dr in dt.Rows)
            {
                mf = FixFilterXmlForAttribute((string)dr["filterXml"], attributeId, ref isFilterChanged);
                if (isFilterChanged)
                {
                    filterId = new MetaFilterDB(this).Modify(me, externalId, (int)dr["filterId"], (string)dr["filterName"], mf, (bool)dr["isPrivate"], (bool)dr["isOwner"], currentUserId);
                }
            }
            return;
        }

        /// <summary>
        /// Reports a change if the attribute was removed from the columns, from the conditions, or
        /// from both.
        /// </summary>
        private MF FixFilterXmlForAttribute(string strFilter, int attributeId, ref bool isChanged)
        {
            MF mf = null;
            mf = (MF)Service.DeserializeXmlString(strFilter, typeof(MF));
            isChanged = mf.RemoveAttribute(attributeId);
            // Uses | so the result of the first removal is kept when the second removes nothing.
            isChanged = isChanged | mf.RemoveFilterCondition(attributeId);
            return mf;
        }

        /// <summary>
        /// Links childItemId under parentitemId for the attribute and returns the procedure's
        /// output value.
        /// </summary>
        public int InsertChildItem(int attributeId, int parentitemId, int childItemId)
        {
            this.SetSPCommand("InsMetaAdminChildItemSP");
            this.AddParameter("@attributeId", attributeId);
            this.AddParameter("@parentItemId", parentitemId);
            this.AddParameter("@childItemId", childItemId);
            this.AddOutputParameter("@returnValue", SqlDbType.Int, 4);
            this.ExecuteNonQuery();
            return (int)this.GetParameterValue("@returnValue");
        }

        public void DeleteChildItems(int attributeId, int parentId)
        {
            this.SetSPCommand("DeleteMetaAdminChilditemsSP");
            this.AddParameter("@attributeId", attributeId);
            this.AddParameter("@parentId", parentId);
            this.ExecuteNonQuery();
            return;
        }

        public DataTable GetChildItems(int attributeId)
        {
            this.SetSPDataAdapter("GetMetaAdminChilditemsSP");
            this.AddParameter("@attributeId", attributeId);
            DataSet ds = this.Fill();
            // Only the first table of the result is returned.
            return ds.Tables[0];
        }

        /// <summary>
        /// colName and colValue are passed as plain parameters; how they are matched is decided
        /// inside the procedure.
        /// </summary>
        public void DeleteChildItemsInRelatedTable(int entityId, int groupId, string colName, string colValue)
        {
            this.SetSPCommand("DeleteChildItemInRelatedTableSP");
            this.AddParameter("@entityId", entityId);
            this.AddParameter("@groupId", groupId);
            this.AddParameter("@colName", colName);
            this.AddParameter("@colValue", colValue);
            this.ExecuteNonQuery();
        }

        /// <summary>
        /// This method adds a list item as list value for the attrbute. It returns -1, if it is already present, otherwise
        /// it returns the maximum list value for that attribute. It updates the table LIST_META
        /// </summary>
        /// <param name="attributeId">att attribute id for which the list value has to be added</param>
        /// <param name="listText">New List name</param>
        public int InsertListItem(int attributeId, string listText, string sortOrder)
        {
            this.SetSPCommand("InsMetaAdminListItemSP");
            this.AddParameter("@attributeId", attributeId);
            // The list text is passed with a size of 30, limiting list item length.
            this.AddParameter("@value", listText, 30);
            this.AddParameter("@sortOrder", sortOrder);
            this.AddOutputParameter("@returnValue", SqlDbType.Int, 4);
            this.ExecuteNonQuery();
            return (int)this.GetParameterValue("@returnValue");
        }

        /// <summary>
        /// This method updates a list value(text) for an attribute. It returns -1, if a list value with same text exists is
        /// present, maximum list value for that attribute, if it successfully renames, maximum list value for that attribute.
        /// It updates the table LIST_META
        /// </summary>
        /// <param name="attributeId">attribute id for which the list value has to be added</param>
        /// <param name="listValue">Existing list value</param>
        /// <param name="listText">New List name</param>
        public int UpdateListItem(int attributeId, int listValue, string listText)
        {
            this.SetSPCommand("UpdMetaAdminRenameListItemSP");
            this.AddParameter("@attributeId", attributeId);
            this.AddParameter("@listItemId", listValue);
            // Single quotes are doubled before sending, so the stored text depends on how the
            // procedure uses the value.
            this.AddParameter("@value", listText.Replace("'", "''"), 30);
            this.AddOutputParameter("@returnValue", SqlDbType.Int, 4);
            this.ExecuteNonQuery();
            return (int)this.GetParameterValue("@returnValue");
        }

        /// <summary>
        /// This method removes a list item as list value for the aattrbute. It returns -1, if the list item has any data records,
        /// otherwise returns 0. It updates the table LIST_META
        /// </summary>
        /// <param name="attributeId">att attribute id for which the list value has to be removed</param>
        /// <param name="listValue">List Id to be removed from the DB</param>
        public int RemoveListItem(MetaConstants.MetaEntity me, int externalId, int attributeId, bool isList, int listValue, int currentUserId, string sortOrder)
        {
            // Filters are updated only when the delete succeeded, meaning a return of 0, and the
            // attribute is a list.
            new MetaSqlDB(this).CheckMetaSqls(me, externalId);
            int returnValue = 0;
            this.SetSPCommand("DelMetaAdminListItemSP");
            this.AddParameter("@attributeId", attributeId);
            this.AddParameter("@listItemId", listValue);
            this.AddParameter("@sortOrder", sortOrder);
            this.AddOutputParameter("@returnValue", SqlDbType.Int, 4);
            this.ExecuteNonQuery();
            returnValue = (int)this.GetParameterValue("@returnValue");

            // Uses the non-short-circuit & on two booleans, which gives the same result as &&.
            if (returnValue == 0 & isList)
            {
                this.FixFilterForListItem(me, externalId, attributeId, listValue, currentUserId);
            }
            return returnValue;
        }
        /// <summary>
        /// This method updates default value of list item for Combobox(Multi-select becomboBox) type attributes. It returns -1, 
        /// if the list item has any data records or some other record has this property is required,otherwise returns 0. 
        /// It updates the table LIST_META
        /// </summary>
        /// <param name="attributeId">att attribute id for which the default list item is set</param>
        /// <param name="listItemId">list item to become the default</param>
        public int UpdateListItemDefault(int attributeId, int listItemId)
        {
            this.SetSPCommand("UpdMetaListItemDefaultSP");
            this.AddParameter("@attributeId", attributeId);
            this.AddParameter("@listId", listItemId);
            this.AddOutputParameter("@returnValue", SqlDbType.Int, 4);
            this.ExecuteNonQuery();
            return (int)this.GetParameterValue("@returnValue");
        }

        public void UpdateListItemSortOrder(int attributeId, string sortOrder)
        {
            this.SetSPCommand("UpdMetaListItemSortOrderSP");
            this.AddParameter("@attributeId", attributeId);
            this.AddParameter("@sortOrder", sortOrder);
            this.ExecuteNonQuery();
        }

        private void FixFilterForListItem(MetaConstants.MetaEntity me, int externalId, int attributeId, int listItemId, int currentUserId)
        {
            bool isChanged = false;
            MF mf;
            int filterId = -1;

            DataTable dt = new MetaFilterDB(this).GetFilterList(me, externalId, currentUserId);
            return;
        }

        /// <summary>
        /// Sets the ref flag when the list value was removed from the filter's conditions for that
        /// attribute.
        /// </summary>
        private MF FixFilterXmlForListItem(string strFilter, int listItemId, int attributeId, ref bool isChangeRequired)
        {
            MF mf = null;
            mf = (MF)Service.DeserializeXmlString(strFilter, typeof(MF));
            isChangeRequired = mf.RemoveConditionListValue(attributeId, listItemId);
            return mf;
        }

        public int MoveListItem(int attributeId, int listItemId, bool isUp)
        {
            this.SetSPCommand("UpdMetaListMoveItemSP");
            this.AddParameter("@attributeId", attributeId);
            this.AddParameter("@listId", listItemId);
            this.AddParameter("@isUp", isUp);
            this.AddOutputParameter("@returnValue", SqlDbType.Int, 4);
            this.ExecuteNonQuery();

            return (int)this.GetParameterValue("@returnValue");
        }

        public int SortListItem(int attributeId, bool isDescending)
        {
            this.SetSPCommand("UpdMetaListItemSortSP");
            this.AddParameter("@attributeId", attributeId);
            this.AddParameter("@isDescending", isDescending);
            this.AddOutputParameter("@returnValue", SqlDbType.Int, 4);
            this.ExecuteNonQuery();
            return (int)this.GetParameterValue("@returnValue");
        }

        /// <summary>
        /// This method will move the given Attribute sections up or down in the sequence by 10
        /// </summary>
        /// <param name="sectionId">For the sectionId</param>
        /// <param name="isUp">Direction to move</param>       
        public void MoveSection(int sectionId, bool isUp)
        {
            this.SetSPCommand("UpdMetaAdminSectionPositionSP");
            this.AddParameter("@sectionId", sectionId);
            this.AddParameter("@isUp", isUp);
            this.ExecuteNonQuery(); ;
        }

        /// <summary>
        /// This method will move the given Attribute up or down in the sequence by 10
        /// </summary>
        /// <param name="attributeId">For the attributeId</param>
        /// <param name="isUp">Direction to move</param>       
        public void MoveAttribute(int attributeId, bool isUp)
        {
            this.SetSPCommand("UpdMetaAdminAttributePositionSP");
            this.AddParameter("@attrId", attributeId);
            this.AddParameter("@isUp", isUp);
            this.ExecuteNonQuery(); ;
        }

        /// <summary>
        /// Always returns 1, whatever the procedure did. Each of the eight names is limited to 30
        /// characters.
        /// </summary>
        public int RenameSection(MetaConstants.MetaEntity me, int metaId,
    string section1, string section2, string section3, string section4,
    string section5, string section6, string section7, string section8)
        {
            this.SetSPCommand("UpdMetaRenameSectionSP");
            this.AddParameter("@entityId", (int)me);
            this.AddParameter("@metaId", metaId);
            this.AddParameter("@section1", section1, 30);
            this.AddParameter("@section2", section2, 30);
            this.AddParameter("@section3", section3, 30);
            this.AddParameter("@section4", section4, 30);
            this.AddParameter("@section5", section5, 30);
            this.AddParameter("@section6", section6, 30);
            this.AddParameter("@section7", section7, 30);
            this.AddParameter("@section8", section8, 30);
            this.ExecuteNonQuery();

            return 1;
        }

        /// <summary>
        /// Fills the eight section names from output parameters and always returns 1. A NULL output
        /// would fail the string cast.
        /// </summary>
        public int GetSectionNames(MetaConstants.MetaEntity me, int metaId,
            ref string section1, ref string section2, ref string section3, ref string section4,
            ref string section5, ref string section6, ref string section7, ref string section8)
        {
            this.SetSPCommand("GetMetaSectionNameSP");
            this.AddParameter("@entityId", (int)me);
            this.AddParameter("@metaId", metaId);
            this.AddOutputParameter("@section1", SqlDbType.NVarChar, 30);
            this.AddOutputParameter("@section2", SqlDbType.NVarChar, 30);
            this.AddOutputParameter("@section3", SqlDbType.NVarChar, 30);
            this.AddOutputParameter("@section4", SqlDbType.NVarChar, 30);
            this.AddOutputParameter("@section5", SqlDbType.NVarChar, 30);
            this.AddOutputParameter("@section6", SqlDbType.NVarChar, 30);
            this.AddOutputParameter("@section7", SqlDbType.NVarChar, 30);
            this.AddOutputParameter("@section8", SqlDbType.NVarChar, 30);
            this.ExecuteNonQuery();
            section1 = (string)this.GetParameterValue("@section1");
            section2 = (string)this.GetParameterValue("@section2");
            section3 = (string)this.GetParameterValue("@section3");
            section4 = (string)this.GetParameterValue("@section4");
            section5 = (string)this.GetParameterValue("@section5");
            section6 = (string)this.GetParameterValue("@section6");
            section7 = (string)this.GetParameterValue("@section7");
            section8 = (string)this.GetParameterValue("@section8");
            return 1;
        }

        public void MoveAcrossSections(int sourceAttributeId, int destinationAttributeId, int sectionId,
        int destinationindex)
        {
            this.SetSPCommand("UpdMetaAdminAttributePositionAcrossCategoriesSP");
            this.AddParameter("@sourceAttributeId", sourceAttributeId);
            this.AddParameter("@destinationAttributeId", destinationAttributeId);
            this.AddParameter("@sectionId", sectionId);
            this.AddParameter("@destinationindex", destinationindex);
            this.ExecuteNonQuery();
        }

        /// <summary>
        /// The method is used to rename the Attribute section name in ATTRIBUTE_SECTION_META 
        /// </summary>
        public void SectionRename(int sectionId, string sectionname)
        {
            this.SetSPCommand("UpdSectionRenameSP");
            this.AddParameter("@sectionId", sectionId);
            this.AddParameter("@sectionName", sectionname);
            this.ExecuteNonQuery();

        }
        /// <summary>
        /// The method is used to get the sectionId for the entity and Group if it is attribute is not associated with any section
        /// </summary>
        public int GetUdfSectionId(int entityId, int GroupId, ref int sectionId)
        {
            this.SetSPCommand("GetUdfSectionIdSP");
            this.AddParameter("@entityId", entityId);
            this.AddParameter("@GroupId", GroupId);

            this.AddOutputParameter("@sectionID", SqlDbType.Int, 4);
            this.ExecuteNonQuery();
            sectionId = (int)this.GetParameterValue("@sectionID");
            return sectionId;
        }

        public System.Data.DataSet GetFormulas()
        {
            this.SetSPDataAdapter("GetMetaFormulasSP");
            return this.Fill();
        }

        /// <summary>
        /// method updates formula metadata and also formula for all attributes using formula.
        /// </summary>
        public int UpdateMetaFormula(int attributeId, int formulaId, string argument1, int argument1Id, string argument2, int argument2Id)
        {
            this.SetSPCommand("UpdateMetaFormulaSP");
            this.AddParameter("@attributeId", attributeId);
            this.AddParameter("@formulaId", formulaId);
            this.AddParameter("@argument1", argument1);
            this.AddParameter("@argument1Id", argument1Id);
            this.AddParameter("@argument2", argument2);
            this.AddParameter("@argument2Id", argument2Id);
            this.AddOutputParameter("@returnValue", SqlDbType.Int, 4);
            this.ExecuteNonQuery();
            return (int)this.GetParameterValue("@returnValue");
        }

        public DataTable GetFormulaDescription()
        {
            this.SetSPDataAdapter("GetMetaFormulaDescriptionSP");
            DataSet ds = this.Fill();
            return ds.Tables[0];
        }

        /// <summary>
        /// Only the first table of the result is returned.
        /// </summary>
        public DataTable GetFormulaAndValues()
        {
            this.SetSPDataAdapter("GetFormulaSP");
            DataSet ds = this.Fill();
            return ds.Tables[0];
        }
    }

}
