using System.Web;
using System.Web.Services;

using LorriLia.BusinessLayer.Metabase;
using LorriLia.Utils;
using LorriLia.BusinessLayer.Query;
using LorriLia.BusinessLayer.Account;
using LorriLia.BusinessLayer.Notebook;
using LorriLia.DBLayer.Account;
using LorriLia.BusinessLayer.Services;
using LorriLia.DBLayer.Notebook;
using LorriLia.Component;
using LorriLia.BusinessLayer.Sales;
using LorriLia.BusinessLayer.Reporting;
using LorriLia.DBLayer.Reporting;
using System.Data.SqlClient;
using LorriLia.DBLayer.Services;
using LorriLia.BusinessLayer.HRMS;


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
