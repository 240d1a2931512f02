using System;
using System.Diagnostics;

namespace LorriLia.Utils
{
    /// <summary>
    /// For benchmarking code. A stopwatch is abstracted out as a class 'using'
    /// C# will call 'Dispose' on it and log the benchmark
    /// Can nest these diagnostics
    /// </summary>
    public class Benchmark : IDisposable
    {
        private readonly string benchmarkName;
        private readonly Stopwatch timer = new Stopwatch();

        public Benchmark(string benchmarkName)
        {
            this.benchmarkName = benchmarkName;
            timer.Start();
        }

        public void Dispose()
        {
            timer.Stop();
            // Elapsed is written in TimeSpan format, for example "00:00:01.2345678".
            var fullMessage = string.Format("{0} {1}", this.benchmarkName, timer.Elapsed);
            OCLogger.WriteInformation("Benchmark Timer: " + fullMessage);
        }
    }
}
