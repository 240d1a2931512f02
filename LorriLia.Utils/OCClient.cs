/*
 * Declares export formats and sort directions; several names in each are aliases of another.
 */
using System.Web;
using System.Xml.XPath;
using System.Web.Security;

namespace LorriLia.Utils
{
	public enum ReportExportFormat
	{
		Unknown = -1,
		PDF = 0,
		MicrosoftWord = 1,
		Rtf = 2,
		Excel = 3,
		Html32 = 4,
		Html40 = 5,
		/// <summary>
		/// Aliases share a value, e.g. XLS equals Excel (3). HTML (6), HTMLWithLayout (7) and WORD
		/// (8) are new values, distinct from Html40 and MicrosoftWord.
		/// </summary>
		EXCEL = Excel, HTML = 6, HTML3_2 = Html32, HTML4_0 = Html40, HTMLWithLayout = 7, RTF = Rtf, WORD = 8, Word = WORD, DOC = WORD, XLS = EXCEL
    }

    public enum OCSortDirection
    {
        Ascending = 0,
        Descending = 1,
        ASC = 2, Asc = ASC, DESC = 3, Desc = DESC
    }
}
