// Stand-in for the IP2Location .NET component (not served on NuGet): IPQuery looks an IPv4 address
// up in an IP2Location BIN database of type DB3 (country, region, city) at IPDatabasePath.
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace IP2Location
{
    public class IPResult
    {
        public string Status { get; set; }
        public string CountryShort { get; set; }
        public string CountryLong { get; set; }
        public string Region { get; set; }
        public string City { get; set; }
    }

    public class Component
    {
        public string IPDatabasePath { get; set; }

        public IPResult IPQuery(string ipAddress)
        {
            var r = new IPResult();
            IPAddress ip;
            if (string.IsNullOrEmpty(ipAddress)) r.Status = "EMPTY_IP_ADDRESS";
            else if (!IPAddress.TryParse(ipAddress, out ip) || ip.AddressFamily != AddressFamily.InterNetwork) r.Status = "INVALID_IP_ADDRESS";
            else if (!File.Exists(IPDatabasePath)) r.Status = "MISSING_FILE";
            else
            {
                byte[] b = ip.GetAddressBytes();
                uint ipNo = (uint)(b[0] << 24 | b[1] << 16 | b[2] << 8 | b[3]);
                if (ipNo == uint.MaxValue) ipNo--;
                using (var br = new BinaryReader(File.OpenRead(IPDatabasePath)))
                {
                    // Numbers sit at 1-based offsets, strings (length byte first) at 0-based ones.
                    System.Func<long, uint> u32 = p => { br.BaseStream.Position = p - 1; return br.ReadUInt32(); };
                    System.Func<long, string> str = p => { br.BaseStream.Position = p; return Encoding.ASCII.GetString(br.ReadBytes(br.ReadByte())); };
                    br.BaseStream.Position = 1;
                    long rowSize = br.ReadByte() * 4, low = 0, high = u32(6), baseAddr = u32(10);
                    r.Status = "IP_ADDRESS_NOT_FOUND";
                    while (low <= high)
                    {
                        long mid = (low + high) / 2, row = baseAddr + mid * rowSize;
                        if (ipNo < u32(row)) high = mid - 1;
                        else if (ipNo >= u32(row + rowSize)) low = mid + 1;
                        else
                        {
                            uint country = u32(row + 4);
                            r.CountryShort = str(country);
                            r.CountryLong = str(country + 3);
                            r.Region = str(u32(row + 8));
                            r.City = str(u32(row + 12));
                            r.Status = "OK";
                            break;
                        }
                    }
                }
            }
            return r;
        }
    }
}
