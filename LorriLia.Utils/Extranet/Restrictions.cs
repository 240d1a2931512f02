/*
 * Restriction choices: none (0), public only (1) or secure only (2).
 */
namespace LorriLia.Utils.Extranet
{
    public enum Restrictions
    {
        None = 0,
        PublicOnly = 1,
        SecureOnly = 2
    }
}
