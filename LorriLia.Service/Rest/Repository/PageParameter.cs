/*
 * Computes paging values for a list query from its query-string dictionary and a total item count,
 * and builds query strings for other pages. The constructor reads the page number and page size,
 * defaulting to 1 and 10, and keeps the caller's dictionary. Each link property rewrites the
 * pagenumber and pagesize entries in that same dictionary, then joins every pair with "&".
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace LorriLia.Service.Rest.Repository
{
    public class PageParameter
    {
        private Dictionary<string, string> myQueryParameter;
        public PageParameter(Dictionary<string, string> queryParameter, int totalCount)
        {
            this.myQueryParameter = queryParameter;
            this.CurrentPage = ParsePageInfo(queryParameter, "pagenumber", 1);
            this.PageSize = ParsePageInfo(queryParameter, "pagesize", 10);
            this.TotalCount = totalCount;
        }

        public int StartIndex
        {
            // Zero-based offset of the first item: page 3 with size 10 gives 20.
            get { return (CurrentPage - 1) * PageSize; }
        }

        public int TotalCount { get; set; }
        public int CurrentPage { get; set; }
        public int PageSize { get; set; }
        public int? PrevPage
        {
            get { return CurrentPage > 1 ? (int?)(CurrentPage - 1) : null; }
        }

        public int? NextPage
        {
            // A next page exists while the items up to this page are fewer than the total: page 2,
            // size 10, total 25 gives 20 < 25, so 3.
            get { return (CurrentPage * PageSize) < TotalCount ? (int?)(CurrentPage + 1) : null; }
        }

        public int TotalPages
        {
            get
            {
                // Rounds up: total 25 with size 10 gives 2 remainder 5, so 3 pages.
                var quotient = TotalCount / PageSize;
                return TotalCount % PageSize == 0 ? quotient : quotient + 1;
            }
        }

        public string NextPageQueryString
        {
            get { return PageQueryString(NextPage); }
        }

        public string PrevPageQueryString
        {
            get { return PageQueryString(PrevPage); }
        }

        public string FirstPageQueryString
        {
            get { return PageQueryString(1); }
        }

        public string LastPageQueryString
        {
            get { return PageQueryString(TotalPages); }
        }

        private string PageQueryString(int? whichPage)
        {
            // A missing page yields the text "null" rather than a null reference.
            if (whichPage == null)
                return "null";

            // Removing first keeps Add from throwing on an existing key.
            myQueryParameter.Remove("pagenumber");
            myQueryParameter.Remove("pagesize");
            myQueryParameter.Add("pagenumber", whichPage.ToString());
            myQueryParameter.Add("pagesize", PageSize.ToString());
            return string.Join("&", myQueryParameter.Select(x => x.Key + "=" + x.Value));
        }

        private static int ParsePageInfo(Dictionary<string, string> queryString, string key, int defaultValue)
        {
            string queryValue;
            if (queryString.TryGetValue(key, out queryValue))
            {
                int convertedValue;
                // A value that is not an integer falls back to the default.
                if (Int32.TryParse(queryValue, out convertedValue))
                {
                    return convertedValue;
                }
            }

            return defaultValue;
        }
    }
}
