/*
 * Adapts the shared repository base to events by routing every operation through the Event class
 * with the FromRestApi option. The list query can be narrowed by a parent type and a parent serial
 * id taken from the query parameters. Delete's bool result is turned into an
 * OCServiceReturnStatus. The blank schema comes from Event.GetXmlSchema.
 */
using LorriLia.BusinessLayer.Metabase;
using LorriLia.Service.Rest.Model.Xsd.Event;
using LorriLia.Service.Web;
using LorriLia.Utils;
using System.Collections.Generic;
using System.Data;
using System.IO;

namespace LorriLia.Service.Rest.Repository
{
public class EventRepository : Repository_Old<NewDataSetEvent>
{
    public EventRepository(string userId, string groupId) : base(userId, groupId) {
        // Set after base construction, and it applies to both constructors alike.
        metaEntity = MetaConstants.MetaEntity.ActivityEvent;
    }

    public EventRepository(string userId, string groupId, object item) : base(userId, groupId, item) {
        metaEntity = MetaConstants.MetaEntity.ActivityEvent;
    }

    protected override DataSet GetDataSetAll(ConfigureInfo configureInfo, Dictionary<string, string> queryParameters) {
        var parentTypeTryGetValueSuccess = queryParameters.TryGetValue("parentType", out string parentTypeString);
        // Enum.Parse with ignoreCase true accepts a member name in any letter case or a numeric
        // string. It throws ArgumentException for any other text, including an empty value, so a
        // bad parentType makes the list request fail. A missing key falls back to NotDefined.
        OCServiceType parentType = parentTypeTryGetValueSuccess ? (OCServiceType)System.Enum.Parse(typeof(OCServiceType), parentTypeString, true) : OCServiceType.NotDefined;
        var parentSid = GetSearchFilter(queryParameters, "parentSid", "ParentSid:");
        return Event.GetDataSet(parentType, string.Empty, parentSid, string.Empty, configureInfo, MetaEntityOptionEnum.FromRestApi);
    }

    protected override DataSet GetDataByKey(ConfigureInfo configureInfo, string serialId) {
        return Event.GetDataByKey(-1, serialId, configureInfo, MetaEntityOptionEnum.FromRestApi);
    }

    protected override DataSet Insert(ConfigureInfo configureInfo, DataSet inputDataSet) {
        return Event.Insert(inputDataSet, configureInfo, MetaEntityOptionEnum.FromRestApi);
    }

    protected override DataSet Update(ConfigureInfo configureInfo, DataSet inputDataSet) {
        return Event.Update(inputDataSet, configureInfo, MetaEntityOptionEnum.FromRestApi);
    }

    protected override OCServiceReturnStatus Delete(ConfigureInfo configureInfo, string serialId) {
        // true maps to SUCCESS and false to FAILURE.
        return Event.Delete(serialId, configureInfo, MetaEntityOptionEnum.FromRestApi) ? OCServiceReturnStatus.SUCCESS : OCServiceReturnStatus.FAILURE;
    }

    protected override DataSet GetDataSetFromMetaEntity(MetaConstants.MetaEntity metaEntity) {
        var ds = new DataSet();
        // The schema comes from Event.GetXmlSchema whatever entity is passed. ReadXmlSchema then
        // gives a DataSet with tables and columns but no rows.
        TextReader tr = new StringReader(Event.GetXmlSchema());
        ds.ReadXmlSchema(tr);
        tr.Close();
        return ds;
    }
}
}
