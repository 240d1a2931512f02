/*
 * A settable bag of selection settings: two dates, two flags, two ArrayLists and a file path. It
 * holds no logic, and both lists start null.
 */
using System;
using System.Collections;

namespace LorriLia.Interfaces.TE.Mapping
{
    public class TEFilter
    {
        public TEFilter()
        {
            this.IsUnExported = false;
        }

        public bool IsAllTimesheet { get; set; }

        public DateTime FromDate { get; set; }

        public ArrayList SelectedTimeSheets { get; set; }

        public ArrayList SelectedExpenses { get; set; }

        public DateTime ToDate { get; set; }

        public bool IsUnExported { get; set; }

        public string FilePath { get; set; }
    }
}
