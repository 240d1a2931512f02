/*
 * Holds setup settings (version, virtual directory name, upgrade flag) and, when built with
 * arguments during a web request, derives the setup and root folders from the request's physical
 * path.
 */
using System;
using System.DirectoryServices;
using System.Security;
using System.Web;

namespace LorriLia.BusinessLayer.Configuration
{

    public class SetupParameter
    {
        private string version;
        public string Version
        {
            get
            {
                return version;
            }
            set
            {
                string[] versions = value.Split(".".ToCharArray());
                version = string.Join(".", versions, 0, 3); // Store shorter version, in format 12.0.2
            }
        }
        public string SetupDir { get; private set; }
        public string RootDir { get; private set; }
        public bool IsUpgrade { get; set; }
        public string VDirName { get; set; }

        public SetupParameter()
        {
            
        }

        public SetupParameter(string version, string vDirName)
        {
            Version = version;
            // Only works inside an HTTP request, since HttpContext.Current is used directly.
            HttpServerUtility server = HttpContext.Current.Server;
            // Drops the last path segment of the mapped folder, so "C:\app\Setup\Pages" gives
            // "C:\app\Setup".
            SetupDir = server.MapPath("").Substring(0, server.MapPath("").LastIndexOf("\\"));
            // Goes up one more level, giving "C:\app".
            RootDir = SetupDir.Substring(0, SetupDir.LastIndexOf("\\"));
            VDirName = vDirName;
        }

        public override string ToString()
        {
            return string.Format("Version: {0}, vDirName: {1}, setupDir = {2}, isUpgrade = {3}", version, VDirName, SetupDir, IsUpgrade);
        }
    }
}
