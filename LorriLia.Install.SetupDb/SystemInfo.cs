using System.Management;
using System.Text;

namespace LorriLia.Install.SetupDb
{
    /// <summary>The machine's details written to the setup log for diagnostics, read through WMI.</summary>
    public static class SystemInfo
    {
        private static string Query(string wql, params string[] properties)
        {
            var sb = new StringBuilder();
            using (var searcher = new ManagementObjectSearcher(wql))
                foreach (ManagementObject mo in searcher.Get())
                {
                    foreach (string p in properties)
                        sb.AppendFormat("{0}={1}; ", p, mo[p]);
                    sb.AppendLine();
                }
            return sb.ToString();
        }

        public static string ProcessorInfo { get { return Query("SELECT * FROM Win32_Processor", "Name", "NumberOfCores", "MaxClockSpeed"); } }
        public static string OSInfo { get { return Query("SELECT * FROM Win32_OperatingSystem", "Caption", "Version", "OSArchitecture", "ServicePackMajorVersion"); } }
        public static string MemoryInfo { get { return Query("SELECT * FROM Win32_OperatingSystem", "TotalVisibleMemorySize", "FreePhysicalMemory"); } }
        public static string NetworkAdaptorInfo { get { return Query("SELECT * FROM Win32_NetworkAdapterConfiguration WHERE IPEnabled = true", "Description", "MACAddress"); } }
        public static string ProductInfo { get { return Query("SELECT * FROM Win32_Product", "Name", "Version"); } }
    }
}
