namespace __ASP {
using System;
using System.Web;
using System.Web.Caching;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.Profile;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;


/// <summary>
///Helper class that predefines some cache entries which allows for
///objects to be created directly instead of via Activator.CreateInstance
///</summary>
internal class FastObjectFactory_app_web_editnote_aspx_2347a232 {
    //private constructor to prevent any instances being created
    private FastObjectFactory_app_web_editnote_aspx_2347a232() {
    }

    /// <summary>
    ///It is just a simple wrapper for a type only constructor
    ///</summary>
    private static object Create_ASP_tracker_editnote_aspx() {
        // Builds the page with its parameterless constructor; the page type must keep a public
        // no-argument constructor for this to compile.
        return new ASP.tracker_editnote_aspx();
    }


}
}
