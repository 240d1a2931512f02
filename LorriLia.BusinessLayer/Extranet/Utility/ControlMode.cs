using LorriLia.BusinessLayer.Account;
using LorriLia.BusinessLayer.Framework;
using System.Web;

namespace LorriLia.BusinessLayer.Extranet.Utility
{
    /// <summary>
    /// None is -1, so default(ControlMode) is Add (0), not None.
    /// </summary>
    public enum ControlMode
    {
        None = -1,
		Add = 0,		
		Edit = 1,
        Create = Add, New = Add, Insert = Add, Modify = Edit,
        // Modes the callers name that have no counterpart above.
        View = 2, ApprovalRequested = 3,
    }
}
