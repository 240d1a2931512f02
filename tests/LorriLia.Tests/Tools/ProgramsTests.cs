using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Runtime.CompilerServices;
using Microsoft.Win32;
using Xunit;

namespace LorriLia.Tests.Tools
{
    /// <summary>Runs the tool programs as the README starts them (mono X.exe args) and reads what they print and log.</summary>
    public class ProgramsTests
    {
        /// <summary>The built program of the project folder named by its assembly, found by walking up from this source file to the repository.</summary>
        internal static string Exe(string name, [CallerFilePath] string source = "")
        {
            var dir = new DirectoryInfo(Path.GetDirectoryName(source));
            while (!Directory.Exists(Path.Combine(dir.FullName, name)))
                dir = dir.Parent;
            return Path.Combine(dir.FullName, name, "bin", "Debug", "net48", name + ".exe");
        }

        /// <summary>A copy of the program's folder, so its setup folder, log and settings are the test's own.</summary>
        internal static string CopyOf(string exe)
        {
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            foreach (var file in Directory.GetFiles(Path.GetDirectoryName(exe)))
                File.Copy(file, Path.Combine(dir, Path.GetFileName(file)));
            return Path.Combine(dir, Path.GetFileName(exe));
        }

        internal static int Run(string exe, string args, out string output)
        {
            var info = new ProcessStartInfo("mono", "\"" + exe + "\" " + args) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardInput = true };
            info.EnvironmentVariables["MONO_IOMAP"] = "all";
            using (var p = Process.Start(info))
            {
                output = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                return (sbyte)p.ExitCode;
            }
        }

        internal static string LogOf(string exe)
        {
            return string.Concat(Directory.GetFiles(Path.Combine(Path.GetDirectoryName(exe), "log"), "*.log").Select(File.ReadAllText));
        }

        [Fact]
        public void OCmd_RefusesOddArgumentsAndUnknownCommands()
        {
            string exe = Exe("LorriLia.Tools.OCmd"), output;
            Assert.Equal(-1, Run(exe, "-c", out output));
            Assert.Contains("Invalid number of arguments", output);
            Assert.Contains("ocmd -c command", output);
            Assert.Equal(-2, Run(exe, "-c 9 -s \"server=127.0.0.1,1\"", out output));
            Assert.Contains("Invalid command", output);
        }

        [Fact]
        public void CydeVel_RefusesOddOrIncompleteArguments()
        {
            string exe = Exe("LorriLia.Tools.CydeVel"), output;
            Assert.Equal(-1, Run(exe, "-c backup -d", out output));
            Assert.Contains("cydevel -c command", output);
            Assert.Equal(-9, Run(exe, "-c backup -d LorriLia", out output));
            Assert.Contains("All mandatory arguments", output);
            Assert.Equal(-9, Run(exe, "-c backup -d LorriLia -s x -f /no/such/folder", out output));
            Assert.Contains("does not exist", output);
        }

        [Fact]
        public void BelreRia_ShowsHelpAndNeedsTheSetupFolder()
        {
            string exe = Exe("LorriLia.Tools.BelreRia"), output;
            Assert.Equal(-8, Run(exe, "-h", out output));
            Assert.Contains("belreria -d SetupDirectory", output);
            Assert.Equal(-1, Run(exe, "-d /no/such/folder", out output));
        }

        [Fact]
        public void FilePermission_RefusesAnUnknownSwitch()
        {
            string output;
            Assert.Equal(-100, Run(Exe("LorriLia.Install.FilePermission"), "/disk upload Everyone", out output));
            Assert.Contains("Invalid argument", output);
        }

        [Fact]
        public void SetupDb_NeedsAnEmailToWriteALicence()
        {
            string exe = CopyOf(Exe("LorriLia.Install.SetupDb")), output;
            Assert.Equal(-1, Run(exe, "-1", out output));
            Assert.Contains("Incorrect Command line arguments for creating license", LogOf(exe));
        }

