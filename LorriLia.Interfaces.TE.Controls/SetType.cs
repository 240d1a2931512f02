using LorriLia.Interfaces.Driver.IOC;

namespace LorriLia.Interfaces.TE.Controls
{
    /// <summary>
    /// Service type codes the steps pass to the LorriLia driver.
    /// </summary>
    public class SetType
    {
        public const int AddEmployee = SvcUtil.SVC_TYPE_MEMBER;
        public const int RetOrgItems = 22;
    }
}
