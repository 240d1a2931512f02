/*
 * Adapts the shared repository base to notes, forwarding reads, inserts, updates and deletes to
 * the Note class with the FromRestApi option. Listing combines three optional query filters: a
 * notebook serial id converted to a numeric id, a parent type, and a parent serial id. Delete's
 * bool becomes SUCCESS or FAILURE. The empty input schema is read from Note.GetXmlSchema.
 */
using LorriLia.BusinessLayer.Metabase;
using LorriLia.Service.Rest.Model.Xsd.Note;
using LorriLia.Service.Web;
using LorriLia.Utils;
using System.Collections.Generic;
using System.Data;
using System.IO;

namespace LorriLia.Service.Rest.Repository
{
public class NoteRepository : Repository_Old<NewDataSetNote>
{
    public NoteRepository(string userId, string groupId) : base(userId, groupId) {
        metaEntity = MetaConstants.MetaEntity.Note;
    }

    public NoteRepository(string userId, string groupId, object item) : base(userId, groupId, item) {
        metaEntity = MetaConstants.MetaEntity.Note;
    }

    protected override DataSet GetDataSetAll(ConfigureInfo configureInfo, Dictionary<string, string> queryParameters) {
        // With no notebookSid in the query, Constants.NotAvailable is passed on as the notebook
        // id.
        int notebookId = Constants.NotAvailable;
        if (queryParameters.TryGetValue("notebookSid", out string notebookSidValue)) {
            // The serial id from the query is turned into a numeric primary id before being used
            // as the notebook filter.
            notebookId = LorriLia.Utils.Service.PrimaryId(notebookSidValue, false);
        }
        var parentTypeTryGetValueSuccess = queryParameters.TryGetValue("parentType", out string parentTypeString);
        // Case-insensitive parse. Text that names no OCServiceType member, or an empty value,
        // throws ArgumentException. An absent key becomes NotDefined.
        OCServiceType parentType = parentTypeTryGetValueSuccess ? (OCServiceType)System.Enum.Parse(typeof(OCServiceType), parentTypeString, true) : OCServiceType.NotDefined;
        var parentSid = GetSearchFilter(queryParameters, "parentSid", "ParentSid:");
        // Note.GetDataSet takes the parent type as its underlying int, hence the cast.
        return Note.GetDataSet(notebookId, (int)parentType, string.Empty, parentSid, string.Empty, configureInfo, MetaEntityOptionEnum.FromRestApi);
    }

    protected override DataSet GetDataByKey(ConfigureInfo configureInfo, string serialId) {
        return Note.GetDataByKey(-1, serialId, configureInfo, MetaEntityOptionEnum.FromRestApi);
    }

    protected override DataSet Insert(ConfigureInfo configureInfo, DataSet inputDataSet) {
        return Note.Insert(inputDataSet, configureInfo, MetaEntityOptionEnum.FromRestApi);
    }

    protected override DataSet Update(ConfigureInfo configureInfo, DataSet inputDataSet) {
        return Note.Update(inputDataSet, configureInfo, MetaEntityOptionEnum.FromRestApi);
    }

    protected override OCServiceReturnStatus Delete(ConfigureInfo configureInfo, string serialId) {
        return Note.Delete(serialId, configureInfo, MetaEntityOptionEnum.FromRestApi) ? OCServiceReturnStatus.SUCCESS : OCServiceReturnStatus.FAILURE;
    }

    protected override DataSet GetDataSetFromMetaEntity(MetaConstants.MetaEntity metaEntity) {
        var ds = new DataSet();
        // The schema is taken from Note.GetXmlSchema whatever the argument, and yields tables with
        // no rows.
        TextReader tr = new StringReader(Note.GetXmlSchema());
        ds.ReadXmlSchema(tr);
        tr.Close();
        return ds;
    }
}
}
