/*
 * Adapts the shared repository base to tasks by forwarding every operation to Web.Task with the
 * FromRestApi option. The list query can be narrowed by parentType and parentSid from the query
 * parameters. Delete's bool becomes SUCCESS or FAILURE, and the blank schema comes from
 * Web.Task.GetXmlSchema. The class names Web.Task in full, which keeps it apart from
 * System.Threading.Tasks.Task.
 */
using LorriLia.BusinessLayer.Metabase;
using LorriLia.Service.Rest.Model.Xsd.Task;
using LorriLia.Service.Web;
using LorriLia.Utils;
using System.Collections.Generic;
using System.Data;
using System.IO;

namespace LorriLia.Service.Rest.Repository
{
public class TaskRepository : Repository_Old<NewDataSetTask>
{
    public TaskRepository(string userId, string groupId) : base(userId, groupId) {
        // Assigned after the base constructor runs, identically in both constructors.
        metaEntity = MetaConstants.MetaEntity.Task;
    }

    public TaskRepository(string userId, string groupId, object item) : base(userId, groupId, item) {
        metaEntity = MetaConstants.MetaEntity.Task;
    }

    protected override DataSet GetDataSetAll(ConfigureInfo configureInfo, Dictionary<string, string> queryParameters) {
        var parentTypeTryGetValueSuccess = queryParameters.TryGetValue("parentType", out string parentTypeString);
        // Enum.Parse ignores case and also accepts numeric strings. Anything else, or an empty
        // value, throws ArgumentException and aborts the list request. A missing key gives
        // NotDefined.
        OCServiceType parentType = parentTypeTryGetValueSuccess ? (OCServiceType)System.Enum.Parse(typeof(OCServiceType), parentTypeString, true) : OCServiceType.NotDefined;
        // parentSid is read with the "ParentSid:" prefix argument, and the result is passed as the
        // parent serial filter.
        var parentSid = GetSearchFilter(queryParameters, "parentSid", "ParentSid:");
        return Web.Task.GetDataSet(parentType, string.Empty, parentSid, string.Empty, configureInfo, MetaEntityOptionEnum.FromRestApi);
    }

    protected override DataSet GetDataByKey(ConfigureInfo configureInfo, string serialId) {
        return Web.Task.GetDataByKey(-1, serialId, configureInfo, MetaEntityOptionEnum.FromRestApi);
    }

    protected override DataSet Insert(ConfigureInfo configureInfo, DataSet inputDataSet) {
        return Web.Task.Insert(inputDataSet, configureInfo, MetaEntityOptionEnum.FromRestApi);
    }

    protected override DataSet Update(ConfigureInfo configureInfo, DataSet inputDataSet) {
        return Web.Task.Update(inputDataSet, configureInfo, MetaEntityOptionEnum.FromRestApi);
    }

    protected override OCServiceReturnStatus Delete(ConfigureInfo configureInfo, string serialId) {
        // A true result from Web.Task.Delete maps to SUCCESS, anything else to FAILURE.
        return Web.Task.Delete(serialId, configureInfo, MetaEntityOptionEnum.FromRestApi) ? OCServiceReturnStatus.SUCCESS : OCServiceReturnStatus.FAILURE;
    }

    protected override DataSet GetDataSetFromMetaEntity(MetaConstants.MetaEntity metaEntity) {
        var ds = new DataSet();
        // The schema comes from Web.Task.GetXmlSchema whatever entity is passed. Reading it gives
        // tables and columns with no rows.
        TextReader tr = new StringReader(Web.Task.GetXmlSchema());
        ds.ReadXmlSchema(tr);
        tr.Close();
        return ds;
    }
}
}
