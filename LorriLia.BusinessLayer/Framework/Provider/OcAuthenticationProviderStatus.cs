/*
 * Declares one authentication status, Success, whose value 0 is also the enum's default.
 */
using LorriLia.BusinessLayer.Account;
using LorriLia.BusinessLayer.Framework.Profile.Old;

namespace LorriLia.BusinessLayer.Framework.Provider
{
    public enum OcAuthenticationProviderStatus
    {
        Success = 0
    }
}
