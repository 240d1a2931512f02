using System;

namespace LorriLia.Tools.GenDb
{
    /// <summary>
    /// Encrypted script files are read by the shipped product only; this build decodes none and
    /// refuses them.
    /// </summary>
    public static class Security
    {
        public static string DecryptString(string text)
        {
            throw new NotSupportedException("Encrypted SQL scripts are not decoded by this build.");
        }
    }
}
