/*
 * Builds HTML element ids for a grid by putting row and column text into fixed templates. ParentId
 * and ChildId take a zero-based row number and turn it into a one-based, two-digit control index.
 * The other builders insert the row and column strings exactly as given.
 */
namespace LorriLia.BusinessLayer.TE
{
    public static class IdPatterns
    {
        public const string TEParentPattern = "rpt_ctl{R}_itm_rpt_ctl00_cmbParent";
        public const string TEChildPattern = "rpt_ctl{R}_itm_rpt_ctl00_cmbChild";
        public const string TEDivPattern = "div_{R}_{C}";
        public const string TEHiddenPattern = "hdn_{R}_{C}";
        public const string TEImagePattern = "img_{R}_{C}";
        public const string TEInputPattern = "inp_{R}_{C}";
        public const string TEButtonPattern = "btn_{R}_{C}";



        public static string ParentId(int row)
        {
            // Row 0 becomes "01", giving rpt_ctl01_itm_rpt_ctl00_cmbParent. D2 only sets a minimum
            // width, so row 99 yields "100" and the id gains a digit.
            return GetId(TEParentPattern, (row + 1).ToString("D2"));
        }

        public static string ChildId(int row)
        {
            return GetId(TEChildPattern, (row + 1).ToString("D2"));
        }

        public static string DivId(string row, string column)
        {
            return GetId(TEDivPattern, row, column);
        }

        public static string HiddenId(string row, string column)
        {
            return GetId(TEHiddenPattern, row, column);
        }

        public static string ImageId(string row, string column)
        {
            return GetId(TEImagePattern, row, column);
        }

        public static string InputId(string row, string column)
        {
            return GetId(TEInputPattern, row, column);
        }

        public static string ButtonId(string row, string column)
        {
            return GetId(TEButtonPattern, row, column);
        }

        /// <summary>
        /// Replaces every {R} and {C} by plain text substitution with no escaping, so the caller's
        /// strings appear in the id verbatim.
        /// </summary>
        private static string GetId(string pattern, string row, string column)
        {
            return pattern.Replace("{R}", row).Replace("{C}", column);
        }

        private static string GetId(string pattern, string row)
        {
            return pattern.Replace("{R}", row);
        }
    }
}
