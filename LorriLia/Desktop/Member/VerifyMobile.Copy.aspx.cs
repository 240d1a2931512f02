using System.Web.SessionState;
using System.Web.UI;

using LorriLia.Desktop;

namespace LorriLia.Desktop.Member {
    public partial class VerifyMobile : OcDesktopNoFocusPageBase, IRequiresSessionState {
    }
}
