/*
 * Adapts the shared repository base to contacts by sending each read, insert, update and delete to
 * MetaEntity. Each call carries the Contact entity code chosen in the constructor and the
 * FromRestApi option. The list query is narrowed only by the "filter" query value. The empty
 * schema used for incoming data comes from MetaEntity's XML schema for that entity.
 */
using LorriLia.BusinessLayer.Metabase;
using LorriLia.Service.Rest.Model.Xsd.Contact;
using LorriLia.Service.Web;
using LorriLia.Utils;
using System.Collections.Generic;
using System.Data;
using System.IO;

namespace LorriLia.Service.Rest.Repository
{
public class ContactRepository : Repository_Old<NewDataSetContact>
{
    public ContactRepository(string userId, string groupId) : base(userId, groupId) {
        // Set after the base constructor has run, so the base cannot see this value while it is
        // constructing.
        metaEntity = MetaConstants.MetaEntity.Contact;
    }

    public ContactRepository(string userId, string groupId, object item) : base(userId, groupId, item) {
        metaEntity = MetaConstants.MetaEntity.Contact;
    }

    protected override DataSet GetDataSetAll(ConfigureInfo configureInfo, Dictionary<string, string> queryParameters) {
        // Only the "filter" key is consulted, with "Search:" as the prefix argument; its result
        // becomes the search argument below.
        var search = GetSearchFilter(queryParameters, "filter", "Search:");
        return MetaEntity.GetDataSet(configureInfo, metaEntity, string.Empty, search, string.Empty, MetaEntityOptionEnum.FromRestApi);
    }

    protected override DataSet GetDataByKey(ConfigureInfo configureInfo, string serialId) {
        return MetaEntity.GetDataByKey(configureInfo, metaEntity, serialId, MetaEntityOptionEnum.FromRestApi);
    }

    protected override DataSet Insert(ConfigureInfo configureInfo, DataSet inputDataSet) {
        return MetaEntity.Insert(configureInfo, metaEntity, inputDataSet, MetaEntityOptionEnum.FromRestApi);
    }

    protected override DataSet Update(ConfigureInfo configureInfo, DataSet inputDataSet) {
        return MetaEntity.Update(configureInfo, metaEntity, inputDataSet, MetaEntityOptionEnum.FromRestApi);
    }

    /// <summary>
    /// MetaEntity.Delete already returns an OCServiceReturnStatus, so the other repositories'
    /// bool-to-status mapping is not needed here.
    /// </summary>
    protected override OCServiceReturnStatus Delete(ConfigureInfo configureInfo, string serialId) {
        return MetaEntity.Delete(configureInfo, metaEntity, serialId, MetaEntityOptionEnum.FromRestApi);
    }

    protected override DataSet GetDataSetFromMetaEntity(MetaConstants.MetaEntity metaEntity) {
        var ds = new DataSet();
        // Here the parameter shadows the metaEntity field, so the schema follows whatever entity
        // the caller passes in.
        TextReader tr = new StringReader(MetaEntity.GetXmlSchema(metaEntity));
        ds.ReadXmlSchema(tr);
        tr.Close();
        return ds;
    }
}
}
