/*
 * Adapts the shared repository base to notebooks, forwarding each operation to the Notebook class
 * with the FromRestApi option. Unlike the other repositories, its list query takes no filter from
 * the request. Delete's bool result is mapped to an OCServiceReturnStatus, and the blank schema
 * for incoming data is read from Notebook.GetXmlSchema.
 */
using LorriLia.BusinessLayer.Metabase;
using LorriLia.Service.Rest.Model.Xsd.Notebook;
using LorriLia.Service.Web;
using LorriLia.Utils;
using System.Collections.Generic;
using System.Data;
using System.IO;

namespace LorriLia.Service.Rest.Repository
{
public class NotebookRepository : Repository_Old<NewDataSetNotebook>
{
    public NotebookRepository(string userId, string groupId) : base(userId, groupId) {
        // Set once the base constructor has finished; both constructors assign the same value.
        metaEntity = MetaConstants.MetaEntity.Notebook;
    }

    public NotebookRepository(string userId, string groupId, object item) : base(userId, groupId, item) {
        metaEntity = MetaConstants.MetaEntity.Notebook;
    }

    protected override DataSet GetDataSetAll(ConfigureInfo configureInfo, Dictionary<string, string> queryParameters) {
        // No query parameter shapes this list: all three filter arguments are empty strings, so
        // every request yields the same query.
        return Notebook.GetDataSet(string.Empty, string.Empty, string.Empty, configureInfo, MetaEntityOptionEnum.FromRestApi);
    }

    protected override DataSet GetDataByKey(ConfigureInfo configureInfo, string serialId) {
        return Notebook.GetDataByKey(serialId, configureInfo, MetaEntityOptionEnum.FromRestApi);
    }

    protected override DataSet Insert(ConfigureInfo configureInfo, DataSet inputDataSet) {
        return Notebook.Insert(inputDataSet, configureInfo, MetaEntityOptionEnum.FromRestApi);
    }

    protected override DataSet Update(ConfigureInfo configureInfo, DataSet inputDataSet) {
        return Notebook.Update(inputDataSet, configureInfo, MetaEntityOptionEnum.FromRestApi);
    }

    protected override OCServiceReturnStatus Delete(ConfigureInfo configureInfo, string serialId) {
        // true becomes SUCCESS, false becomes FAILURE.
        return Notebook.Delete(serialId, configureInfo, MetaEntityOptionEnum.FromRestApi) ? OCServiceReturnStatus.SUCCESS : OCServiceReturnStatus.FAILURE;
    }

    protected override DataSet GetDataSetFromMetaEntity(MetaConstants.MetaEntity metaEntity) {
        var ds = new DataSet();
        // Notebook.GetXmlSchema supplies the schema regardless of the entity argument, and the
        // resulting DataSet has structure but no rows.
        TextReader tr = new StringReader(Notebook.GetXmlSchema());
        ds.ReadXmlSchema(tr);
        tr.Close();
        return ds;
    }
}
}
