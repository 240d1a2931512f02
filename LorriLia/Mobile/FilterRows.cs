/*
 * Wraps a DataView so that enumeration stops after a set number of rows. Each GetEnumerator call
 * returns a new PageOfData with its own counter.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Collections;
using System.Data;

namespace LorriLia.Mobile
{
    public class FilterRows : IEnumerable
    {
        private DataView dataView;
        private int rowsToShow;

        //public variable and Constructor 
        public FilterRows(System.Data.DataView dataView, Int32 rowsToShow)
        {
            // The view is not copied; rows are read from it live when enumeration runs.
            this.rowsToShow = rowsToShow;
            this.dataView = dataView;
        }

        public IEnumerator GetEnumerator()
        {
            return new FilterRows.PageOfData(dataView.GetEnumerator(), rowsToShow);
        }

        internal class PageOfData : IEnumerator
        {
            private System.Collections.IEnumerator e;
            private int cnt = 0;
            private readonly int rowsToShow;

            internal PageOfData(System.Collections.IEnumerator e, int rowsToShow)
            {
                this.rowsToShow = rowsToShow;
                this.e = e;

            }
            public object Current
            {
                get
                {
                    return e.Current;
                }
            }
            public bool MoveNext()
            {
                // With rowsToShow = 3, the first three calls advance the view and the fourth
                // returns false, even if more rows exist. A zero or negative limit yields no rows.
                if (cnt >= rowsToShow)
                {
                    return false;
                }
                cnt++;
                return e.MoveNext();
            }
            public void Reset()
            {
                // Resets the underlying enumerator and clears the count, so a reset enumeration
                // gets the full limit again.
                e.Reset();
                cnt = 0;
            }
        }
    }
}
