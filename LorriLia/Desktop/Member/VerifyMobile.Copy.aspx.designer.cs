using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

using LorriLia.Component.Web.UI;
using LorriLia.CustomControl;

namespace LorriLia.Desktop.Member {
    public partial class VerifyMobile {
        protected HtmlHead head;
        protected HtmlGenericControl Body;
        protected HtmlForm ocform;
        protected OCScriptManager ocScriptManager1;
        protected ZenreNoResource ZenreNoResource1;
        protected UserControl notice;
        protected HtmlTableCell cellCode;
        protected HtmlTable tblCode;
        protected Label lblVerification;
        protected TextBox tbVerifyCode;
        protected OcButton btnVerify;
        protected OcButton btnSend;
        protected LinkButton btnCancel;
    }
}
