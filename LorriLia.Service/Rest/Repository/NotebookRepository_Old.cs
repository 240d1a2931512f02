/*
 * Adapts the legacy DataSet-based repository to notebooks by forwarding each operation to the
 * Notebook web class with the REST-API option. The base class drives the flow; this class supplies
 * only the data calls and the notebook XML schema that shapes the input DataSet.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;

using LorriLia.Service.Rest.Model.Xsd.Notebook;
using MetaEntity = LorriLia.BusinessLayer.Metabase.MetaConstants.MetaEntity;
using LorriLia.Service.Web;
using LorriLia.Utils;


namespace LorriLia.Service.Rest.Repository
{
    public class NotebookRepository_Old : Repository_Old<NewDataSetNotebook>
    {
        public NotebookRepository_Old(string userId, string groupId)
            : base(userId, groupId) {
            metaEntity = MetaEntity.Notebook;
        }

        public NotebookRepository_Old(string userId, string groupId, Object item)
            : base(userId, groupId, item) {
            metaEntity = MetaEntity.Notebook;
        }

        protected override DataSet GetDataSetAll(ConfigureInfo configureInfo, Dictionary<string, string> queryParameters) {
            // Query parameters play no part here: every notebook is requested with empty filter
            // strings, and the base class does the paging.
            return Notebook.GetDataSet(string.Empty, string.Empty, string.Empty, configureInfo, MetaEntityOptionEnum.FromRestApi);
        }

        /// <summary>
        /// Supplies the single-record lookup behind the base Get, keyed by the serial id exactly as
        /// received.
        /// </summary>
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
            return Notebook.Delete(serialId, configureInfo, MetaEntityOptionEnum.FromRestApi) ? OCServiceReturnStatus.OK : OCServiceReturnStatus.Invalid;
        }

        protected override DataSet GetDataSetFromMetaEntity(MetaEntity metaEntity) {
            DataSet ds = new DataSet();
            // The empty DataSet is shaped by the notebook XML schema, not by the metaEntity
            // argument.
            TextReader xmlSchemaReader = new StringReader(Notebook.GetXmlSchema());
            ds.ReadXmlSchema(xmlSchemaReader);
            xmlSchemaReader.Close();
            return ds;
        }
    }
}
