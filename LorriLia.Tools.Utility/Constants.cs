using System;
using System.IO;
using System.Security.AccessControl;
using System.Security.Principal;
using Microsoft.Win32;

namespace LorriLia.Tools.Utility
{
    /// <summary>Settings and the last error state shared by the database and file helpers.</summary>
    public class Constants
    {
        /// <summary>Seconds a SQL command may run.</summary>
        public const int SqlCommandTimeout = 600;

        /// <summary>Line of the script file where the batch being run starts, added to a SQL error's line.</summary>
        public static int LineNum;

        /// <summary>Set when the last operation failed, with its message.</summary>
        public static bool IsError;
        public static string ErrorMessage = string.Empty;
    
        /// <summary>The wizard pages of the setup program.</summary>
        public enum Controls { PanelDbSetup, PanelServerSetup, PanelEdition, PanelSMTP, PanelServerRun, PanelSuccess, PanelFail, PanelAbort }

        /// <summary>The folder the site is installed under, below the setup folder.</summary>
        public const string VirtualDirectory = "LorriLia";

        /// <summary>The setup folder: the folder the running program sits in.</summary>
        public static string GetSetupDir()
        {
            return AppDomain.CurrentDomain.BaseDirectory.TrimEnd('\\', '/');
        }

        /// <summary>The version of the running program.</summary>
        public static string GetAppVersion()
        {
            return System.Reflection.Assembly.GetEntryAssembly().GetName().Version.ToString();
        }

        /// <summary>Compares dotted versions part by part as numbers; a missing part counts as 0.</summary>
        public static int CompareVersion(string version1, string version2)
        {
            string[] a = version1.Split('.'), b = version2.Split('.');
            for (int i = 0; i < Math.Max(a.Length, b.Length); i++)
            {
                int x = i < a.Length ? Convert.ToInt32(a[i]) : 0, y = i < b.Length ? Convert.ToInt32(b[i]) : 0;
                if (x != y)
                    return x.CompareTo(y);
            }
            return 0;
        }

        /// <summary>Opens the page in the default browser.</summary>
        public static void OpenUrl(Log log, string url)
        {
            log.WriteFunction("OpenUrl", url);
            try
            {
                System.Diagnostics.Process.Start(url);
            }
            catch (Exception ex)
            {
                log.WriteError("OpenUrl", url + ": " + ex.Message);
            }
        }

        /// <summary>True when the SQL Server instance is installed on this machine.</summary>
        public static bool IsSqlExpressPresent(string instance, Log log)
        {
            object name = Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Microsoft SQL Server\Instance Names\SQL", instance, null);
            log.WriteInfo("IsSqlExpressPresent", instance + ": " + (name != null));
            return name != null;
        }

        /// <summary>Gives everyone full control of the folder and what it holds.</summary>
        public static void ProvideFullAccess(string path)
        {
            DirectorySecurity security = Directory.GetAccessControl(path);
            security.AddAccessRule(new FileSystemAccessRule(new SecurityIdentifier(WellKnownSidType.WorldSid, null), FileSystemRights.FullControl,
                InheritanceFlags.ContainerInherit | InheritanceFlags.ObjectInherit, PropagationFlags.None, AccessControlType.Allow));
            Directory.SetAccessControl(path, security);
        }

        /// <summary>Gives everyone full control of the file.</summary>
        public static void ProvideFileFullAccess(string path)
        {
            FileSecurity security = File.GetAccessControl(path);
            security.AddAccessRule(new FileSystemAccessRule(new SecurityIdentifier(WellKnownSidType.WorldSid, null), FileSystemRights.FullControl, AccessControlType.Allow));
            File.SetAccessControl(path, security);
        }
    }
}
