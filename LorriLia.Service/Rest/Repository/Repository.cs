/*
 * Generic base for the REST repositories. The constructor loads a login session from numeric user
 * and org ids. Add, Get, GetAll, Update and Remove each check the licence against that session,
 * call a protected virtual hook and map errors to HTTP responses. A hook that is not overridden
 * throws NotImplemented, which Add reports as 400 and the other wrappers as 500. An
 * HttpResponseException thrown by a hook is rethrown unchanged, so subclasses choose their own
 * status codes, and Remove also turns the hook's return status into an HTTP result.
 */
using LorriLia.DBLayer.Framework;
using LorriLia.Service.Rest.Repository.Core;
using LorriLia.Utils;
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Web.Http;

namespace LorriLia.Service.Rest.Repository
{
    /// <summary>
    /// Base for REST repositories: each public call checks the licence, then runs a virtual hook
    /// that a subclass overrides, and turns failures into HTTP responses.
    /// </summary>
    public class Repository<TEntity> : IRepository<TEntity> where TEntity : class
    {
        /// <summary>
        /// Session loaded once in the constructor and passed to every hook; the licence check reads
        /// its ErrFlag and IsAdmin.
        /// </summary>
        protected readonly ConfigureInfo configureInfo;
        protected const int NoFormaterId = 0;

        public Repository(string userId, string orgId)
        {
            ProfileDB profileDB = new ProfileDB();
            // Non-numeric ids make Convert.ToInt32 throw here, before any licence check.
            this.configureInfo = profileDB.GetLoginSession(Convert.ToInt32(userId), Convert.ToInt32(orgId));
        }

        public Repository(string userId, string orgId, object item) : this(userId, orgId)
        {
            // This overload exists only to reject a missing request body with 400.
            if (item == null)
            {
                throw new HttpResponseException(Util.CreateResponse(HttpStatusCode.BadRequest, @"The input request is not well formed"));
            }
        }

        /// <summary>
        /// Returns the id string produced by the Insert hook, unchanged.
        /// </summary>
        public string Add(TEntity entity)
        {
            try
            {
                CheckLicense();

                string documentId = this.Insert(entity, this.configureInfo);
                return documentId;
            }
            catch (HttpResponseException e)
            {
                throw e;
            }
            catch (Exception e)
            {
                // Insert failures become 400, while the other operations report 500.
                throw new HttpResponseException(Util.CreateResponse(HttpStatusCode.BadRequest, e.Message));
            }
        }

        protected virtual string Insert(TEntity taskModel, ConfigureInfo configureInfo)
        {
            throw new OCException(ExceptionType.NotImplemented, "This method should be overridden");
        }

        /// <summary>
        /// eTag comes straight from GetDataByKey; Get adds no hashing of its own.
        /// </summary>
        public TEntity Get(string serialId, out string eTag)
        {
            try
            {
                CheckLicense();

                TEntity entity = GetDataByKey(this.configureInfo, serialId, out eTag);
                if (entity == null)
                {
                    // A null entity becomes 404; the inner catch rethrows it unchanged.
                    throw new HttpResponseException(HttpStatusCode.NotFound);
                }

                return entity;
            }
            catch (HttpResponseException e)
            {
                throw e;
            }
            catch (Exception e)
            {
                throw new HttpResponseException(Util.CreateResponse(HttpStatusCode.InternalServerError, e.Message));
            }
        }

        protected virtual TEntity GetDataByKey(ConfigureInfo configureInfo, string serialId, out string eTag)
        {
            throw new OCException(ExceptionType.NotImplemented, "This method should be overridden");
        }

        /// <summary>
        /// Called only after GetDataSetAll returned a non-empty list, so an override never hashes
        /// an empty page.
        /// </summary>
        protected virtual string GetETag(List<TEntity> entities)
        {
            throw new OCException(ExceptionType.NotImplemented, "This method should be overridden");
        }

        public IEnumerable<TEntity> GetAll(Dictionary<string, string> queryParameters, out PageParameter pageParameter, out string eTag)
        {
            try
            {
                CheckLicense();

                List<TEntity> entities = this.GetDataSetAll(this.configureInfo, queryParameters, out pageParameter);
                if (entities.Count == 0)
                {
                    // An empty page is reported as 204 by throwing, so no ETag is computed for it.
                    throw new HttpResponseException(HttpStatusCode.NoContent);
                }

                eTag = this.GetETag(entities);

                return entities;
            }
            catch (HttpResponseException e)
            {
                throw e;
            }
            catch (Exception e)
            {
                throw new HttpResponseException(Util.CreateResponse(HttpStatusCode.InternalServerError, e.Message));
            }
        }

