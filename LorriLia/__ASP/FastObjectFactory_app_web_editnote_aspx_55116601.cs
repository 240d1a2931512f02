/*
 * Holds a private static method that returns a new edit-note page, while the private constructor
 * stops outside code from creating the holder class itself.
 */
namespace __ASP
{
    using System.Web;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;

    internal class FastObjectFactory_app_web_editnote_aspx_55116601
    {
        private FastObjectFactory_app_web_editnote_aspx_55116601() {
        }

        private static object Create_ASP_officeportal_notes_editnote_aspx() {
            return new ASP.officeportal_notes_editnote_aspx();
        }
    }
}
