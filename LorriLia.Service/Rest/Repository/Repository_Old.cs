/*
 * Base for legacy REST repositories that move entities through DataSets. Each public operation
 * (Add, Get, GetAll, Update, Remove) calls a protected virtual hook that subclasses override to
 * reach the web layer. Writes copy the entity into a DataSet shaped by GetDataSetFromMetaEntity,
 * send it, and then copy sid and timestamps from the result row back onto the entity by
 * reflection. Failures become HttpResponseException: a SoapException gives 400, a not-found or
 * empty read gives 404 or 204, and anything else gives 500.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Net;
using System.Net.Http;
using System.Reflection;
using System.Web.Http;

using LorriLia.Service.Rest.Repository.Core;
using LorriLia.Service.Web;
using MetaEntity = LorriLia.BusinessLayer.Metabase.MetaConstants.MetaEntity;
using LorriLia.Utils;
using LorriLia.DBLayer;
using LorriLia.DBLayer.Framework;

namespace LorriLia.Service.Rest.Repository
{
    public class Repository_Old<TEntity> : IRepository_Old<TEntity> where TEntity : class
    {
        /// <summary>
        /// Loaded once in the constructor from the user and org ids, and handed to every hook call.
        /// </summary>
        private readonly ConfigureInfo configureInfo = default(ConfigureInfo);
        private readonly int orgId;
        private readonly int userId;

        /// <summary>
        /// Holds the entities most recently converted by Get or GetAll.
        /// </summary>
        private List<TEntity> entityList;
        /// <summary>
        /// Subclasses set this in their constructors, and it is passed to GetDataSetFromMetaEntity
        /// when write input is built.
        /// </summary>
        protected MetaEntity metaEntity = MetaEntity.Unknown;


        public Repository_Old(string userId, string orgId) {
            // Both ids arrive as strings, and Convert.ToInt32 throws for text that is not a
            // number.
            this.userId = Convert.ToInt32(userId);
            this.orgId = Convert.ToInt32(orgId);

            configureInfo = new ProfileDB().GetLoginSession(this.userId, this.orgId);
        }

        public Repository_Old(string userId, string orgId, Object item)
            : this(userId, orgId) {
            // The constructor that takes an item rejects a null body with 400 before any operation
            // runs, after the session has already been loaded.
            if (item == null)
                throw new HttpResponseException(Util.CreateResponse(HttpStatusCode.BadRequest, "The input request is not well formed"));
        }


        //create

        public TEntity Add(TEntity entity) {
            try {
                DataSet inputDataSet = GetDataSetFromMetaEntity(metaEntity);
                DataTable dataTableWithSchema = inputDataSet.Tables[0];
                // ToDataTable fills the schema table from the entity, and the hook then receives
                // the whole DataSet.
                Util.ToDataTable(ref dataTableWithSchema, entity);
                DataSet resultDataSet = Insert(configureInfo, inputDataSet);
                // The first result row reports errorNumber, where zero means success. Any other
                // value raises errorDescription as an exception, which the general catch turns
                // into a 500.
                if (!DBUtils.IsDataSetEmpty(resultDataSet) && (int)resultDataSet.Tables[0].Rows[0]["errorNumber"] == 0) {
                    // lastUpdateTime becomes both the createdDate and the modifiedDate of the new
                    // entity.
                    SetReturnProperties(entity, (string)resultDataSet.Tables[0].Rows[0]["sid"], (DateTime)resultDataSet.Tables[0].Rows[0]["lastUpdateTime"]);
                    return entity;
                }
                else {
                    throw new Exception((string)resultDataSet.Tables[0].Rows[0]["errorDescription"]);
                }

            }
            catch (System.Web.Services.Protocols.SoapException exception) {
                throw new HttpResponseException(Util.CreateResponse(HttpStatusCode.BadRequest, exception.Message));
            }
            catch (Exception exception) {
                throw new HttpResponseException(Util.CreateResponse(HttpStatusCode.InternalServerError, exception.Message));
            }
        }

        protected virtual DataSet Insert(ConfigureInfo configureInfo, DataSet inputDataSet) {
            // The base body of each hook throws OCException, so a subclass has to override every
            // hook that its callers use.
            throw new OCException(ExceptionType.SYS_UNIMPLEMENT, "This method should be overridden");
        }


        //read

        public TEntity Get(string serialId) {
            try {
                DataSet resultDataSet = GetDataByKey(configureInfo, serialId);
                if (DBUtils.IsDataSetEmpty(resultDataSet))
                    throw new HttpResponseException(HttpStatusCode.NotFound);
                // A non-empty tag column is raised as a client SoapException, so its text reaches
                // the caller as a 400 message.
                if (!string.IsNullOrEmpty((string)resultDataSet.Tables[0].Rows[0]["tag"]))
                    throw new System.Web.Services.Protocols.SoapException((string)resultDataSet.Tables[0].Rows[0]["tag"], System.Web.Services.Protocols.SoapException.ClientFaultCode);

                entityList = Util.ConvertDataTable<TEntity>(resultDataSet.Tables[0], 0, 1);
                return entityList[0];
            }
            catch (System.Web.Services.Protocols.SoapException exception) {
                throw new HttpResponseException(Util.CreateResponse(HttpStatusCode.BadRequest, exception.Message));
            }
            catch (HttpResponseException) {
                throw new HttpResponseException(HttpStatusCode.NotFound);
            }
            catch (Exception exception) {
                throw new HttpResponseException(Util.CreateResponse(HttpStatusCode.InternalServerError, exception.Message));
            }
        }

        protected virtual DataSet GetDataByKey(ConfigureInfo configureInfo, string serialId) {
            throw new OCException(ExceptionType.SYS_UNIMPLEMENT, "This method should be overridden");
        }


        //read all

        public IEnumerable<TEntity> GetAll(Dictionary<string, string> queryParameters, out PageParameter pageParameter) {
            DataSet dataset = null;
            try {
                dataset = GetDataSetAll(configureInfo, queryParameters);
                if (DBUtils.IsDataSetEmpty(dataset))
                    throw new HttpResponseException(HttpStatusCode.NoContent);

                int totalUserCount = dataset.Tables[0].Rows.Count;
                pageParameter = new PageParameter(queryParameters, totalUserCount);
                // Takes the smaller of the page size and the rows left after StartIndex; for
                // example, 25 rows with StartIndex 20 and PageSize 10 gives 5.
                int availableCount = totalUserCount - pageParameter.StartIndex < pageParameter.PageSize ? totalUserCount - pageParameter.StartIndex : pageParameter.PageSize;

                entityList = Util.ConvertDataTable<TEntity>(dataset.Tables[0], pageParameter.StartIndex, availableCount);
                return entityList;
            }
            catch (System.Web.Services.Protocols.SoapException exception) {
                throw new HttpResponseException(Util.CreateResponse(HttpStatusCode.BadRequest, exception.Message));
            }
            catch (HttpResponseException) {
                throw new HttpResponseException(HttpStatusCode.NoContent);
            }
            catch (Exception exception) {
                throw new HttpResponseException(Util.CreateResponse(HttpStatusCode.InternalServerError, exception.Message));
            }
        }

        protected virtual DataSet GetDataSetAll(ConfigureInfo configureInfo, Dictionary<string, string> queryParameters) {
            throw new OCException(ExceptionType.SYS_UNIMPLEMENT, "This method should be overridden");
        }

        /// <summary>
        /// Returns the query value under filterVariable unchanged, or an empty string when that key
        /// is missing.
        /// </summary>
        protected string GetSearchFilter(Dictionary<string, string> queryParameters, string filterVariable = "filter", string filterPrefix = "Search:") {
            string filter;
            if (!queryParameters.TryGetValue(filterVariable, out filter))
                filter = string.Empty;

            return filter;
        }


        //delete

        public void Remove(string sid) {
            OCServiceReturnStatus status = OCServiceReturnStatus.OK;

            try {
                status = Delete(configureInfo, sid);
            }
            catch (Exception exception) {
                throw new HttpResponseException(Util.CreateResponse(HttpStatusCode.InternalServerError, exception.Message));
            }

            // Locked maps to 500, and Invalid and NotExist map to 404; OK and every other status
            // return normally.
            switch (status) {
                case Utils.OCServiceReturnStatus.Locked:
                    throw new HttpResponseException(HttpStatusCode.InternalServerError);
                case Utils.OCServiceReturnStatus.Invalid:
                case Utils.OCServiceReturnStatus.NotExist:
                    throw new HttpResponseException(HttpStatusCode.NotFound);
            }
        }

        protected virtual OCServiceReturnStatus Delete(ConfigureInfo configureInfo, string serialId) {
            throw new OCException(ExceptionType.SYS_UNIMPLEMENT, "This method should be overridden");
        }


        //update

        public TEntity Update(string sid, TEntity entity) {
            try {
                DataSet inputDataSet = GetDataSetFromMetaEntity(metaEntity);
                DataTable dataTableWithSchema = inputDataSet.Tables[0];
                Util.ToDataTable(ref dataTableWithSchema, entity);
                // The target sid from the URL is written into the first row, overriding whatever
                // sid the entity carried.
                inputDataSet.Tables[0].Rows[0]["sid"] = sid;
                DataSet resultDataSet = Update(configureInfo, inputDataSet);
                if (!DBUtils.IsDataSetEmpty(resultDataSet) && (int)resultDataSet.Tables[0].Rows[0]["errorNumber"] == 0) {
                    // Unlike Add, only sid and modifiedDate are copied back, and createdDate is
                    // left as the caller sent it.
                    SetPropertyForEntity(entity, "sid", (string)resultDataSet.Tables[0].Rows[0]["sid"]);
                    SetPropertyForEntity(entity, "modifiedDate", (DateTime)resultDataSet.Tables[0].Rows[0]["lastUpdateTime"]);
                    return entity;
                }
                else {
                    throw new Exception((string)resultDataSet.Tables[0].Rows[0]["errorDescription"]);
                }

            }
            catch (System.Web.Services.Protocols.SoapException exception) {
                throw new HttpResponseException(Util.CreateResponse(HttpStatusCode.BadRequest, exception.Message));
            }
            catch (Exception exception) {
                throw new HttpResponseException(Util.CreateResponse(HttpStatusCode.InternalServerError, exception.Message));
            }
        }

        protected virtual DataSet Update(ConfigureInfo configureInfo, DataSet inputDataSet) {
            throw new OCException(ExceptionType.SYS_UNIMPLEMENT, "This method should be overridden");
        }


        protected virtual DataSet GetDataSetFromMetaEntity(MetaEntity metaEntity) {
            throw new OCException(ExceptionType.SYS_UNIMPLEMENT, "This method should be overridden");
        }


        // Since most DataRow doesn't contain these columns, copy it back to the entity
        private void SetReturnProperties(TEntity entity, string sid, DateTime createdDate) {
            SetPropertyForEntity(entity, "sid", sid);
            SetPropertyForEntity(entity, "createdDate", createdDate);
            SetPropertyForEntity(entity, "modifiedDate", createdDate);
        }

        private void SetPropertyForEntity(TEntity entity, string key, object value) {
            Type entityType = entity.GetType();
            // The lookup uses the exact, case-sensitive name of a public instance property. A
            // missing or read-only property is skipped silently, so an entity without that
            // property stays unchanged.
            PropertyInfo propInfo = entityType.GetProperty(key, BindingFlags.Instance | BindingFlags.Public);
            if (null != propInfo && propInfo.CanWrite) {
                propInfo.SetValue(entity, value, null);
            }
        }
    }
}
