/*
 * Declares the page class for the call list markup. It derives from the call list code-behind,
 * requests session state through IRequiresSessionState, and offers typed Profile and
 * ApplicationInstance accessors.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using LorriLia.General;
using LorriLia.Utils;
using LorriLia.Component.Web.UI;
using LorriLia.Component.Web;
using Telerik.Web.UI;
namespace ASP
{
    public partial class desktop_call_calllist_aspx : LorriLia.Desktop.Call.CallList, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler
    {
        private static bool __initialized;

        private static object __fileDependencies;

        public desktop_call_calllist_aspx()
        {
            this.AppRelativeVirtualPath = "~/Desktop/Call/CallList.aspx";
            // The fields are static, so the dependency list is built once per application domain
            // and later instances reuse it.
            if (!__initialized)
            {
                string[] dependencies = new string[5];
                dependencies[0] = "~/Desktop/Call/CallList.aspx";
                dependencies[1] = "~/desktop/call/Menus.ascx";
                dependencies[2] = "~/UserControl/Framework/Buttonbar.ascx";
                dependencies[3] = "~/general/NewImportButton.ascx";
                dependencies[4] = "~/UserControl/notfound.ascx";
                __fileDependencies = this.GetWrappedFileDependencies(dependencies);
                __initialized = true;
            }
        }

        protected System.Web.Profile.DefaultProfile Profile
        {
            get
            {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }

        /// <summary>
        /// Returning false stops methods such as Page_Load from being wired by name, so handlers
        /// must be attached in code, as the control builders do.
        /// </summary>
        protected override bool SupportAutoEvents
        {
            get
            {
                return false;
            }
        }

        protected global_asax ApplicationInstance
        {
            get
            {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
    }
}
