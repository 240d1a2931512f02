/*
 * Holds one set of setup values: user and day counts, package, edition, ids, serial number,
 * contact and host text, an amount and optional document storage details. The default constructor
 * zeroes them, while the string constructor parses JSON into a dynamic tree, converts each named
 * entry and builds a storage descriptor only when a StorageInfo entry exists.
 */
using System;
using Newtonsoft.Json;

using LorriLia.BusinessLayer.Desktop;
using LorriLia.Utils;
namespace LorriLia.BusinessLayer.Setup.Json
{
    public class CustomData
    {
        /// <summary>
        /// Parsed JSON root, kept after construction; stays null when the default constructor is
        /// used.
        /// </summary>
        protected dynamic jsonObject = null;

        /// <summary>
        /// StorageInfo entry of the parsed root; null after the default constructor.
        /// </summary>
        protected dynamic jsonStorageObject = null;

        public int TotalUsers { get; set; }

        public int NumOfUsers { get; set; }

        public int NumOfDays { get; set; }

        public int Package { get; set; }

        public int Edition { get; set; }

        public int AcctId { get; set; }

        public int ExtAcctId { get; set; }

        public int ExtInvId { get; set; }

        public string SerialNumber { get; set; }

        public string Email { get; set; }

        public string CustName { get; set; }

        public string DnsHost { get; set; }

        public string Amount { get; set; }

        public DocumentStorageInfo StorageInfo { get; set; }

        public CustomData()
        {
            // Email and Amount are not assigned here, so they stay null.
            TotalUsers = NumOfUsers = NumOfDays = Package = Edition = AcctId =
                ExtAcctId = ExtInvId = 0;
            StorageInfo = null;

            DnsHost = CustName = SerialNumber = string.Empty;
        }

        public CustomData(string json)
        {
            // Deserializing without a target type yields a dynamic token tree that is read by key
            // below.
            jsonObject = JsonConvert.DeserializeObject(json, new JsonSerializerSettings());

            TotalUsers = Convert.ToInt32(jsonObject["TotalUsers"]);
            NumOfUsers = Convert.ToInt32(jsonObject["NumOfUsers"]);
            NumOfDays = Convert.ToInt32(jsonObject["NumOfDays"]);
            Package = Convert.ToInt32(jsonObject["Package"]);
            Edition = Convert.ToInt32(jsonObject["Edition"]);
            AcctId = Convert.ToInt32(jsonObject["AcctId"]);
            ExtAcctId = Convert.ToInt32(jsonObject["ExtAcctId"]);
            ExtInvId = Convert.ToInt32(jsonObject["ExtInvId"]);
            SerialNumber = Convert.ToString(jsonObject["SerialNumber"]);
            Email = Convert.ToString(jsonObject["Email"]);
            CustName = Convert.ToString(jsonObject["CustName"]);
            DnsHost = Convert.ToString(jsonObject["DnsHost"]);
            Amount = Convert.ToString(jsonObject["Amount"]);

            // StorageInfo is optional; without it the property keeps its null default.
            jsonStorageObject = jsonObject["StorageInfo"];

            if (jsonStorageObject != null)
            {
                // The integer is cast straight to the enum, so a value of 2 becomes the member
                // with value 2, or an unnamed value if none exists.
                StorageInfo = new DocumentStorageInfo()
                {
                    id = Convert.ToInt32(jsonStorageObject["id"]),
                    name = Convert.ToString(jsonStorageObject["name"]),
                    DocStorageType = (DocumentStorageType)Convert.ToInt32(jsonStorageObject["DocStorageType"]),
                    DocumentSpace = Convert.ToDouble(jsonStorageObject["DocumentSpace"])
                };
            }
        }
    }
}
