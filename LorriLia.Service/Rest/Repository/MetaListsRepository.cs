/*
 * Returns the lookup lists defined for a meta entity type, which the metaType query value selects
 * and must supply. GetEmptyData returns a DataSet whose table 0 describes the fields. A field row
 * with a positive lookUpId names another table in the same DataSet that holds its list values. The
 * matching rows are paged and each one is turned into a MetaList, and errors become bad-request
 * responses.
 */
using LorriLia.BusinessLayer.Account;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.DBLayer.Account;
using LorriLia.DBLayer.Metabase;
using LorriLia.Service.Rest.Model.Json;
using LorriLia.Utils;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Http;
using static LorriLia.BusinessLayer.Metabase.MetaConstants;

namespace LorriLia.Service.Rest.Repository
{
    public class MetaListsRepository : Repository<MetaList>
    {
        #region Constructor

        public MetaListsRepository(string userId, string groupId)
            : base(userId, groupId)
        {

        }

        public MetaListsRepository(string userId, string groupId, object item)
            : base(userId, groupId, item)
        {

        }

        #endregion

        #region Base Overridden Methods
        /// <summary>
        /// Returns all the data based on query parameters.
        /// </summary>
        /// <param name="configureInfo"></param>
        /// <param name="queryParameters"></param>
        /// <param name="pageParameter"></param>
        /// <returns></returns>
        protected override List<MetaList> GetDataSetAll(ConfigureInfo configureInfo, Dictionary<string, string> queryParameters, out PageParameter pageParameter)
        {
            try
            {
                // The value is read as an int and cast to the enum. A missing value falls back to
                // Invalid and triggers the error below, while any other number is cast as it
                // stands.
                MetaEntity _metaType = (MetaEntity)Util.GetValueFromQueryParameters(queryParameters, "metaType", (int)MetaEntity.Invalid);
                if (_metaType == MetaEntity.Invalid)
                {
                    throw new Exception("metaType (ex: 2 - contacts, 11 - accounts etc.,) is required.");
                }
                //dataset
                DataSet _oDs = new MetaDB().GetEmptyData(_metaType, configureInfo.GroupId, true, configureInfo);

                List<MetaList> _metaLists = new List<MetaList>();

                var _thumbnailUrl = string.Empty;
                var _resources = new OCResources();
                // The filter keeps only the fields that have a lookup list, and their count drives
                // the paging.
                DataRow[] _dataRows = _oDs.Tables[0].Select("lookUpId>0");
                var _totalcounts = _dataRows.Length;

                //_Pageparameter
                pageParameter = GetPageParameter(_totalcounts, queryParameters, out int _pagesize);

                //Get each record as MetaList model.
                for (int i = pageParameter.StartIndex; i < pageParameter.StartIndex + _pagesize; i++)
                {
                    // An index past the selected rows throws and ends as a bad request.
                    DataRow _dataRow = _dataRows[i];
                    // lookUpId is used as a table index into the same DataSet; for example,
                    // lookUpId 3 reads its values from Tables[3].
                    int _tableIndex = _dataRow.SafeDbInt("lookUpId");
                    int _id = _dataRow.SafeDbInt("id");
                    var _meta = _dataRow.SafeDbString("name");
                    if (_tableIndex > 0)
                    {
                        _metaLists.Add(Converter.MetaList.ToModel(_id, _meta, _oDs.Tables[_tableIndex], configureInfo));
                    }
                }
                return _metaLists;
            }
            catch (Exception _exception)
            {
                throw new HttpResponseException(Util.GetBadRequestResponse(_exception));
            }
        }

        /// <summary>
        /// Returns the eTag value in MD5 format
        /// </summary>
        /// <param name="metaitems"></param>
        /// <returns></returns>
        protected override string GetETag(List<MetaList> metaitems)
        {
            return Util.GetMD5(metaitems);
        }

        #endregion
    }
}
