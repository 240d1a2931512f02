/*
 * Holds a static method that builds a new sidebar control. The private constructor means the
 * holder class itself is never instantiated, so callers use only the static member.
 */
namespace __ASP {
#line 1 "Z:\e5_ts_bin8\General\AI\AiSidebar.ascx"

#line default
#line hidden
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using System.Resources;
using System.Web;
using System.Web.Caching;
using System.Web.DynamicData;
using System.Web.UI.HtmlControls;
using System.Web.Hosting;
using System.Web.Profile;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.MobileControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.WebControls.Adapters;
using System.Diagnostics;


[System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
[System.Diagnostics.DebuggerNonUserCodeAttribute()]
internal class FastObjectFactory_app_web_aisidebar_ascx_1ffda1b1 {
    private FastObjectFactory_app_web_aisidebar_ascx_1ffda1b1() {
    }

#line 2 "Z:\e5_ts_bin8\General\AI\AiSidebar.ascx"
/// <summary>
/// Each call returns a fresh instance, so the constructor sets the virtual path every time, while
/// the static flag changes only on the first call.
/// </summary>
private static object Create_ASP_general_ai_aisidebar_ascx() {
    return new ASP.general_ai_aisidebar_ascx();
}
}
}
