/*
 * Program is the setup tool's entry point: Main builds the shared Parameter, opens a log in the
 * setup folder and then branches on its first argument. "-1" writes a license file for an email,
 * "-3" logs system diagnostics, and any other value fills in version and upgrade flags, stages the
 * Chilkat dll, may copy an older web.config, then runs MainForm. The static _para and _log are
 * created first in Main, before anything else runs, because every helper reads them.
 */
#region using

using System;
using System.Reflection;
using System.Windows.Forms;
using System.IO;
using LorriLia.Install.Utility;
using LorriLia.Tools.Utility;

#endregion

namespace LorriLia.Install.SetupDb
{
    static class Program
    {
        private static Parameter _para;

        private static Log _log;

        /// <summary>
        /// Para can be replaced from outside, but Log is read-only, so only Main ever creates the
        /// log.
        /// </summary>
        public static Parameter Para
        {
            set
            {
                _para = value;
            }

            get
            {
                return _para;
            }
        }

        public static Log Log
        {
            get
            {
                return _log;
            }
        }


        /// <summary>
        /// Exit code of the form path. It stays -1 unless something assigns ReturnValue before Main
        /// returns.
        /// </summary>
        private static int _returnValue = -1;

        // Seperate log for setup, should be deleted after this many days
        private static int logDeleteDays = 2;

        public static int ReturnValue
        {
            get
            {
                return _returnValue;
            }
            set
            {
                _returnValue = value;
            }
        }

        [STAThread]
        private static int Main(string[] args)
        {

            _para = new Parameter();
            _para.SetupDir = Constants.GetSetupDir();
            // The log goes under SetupDir\log, and logDeleteDays is passed to the Log constructor
            // with it.
            _log = new Log(_para.SetupDir + "\\log", logDeleteDays);
            _log.Write(LogState.Assembly, "Assembly", Assembly.GetExecutingAssembly().Location);
            // The arguments are logged joined by commas, so "-4" shows up as just "-4" and
            // "8.1,1,0" as three values.
            _log.WriteFunction("Main", string.Join(",", args));
            
            string sVDirName = Constants.VirtualDirectory;
            _para.VDirName = sVDirName;
            // With no arguments at all, args[0] throws here before any branch runs or anything is
            // logged beyond the lines above.
            if(args[0] == "-1")
            {
                // The "-1" mode needs the email as its second argument. Without it Main logs the
                // problem and exits with -1.
                if (args.Length < 2)
                {
                    _log.WriteError("SetupDb", "Incorrect Command line arguments for creating license.");
                    return -1;
                }
                else
                {
                    // CreateManualLicense catches its own exceptions, so this path returns 0 even
                    // when writing the license fails.
                    CreateManualLicense(args[1]);
                    return 0;
                }
            }
            else if (args[0] == "-3")
            {
                PrintDiagnosticsInformation();
                return 0;
            }
            else
            {

                // For example, a SetupDir of C:\Setup and a VDirName of X give
                // C:\Setup\X\web.config. If that file exists, the run counts as an upgrade.
                string sWebConfig = _para.SetupDir + "\\" + _para.VDirName + @"\web.config";

                if (args[0] == "-4")
                {
                    _para.Version = Constants.GetAppVersion();
                    _para.IsUpgrade = File.Exists(sWebConfig);
                    if (!File.Exists(_para.SetupDir + "\\lorrilia\\bin\\ChilkatDotNet2.dll"))
                    {
                        // IntPtr.Size is 8 only in a 64-bit process, so the copied dll matches
                        // this process's bitness. A dll already in lorrilia\bin is never replaced.
                        if(IntPtr.Size == 8)
                            File.Copy(_para.SetupDir + @"\chilkat\x64\ChilkatDotNet2.dll", _para.SetupDir + @"\lorrilia\bin\ChilkatDotNet2.dll");
                        else
                            File.Copy(_para.SetupDir + @"\chilkat\win32\ChilkatDotNet2.dll", _para.SetupDir + @"\lorrilia\bin\ChilkatDotNet2.dll");
                    }

                }
                else
                {
                    // In this branch args[0] is the version and args[1] must be present. A single
                    // non-mode argument makes args[1] throw.
                    _para.Version = args[0];
                    // A second argument of "1" forces upgrade mode even when no web.config exists
                    // yet.
                    _para.IsUpgrade = (args[1] == "1" || File.Exists(sWebConfig));

                    if (args.Length == 3)
                    {
                        // The remote flag is read only when there are exactly three arguments.
                        // Otherwise it keeps the Parameter default.
                        _para.IsRemoteInstall = (args[2] == "1");
                    }

                }
                // This must run after the -4 branch, because it copies from lorrilia\bin, where
                // that branch may have just placed the dll.
                CopyEmailComponent();
                //copy old web.config from previous installation
                if (!_para.IsUpgrade)
                {
                    // A fresh install may still pick up settings from a prior side-by-side
                    // installation.
                    CopyOldWebConfig(_para.SetupDir);
                }
                _log.WriteInfo("Parameters",Para.ToString());

                // These two calls must come before the first window is created, so they sit
                // directly ahead of Application.Run.
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                Application.Run(new MainForm());

                return _returnValue;
            }
        }

