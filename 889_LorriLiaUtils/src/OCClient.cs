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
    }

    public enum OCSortDirection
    {
        Ascending = 0,
        Descending = 1
    }
}
