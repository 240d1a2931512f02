/*
 * Keeps a domain and an origin label in the ASP.NET session. The constructor writes both values,
 * and the properties read whatever the current session holds, including values written by another
 * instance.
 */
using System.Web;

namespace LorriLia.General.DeviceSync
{
    public class MultiScreenDataStore
    {
        public MultiScreenDataStore(string domain,string comingFrom)
        {
            HttpContext.Current.Session["domain"] = domain;
            HttpContext.Current.Session["comingFrom"] = comingFrom;
        }
        public string Domain
        {
            get
            {
                return  (string)HttpContext.Current.Session["domain"];
            }
            
        }
        public string ComingFrom
        {
            get
            {
                return  (string)HttpContext.Current.Session["comingFrom"];
            }
        }
    }
}