        [Fact]
        public void SolnoRix_FirstArgument4CompilesTheMainUrlFromTheRegistry()
        {
            int port = new Random().Next(20000, 40000);
            using (var listener = new HttpListener())
            using (var key = Registry.LocalMachine.CreateSubKey(@"Software\LorriLia"))
            {
                listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
                listener.Start();
                object old = key.GetValue("mainUrl");
                key.SetValue("mainUrl", "http://127.0.0.1:" + port + "/lorrilia/");
                key.Flush();
                try
                {
                    var served = listener.GetContextAsync().ContinueWith(t => { string path = t.Result.Request.Url.AbsolutePath; t.Result.Response.Close(); return path; });
                    string output;
                    Run(Exe("LorriLia.Install.SolnoRix"), "4", out output);
                    Assert.True(served.Wait(10000));
                    Assert.Equal("/lorrilia/", served.Result);
                    Assert.Contains("Finished!", output);
                }
                finally
                {
                    if (old == null) key.DeleteValue("mainUrl"); else key.SetValue("mainUrl", old);
                }
            }
        }

        [Fact]
        public void RaldaVex_UnattendedRunReadsItsSavedSettings()
        {
            string exe = CopyOf(Exe("LorriLia.Tools.RaldaVex")), output;
            string dir = Path.GetDirectoryName(exe), backups = Path.Combine(dir, "backups");
            Directory.CreateDirectory(Path.Combine(dir, "lorrilia"));
            Directory.CreateDirectory(backups);
            File.WriteAllText(Path.Combine(dir, "lorrilia", "db.config"), "<connectionStrings><add name=\"DbString\" connectionString=\"server=127.0.0.1,1;database=LorriLia;uid=sa;pwd=x;Connect Timeout=2\" /></connectionStrings>");
            File.WriteAllText(Path.Combine(dir, "lorrilia", "dynamic.config"), "<appSettings><add key=\"uploadFolderPath\" value=\"" + dir + "/upload\" /></appSettings>");
            File.WriteAllText(Path.Combine(dir, "RaldaVex.settings"), "<Settings><BackupLocation>" + backups + "</BackupLocation><PreserveQuantity>3</PreserveQuantity><SelectedBackups>"
                + WebUtility.HtmlEncode("<?xml version=\"1.0\" encoding=\"utf-16\"?><ArrayOfAnyType xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\"><anyType xsi:type=\"xsd:int\">2</anyType></ArrayOfAnyType>")
                + "</SelectedBackups></Settings>");
            // The database backup cannot reach a server here, so the run ends with -1 after reading the settings.
            Assert.Equal(-1, Run(exe, "1", out output));
            string log = LogOf(exe);
            Assert.Contains("BackupLocation is : " + backups, log);
            Assert.Contains("PreserveQuantity is : 3", log);
            Assert.Contains("SelectedActions Count : 1", log);
            // Without a saved selection the run stops and says so.
            File.WriteAllText(Path.Combine(dir, "RaldaVex.settings"), "<Settings><BackupLocation>" + backups + "</BackupLocation><PreserveQuantity>3</PreserveQuantity></Settings>");
            Assert.Equal(-1, Run(exe, "1", out output));
            Assert.Contains("No backup selection has been saved", LogOf(exe));
        }

        [Fact]
        public void RaldaVex_WizardStaysOpenUnderXvfb()
        {
            var info = new ProcessStartInfo("timeout", "-k 5 6 xvfb-run -a mono \"" + CopyOf(Exe("LorriLia.Tools.RaldaVex")) + "\"") { UseShellExecute = false, RedirectStandardError = true };
            using (var p = Process.Start(info))
            {
                string errors = p.StandardError.ReadToEnd();
                p.WaitForExit();
                // 124 (137 when it had to be killed): the window was still open when the time ran out.
                Assert.True(p.ExitCode == 124 || p.ExitCode == 137, errors);
            }
        }
    }
}