        private static void CopyOldWebConfig(string dir)
        {
            string from = string.Empty;
            // Only a setup path containing "\8" takes the old web.config, read from a sibling "7"
            // folder. For example, C:\App\8 reads C:\App\7\lorrilia\web.config. With overwrite
            // false, File.Copy throws if the target already exists.
            if (dir.IndexOf("\\8") >=0)
            {//8.0.0.0 version
                from = Path.GetDirectoryName(dir) + @"\7\lorrilia\web.config";
                if (File.Exists(from))
                {
                    File.Copy(from, dir + @"\lorrilia\web.config", false);
                }
            }
        }

        /// <summary>
        /// Each probe has its own try so that one failing query does not stop the others. Failures
        /// are logged as errors, and Main still returns 0.
        /// </summary>
        private static void PrintDiagnosticsInformation()
        {
            try
            {
                _log.WriteInfo("Processor", SystemInfo.ProcessorInfo);
            }
            catch (Exception ex)
            {
                _log.WriteError("Processor", ex.Message);
            }

            try
            {
                _log.WriteInfo("Operating System", SystemInfo.OSInfo);
            }
            catch (Exception ex)
            {
                _log.WriteError("Operating System", ex.Message);
            }

            try
            {
                _log.WriteInfo("Memory", SystemInfo.MemoryInfo);
            }
            catch (Exception ex)
            {
                _log.WriteError("Memory", ex.Message);
            }

            try
            {
                _log.WriteInfo("Network Adapter", SystemInfo.NetworkAdaptorInfo);
            }
            catch (Exception ex)
            {
                _log.WriteError("Network Adapter", ex.Message);
            }

            try
            {
                _log.WriteInfo("Installed Products", SystemInfo.ProductInfo);
            }
            catch (Exception ex)
            {
                _log.WriteError("Installed Products", ex.Message);
            }
        }
        
        private static void CreateManualLicense(string email)
        {
            _log.WriteFunction("CreateManualLicense", email);
            string upload = _para.SetupDir + "\\upload";
            string licpath = _para.SetupDir + "\\upload\\LorriLia.lic";
            try
            {
                if (!Directory.Exists(upload))
                    Directory.CreateDirectory(upload);

                // The resulting key is written only when no license file exists yet.
                string key = License.GetLicenseCode(5, email, true);
                if (!System.IO.File.Exists(licpath))
                {
                    // CreateNew throws if the file appeared after the check. The empty file is
                    // closed at once so WriteTextFile can open it.
                    File.Open(licpath, System.IO.FileMode.CreateNew, System.IO.FileAccess.ReadWrite).Close();
                    Utils.WriteTextFile(licpath, key);
                }

                Constants.ProvideFileFullAccess(licpath);
                _log.WriteInfo("Function", "CreateManualLicense - Success");
            }
            catch (Exception ex)
            {
                _log.WriteError("Function", "CreateManualLicense - Failed: " + ex.Message);
            }            
        }

        private static void CopyEmailComponent()
        {
            _log.WriteFunction("CopyEmailComponent");
            try
            {
                // Copying happens only when the root dll is missing. Both copies overwrite, so a
                // stale LorriLia.Component.dll in the root gets replaced. If lorrilia\bin lacks a
                // source file, the exception is logged and setup carries on.
                if (!File.Exists(_para.SetupDir + "\\ChilkatDotNet2.dll"))
                {
                    _log.WriteInfo("CopyEmailComponent", "Could not find the chilkat dll in the setup folder");
                    File.Copy(_para.SetupDir + @"\lorrilia\bin\ChilkatDotNet2.dll", _para.SetupDir + @"\ChilkatDotNet2.dll", true);
                    File.Copy(_para.SetupDir + @"\lorrilia\bin\LorriLia.Component.dll", _para.SetupDir + @"\LorriLia.Component.dll", true);
                    _log.WritePass("CopyEmailComponent", "Successfully copied chilkat dll to root folder");
                    return;
                }
            }
            catch (Exception ex)
            {
                _log.WriteError("Function", "CopyEmailComponent - Failed:" + ex.Message);
            }
        }        
    }
}
