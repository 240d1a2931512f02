using System.Web;

namespace LorriLia.Utils
{
    /// <summary>
    /// this class is meant to populate those value which generaly need to be computed smartly
    /// </summary>
    public static class Provider
    {
        /// <summary>
        /// smartly detects application path
        /// </summary>
        /// <returns>application path</returns>
        public static string GetDefaultAppName()
        {
            // Any failure reading the virtual path falls back to the site root.
            try
            {
                string strPath = HttpRuntime.AppDomainAppVirtualPath;
                // A null or empty virtual path is also returned as "/", so callers always get a
                // non-empty path.
                if (string.IsNullOrEmpty(strPath))
                {
                    return "/";
                }
                return strPath;
            }
            catch
            {
                return "/";

            }
        }
    }
}
