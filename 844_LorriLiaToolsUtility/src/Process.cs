namespace LorriLia.Tools.Utility
{
    /// <summary>Runs a command and logs what it printed.</summary>
    public class Process
    {
        private readonly Log log;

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
    }
}
