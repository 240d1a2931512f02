/*
 * Reads accounting data from resource files on disk. One method returns the text of the schema
 * file, and the other loads accounting.xml into a DataSet.
 */
using System.Data;
using System.Web.Http;
using System.Net.Http;

using OCServiceReturnStatus = LorriLia.Utils.OCServiceReturnStatus;
using OCServiceType = LorriLia.Utils.OCServiceType;


namespace LorriLia.Service.Web
{
	/// <summary>
    /// <para>This Office.Service.Web.Accounting class provides methods to access Office System information.</para>
	/// </summary>
	internal class Accounting : ServiceBase
	{
        internal static string GetXmlSchema()
        {
            string schemaFile = new Utils.OCResources().ResourceDiskPath("Service/Web/Accounting.xsd");
            return Utils.OCFile.ReadTextFile(schemaFile);
        }

        internal static DataSet GetAccountInformation()
        {
            DataSet ds = new DataSet();

            string xmlFile = new Utils.OCResources().ResourceDiskPath("accounting.xml");
            // ReadXml infers tables from the XML, or uses an inline schema if the file has one;
            // the Accounting.xsd text is not applied here.
            ds.ReadXml(xmlFile);
            return ds;

        }
    }
}