        protected virtual List<TEntity> GetDataSetAll(ConfigureInfo configureInfo, Dictionary<string, string> queryParameters, out PageParameter pageParameter)
        {
            throw new OCException(ExceptionType.NotImplemented, "This method should be overridden");
        }

        /// <summary>
        /// Public so subclasses can call it from GetDataSetAll; PageParameter is built from the
        /// query parameters and the total count, and it supplies StartIndex and PageSize.
        /// </summary>
        public PageParameter GetPageParameter(int count, Dictionary<string, string> queryParameters, out int itemCount)
        {
            PageParameter pageParameter = new PageParameter(queryParameters, count);
            // Item count for the page is the remainder after StartIndex, capped at PageSize, e.g.
            // 25 items, page 3, size 10 gives 5. A page past the end gives a negative count.
            itemCount = (count - pageParameter.StartIndex) < pageParameter.PageSize ? (count - pageParameter.StartIndex) : pageParameter.PageSize;
            return pageParameter;
        }

        protected string GetSearchFilter(Dictionary<string, string> queryParameters, string filterVariable = "filter", string filterPrefix = "Search:")
        {
            string searchFilter;

            // The filterPrefix argument is not used; the raw value or an empty string is returned.
            if (!queryParameters.TryGetValue(filterVariable, out searchFilter))
            {
                searchFilter = string.Empty;
            }

            return searchFilter;
        }

        /// <summary>
        /// Unlike the other wrappers, the status switch runs outside the try, so the
        /// HttpResponseExceptions it throws go straight to the caller.
        /// </summary>
        public void Remove(string sid)
        {
            OCServiceReturnStatus OCServiceReturnStatus;
            try
            {
                this.CheckLicense();
                OCServiceReturnStatus = this.Delete(this.configureInfo, sid);
            }
            catch (HttpResponseException e)
            {
                throw e;
            }
            catch (Exception e)
            {
                throw new HttpResponseException(Util.CreateResponse(HttpStatusCode.InternalServerError, e.Message));
            }

            HttpResponseMessage httpResponseMessage;
            // Status mapping: not found gives 412, locked or unavailable gives 404, stale or older
            // results count as success, sync errors give 500.
            switch (OCServiceReturnStatus)
            {
                // Thrown with only a status code and no message body.
                case OCServiceReturnStatus.SYNC_ERROR:
                    throw new HttpResponseException(HttpStatusCode.InternalServerError);
                case OCServiceReturnStatus.ITEM_NOT_FOUND:
                    httpResponseMessage = new HttpResponseMessage
                    {
                        StatusCode = HttpStatusCode.PreconditionFailed,
                        ReasonPhrase = "Id with the item to delete does not found"
                    };
                    throw new HttpResponseException(httpResponseMessage);
                case OCServiceReturnStatus.ITEM_LOCKED:
                case OCServiceReturnStatus.SETUP_SUBMIT_ERROR:
                case OCServiceReturnStatus.TEMP_UNAVAILABLE:
                    throw new HttpResponseException(HttpStatusCode.NotFound);
                case OCServiceReturnStatus.NO_LONGER_UP_TO_DATE:
                case OCServiceReturnStatus.SERVER_SUBMIT_ERROR:
                case OCServiceReturnStatus.SERVER_ITEM_OLDER:
                case OCServiceReturnStatus.SUCCESS:
                    break;
            }
        }

        protected virtual OCServiceReturnStatus Delete(ConfigureInfo configureInfo, string serialId)
        {
            throw new OCException(ExceptionType.NotImplemented, "This method should be overridden");
        }

        /// <summary>
        /// Returns nothing, so success shows only as the absence of an exception.
        /// </summary>
        public void Update(TEntity entity, string id)
        {
            try
            {
                CheckLicense();

                this.Update(entity, this.configureInfo, id);
            }
            catch (HttpResponseException e)
            {
                throw e;
            }
            catch (Exception e)
            {
                throw new HttpResponseException(Util.CreateResponse(HttpStatusCode.InternalServerError, e.Message));
            }
        }

        protected virtual void Update(TEntity entity, ConfigureInfo configureInfo, string id)
        {
            throw new OCException(ExceptionType.NotImplemented, "This method should be overridden");
        }

        /// <summary>
        /// Runs first in every public operation, so an expired licence blocks reads as well as
        /// writes.
        /// </summary>
        private void CheckLicense()
        {
            // The licence is treated as expired when ErrFlag equals this constant; admins and
            // other users get different wording.
            if (this.configureInfo.ErrFlag == Constants.LicenseValidErrFlag)
            {
                throw new HttpResponseException(
                   Util.CreateResponse(HttpStatusCode.Unauthorized,
                              "License expired, " + (this.configureInfo.IsAdmin ? "Please renew through website" : "Please contact your administrator.")));
            }
        }
    }
}
