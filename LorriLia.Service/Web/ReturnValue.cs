/*
 * Gives the ReturnValue service type only its XML schema, read as text from the ReturnValue.xsd
 * resource file, and Redirect.GetXmlSchema is the only operation that handles this type.
 */
using System.Web;
using System.Web.Services;

using LorriLia.BusinessLayer.Metabase;
using LorriLia.Utils;
using LorriLia.BusinessLayer.Account;
using LorriLia.DBLayer.Account;
using LorriLia.Component;
using System.Data.SqlClient;


namespace LorriLia.Service.Web
{
#region For ReturnValue.xsd
    
    //this is ReturnValue
    class ReturnValue :ServiceBase
    {
        internal static string GetXmlSchema()
        { return OCFile.ReadTextFile(new OCResources().ResourceDiskPath("Service/Web/ReturnValue.xsd")); }
    }
#endregion For ReturnValue.xsd
}
