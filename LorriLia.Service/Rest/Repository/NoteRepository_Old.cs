/*
 * Adapts the legacy DataSet-based repository to notes by forwarding each operation to Web.Note
 * with the REST-API option. Reads build their filters from query parameters. Writes pass on the
 * DataSet that the base class fills from the entity, and that DataSet's shape comes from the XML
 * schema Web.Note supplies.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;

using LorriLia.Service.Rest.Model.Xsd.Notebook;
using LorriLia.Service.Rest.Model.Xsd.Note;
using MetaEntity = LorriLia.BusinessLayer.Metabase.MetaConstants.MetaEntity;
using LorriLia.Service.Web;
using LorriLia.Utils;

namespace LorriLia.Service.Rest.Repository
{
    public class NoteRepository_Old : Repository_Old<NewDataSetNote>
    {
        public NoteRepository_Old(string userId, string groupId)
            : base(userId, groupId) {
            // metaEntity is fixed to Note so that the base class passes it to
            // GetDataSetFromMetaEntity.
            metaEntity = MetaEntity.Note;
        }
        public NoteRepository_Old(string userId, string groupId, object item)
            : base(userId, groupId, item) {
            metaEntity = MetaEntity.Note;
        }

        protected override DataSet GetDataSetAll(ConfigureInfo configureInfo, Dictionary<string, string> queryParameters) {
            string notebookSid;
            var notebookID = Constants.NotAvailable;

            // notebookSid is optional: without it the notebook id stays Constants.NotAvailable,
            // and otherwise it is converted with Utils.Service.PrimaryId.
            if (queryParameters.TryGetValue("notebookSid", out notebookSid))
            {
                notebookID = Utils.Service.PrimaryId(notebookSid, false);
            }

            string parentType;
            // parentType is matched to an OCServiceType name while ignoring case. A name that
            // matches nothing makes Enum.Parse throw, and a missing parameter means
            // OCServiceType.Invalid.
            OCServiceType parentTypeEnum = queryParameters.TryGetValue("parentType", out parentType) ? (OCServiceType)Enum.Parse(typeof(OCServiceType), parentType, true) : OCServiceType.Invalid;

            // The filter is the raw parentSid value, or an empty string when that parameter is
            // absent.
            var sFilter = GetSearchFilter(queryParameters, "parentSid", "ParentSid:");

            return Web.Note.GetDataSet(notebookID, (int)parentTypeEnum, string.Empty, sFilter, string.Empty, configureInfo, MetaEntityOptionEnum.FromRestApi);
        }

        protected override DataSet Insert(ConfigureInfo configureInfo, DataSet inputDataSet) {
            return Web.Note.Insert(inputDataSet, configureInfo, MetaEntityOptionEnum.FromRestApi);
        }

        protected override DataSet Update(ConfigureInfo configureInfo, DataSet inputDataSet) {
            return Web.Note.Update(inputDataSet, configureInfo, MetaEntityOptionEnum.FromRestApi);
        }

        protected override OCServiceReturnStatus Delete(ConfigureInfo configureInfo, string serialId) {
            return Web.Note.Delete(serialId, configureInfo, MetaEntityOptionEnum.FromRestApi) ? OCServiceReturnStatus.OK : OCServiceReturnStatus.Invalid;
        }

        /// <summary>
        /// The metaEntity argument plays no part here. The empty DataSet gets its tables and
        /// columns from the note XML schema, so the base class can copy the entity into a matching
        /// row.
        /// </summary>
        protected override DataSet GetDataSetFromMetaEntity(MetaEntity metaEntity) {
            DataSet ds = new DataSet();
            TextReader xmlSchemaReader = new StringReader(Web.Note.GetXmlSchema());
            ds.ReadXmlSchema(xmlSchemaReader);
            xmlSchemaReader.Close();
            return ds;
        }
    }
}
