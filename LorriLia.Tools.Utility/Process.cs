namespace LorriLia.Tools.Utility
{
    /// <summary>Runs a command and logs what it printed.</summary>
    public class Process
    {
        private readonly Log log;

        public Process()
        {
        }

        public Process(Log log)
        {
            this.log = log;
        }

        /// <summary>Runs the program with its arguments, waits for it and returns its exit code.</summary>
        public int Run(string fileName, string arguments)
        {
            var info = new System.Diagnostics.ProcessStartInfo(fileName, arguments)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true
            };
            using (var process = System.Diagnostics.Process.Start(info))
            {
                string output = process.StandardOutput.ReadToEnd() + process.StandardError.ReadToEnd();
                process.WaitForExit();
                if (log != null)
                    log.WriteInfo("Process: " + fileName + " " + arguments, output);
                return process.ExitCode;
            }
        }
    
        /// <summary>Opens the newest log file of the setup folder; false when there is none or it cannot be opened.</summary>
        public bool ShowLogFile()
        {
            string folder = System.IO.Path.Combine(Constants.GetSetupDir(), "log");
            if (!System.IO.Directory.Exists(folder))
                return false;
            string[] files = System.IO.Directory.GetFiles(folder, "*.log");
            if (files.Length == 0)
                return false;
            System.Array.Sort(files, (a, b) => System.IO.File.GetLastWriteTime(b).CompareTo(System.IO.File.GetLastWriteTime(a)));
            try
            {
                System.Diagnostics.Process.Start(files[0]);
                return true;
            }
            catch (System.Exception)
            {
                return false;
            }
        }
    }
}
