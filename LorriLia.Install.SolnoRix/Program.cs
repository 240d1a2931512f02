/*
 * Reads the LorriLia main and test URLs from HKLM, falling back to the Wow6432Node view when
 * mainUrl is empty, then switches on args[0] to open one of them, a caller-given URL or a fixed
 * survey page, or to request the main URL once and wait for its reply. Main needs at least one
 * argument, and case "0" also needs a second.
 */
using System;
using System.IO;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Win32;
using LorriLia.Tools.Utility;

namespace LorriLia.Install.SolnoRix
{
    public class Program
    {
        protected static Log _log;

        private static string setupDir;

        /// <summary>
        /// Decides whether to open the private and main sites etc
        /// </summary>
        static void Main(string[] args)
        {
            // Registry.GetValue gives null when the key is missing and string.Empty when only the
            // value is missing, so IsNullOrEmpty covers both cases.
            string mainUrl = (string)Registry.GetValue(@"HKEY_LOCAL_MACHINE\Software\LorriLia", "mainUrl", string.Empty);
            string testUrl = (string)Registry.GetValue(@"HKEY_LOCAL_MACHINE\Software\LorriLia", "testUrl", string.Empty);
            if (string.IsNullOrEmpty(mainUrl))
            {
                try
                {
                    // Couldn't find in 32bit section, try 64bit version
                    RegistryKey regKey;
                    // If this key is absent, regKey is null, GetValue throws, and the empty catch
                    // leaves both URLs as they were read above.
                    regKey = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Wow6432Node\LorriLia");
                    mainUrl = (string)regKey.GetValue("mainUrl", string.Empty);
                    testUrl = (string)regKey.GetValue("testUrl", string.Empty);
                }
                catch
                { }
            }

            _log = new Log("SolnoRix");
            _log.WriteInfo("Assembly", System.Reflection.Assembly.GetExecutingAssembly().Location);
            _log.WriteFunction("Main", args[0]);

            switch (args[0])
            {
                case "0":
                    // Open Web Page
                    args[1] += args.Length != 3 ? string.Empty : "?" + "package=" + args[2];
                    Constants.OpenUrl(_log, args[1]);
                    break;
                case "1":
                    // Open Main Page
                    Constants.OpenUrl(_log, mainUrl);
                    break;
                case "2":
                    // Open Test Page
                    Constants.OpenUrl(_log, testUrl);
                    break;
                case "3":
                    // Open uninstaller survey
                    Constants.OpenUrl(_log, "http://www.lorrilia.com/web/uninstallsurvey.aspx");
                    break;
                case "4":
                    //Compile first time
                    try
                    {
                        WaitForFirstCompile(mainUrl);
                    }
                    catch (Exception ex)
                    {
                        _log.WriteError("Function", $"Could not run WaitForFirstCompile({mainUrl}): " + ex.Message);
                    }
                    break;
                default:
                    _log.WriteError("Function", $"Invalid command line argument: WaitForFirstCompile({mainUrl}): " + args[0]);
                    break;
            }
        }

        /// <summary>
        /// Prints a dot every 500 ms on a background task while the blocking GetResponse waits on
        /// mainUrl; any exception from the request reaches Main's case "4" handler and is logged
        /// there.
        /// </summary>
        private static void WaitForFirstCompile(string mainUrl)
        {
            Console.Write("Compiling ASP.Net for the first time");
            var cts = new CancellationTokenSource();
            var task = new Task(() =>
            {
                while (true)
                {
                    Console.Write('.');
                    Thread.Sleep(500);
                }
            }, cts.Token);
            task.Start();

            _log.WriteInfo("First Time Compilation Starts", "");
            System.Net.WebRequest wr = System.Net.WebRequest.Create(mainUrl);
            // The response itself is discarded; only the wait for it matters.
            wr.GetResponse();
            _log.WriteInfo("First Time Compilation Ends", "");
            cts.Cancel();
            Console.WriteLine("\nFinished!");
        }
    }
}
