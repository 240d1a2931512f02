/*
 * Grants one account full control over a file or folder beneath the setup directory, creating it
 * first if absent. Main picks the mode from args[0], the name from args[1] and the account from
 * args[2]; each helper reads the current ACL, adds an allow rule and writes it back.
 */
using System.IO;
using LorriLia.Tools.Utility;
using System.Security.Principal;
using System.Security.AccessControl;

namespace LorriLia.Install.FilePermission
{
    public class Program
    {
        public static int Main(string[] args)
        {
            // Joins with a backslash, so an args[1] of logs\app.txt becomes the setup directory
            // followed by \logs\app.txt.
            string path = string.Format("{0}\\{1}", Constants.GetSetupDir(), args[1]);

            switch (args[0])
            {
                case "/file":
                    if (!File.Exists(path))
                    {
                        File.CreateText(path);
                    }

                    SetFilePermisson(args[2], path);
                    break;
                case "/folder":
                    if (!Directory.Exists(path))
                    {
                        Directory.CreateDirectory(path);
                    }

                    SetFolderPermisson(args[2], path);
                    break;
                // Unknown modes return -100 before any filesystem change; both valid modes return
                // 0.
                default:
                    System.Console.WriteLine("Error: Invalid argument...");
                    return -100;
            }

            return 0;
        }

        public static void SetFolderPermisson(string name, string path)
        {
            NTAccount account = new NTAccount(name);
            DirectorySecurity directorySecurity = Directory.GetAccessControl(path);

            // This constructor sets no inheritance flags, so the rule covers the folder itself,
            // not its contents.
            directorySecurity.AddAccessRule(new FileSystemAccessRule(account,
                            FileSystemRights.FullControl, AccessControlType.Allow));

            Directory.SetAccessControl(path, directorySecurity);
        }

        public static void SetFilePermisson(string name, string path)
        {
            NTAccount account = new NTAccount(name);
            FileSecurity fileSecurity = File.GetAccessControl(path);

            fileSecurity.AddAccessRule(new FileSystemAccessRule(account,
                    FileSystemRights.FullControl, AccessControlType.Allow));

            File.SetAccessControl(path, fileSecurity);
        }
    }
}
