/*
 * Adds to the shared OCPage base for the extranet user details page a constructor that raises the
 * script timeout for requests this page serves.
 */
using System.Web;
using System.Data.SqlClient;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.Component.Web.Data;
using LorriLia.Component.Web.Data.Filter;
using LorriLia.Component.Web.Data.Query;
using LorriLia.Component.Web.UI;
using LorriLia.Component.Web.UI.Table;
using LorriLia.General;
using LorriLia.General.Users;
using LorriLia.Component.Web.Data.Utils;

namespace LorriLia.CustomerPortal.Admin
{
    public partial class extranetUserDetails : LorriLia.General.OCPage
    {
        public extranetUserDetails()
        {
            // ScriptTimeout is in seconds, so 30000000 allows about 347 days, which in practice
            // removes the time limit for this page's requests.
            Server.ScriptTimeout = 30000000;
        }
    }
}
