/*
 * Builds an integration record from a database row, turning its type and product text columns into
 * enum values. It also turns the record's id into an encrypted base-32 token and back again.
 * Decoding returns the decrypted text, not a number.
 */
using LorriLia.Utils;
using System;
using System.Data;
using LorriLia.BusinessLayer.Integration;

namespace LorriLia.BusinessLayer.Integration
{
    public class Integration
    {
        public int IntegrationId { get; set; }
        public int OrgId { get; set; }
        public int? UserId { get; set; }
        public IntegrationType IntegrationType { get; set; }
        public IntegrationApps ProductType { get; set; }
        public string HandshakeKey { get; set; }
        public string JsonData { get; set; }

        public Integration() { }
        public Integration(DataRow dataRow)
        {
            IntegrationId = dataRow.SafeDbInt("integration_id");
            OrgId = dataRow.SafeDbInt("org_id");
            UserId = dataRow.SafeDbInt("user_id");

            var integrationTypeString = dataRow.SafeDbString("type");

            this.IntegrationType = integrationTypeString.GetIntegrationType();

            var productName = dataRow.SafeDbString("product_name");
            ProductType = productName.GetIntegrationApp();

            HandshakeKey = dataRow.SafeDbString("handshake_key");
            JsonData = dataRow.SafeDbString("json_data");
        }

        // Security / Encryption Functions
        public string EncodeIntegrationId()
        {
            return BaseConversion.ToBase32String(OCSecurity.EncryptString(IntegrationId.ToString()));
        }

        public static string DecodeIntegrationId(string encodedId)
        {
            // Undoes EncodeIntegrationId in reverse order: base decoding first, then decryption.
            // Callers must parse the returned string if they need the integer id.
            return OCSecurity.DecryptString(BaseConversion.FromBase32Or64String(encodedId));
        }
    }
    static class IntegrationTypeExtensionMethod
    {
        public static IntegrationType GetIntegrationType(this string integrationType)
        {
            IntegrationType x = IntegrationType.none;
            // The TryParse result is ignored. A failed parse overwrites x with the enum's zero
            // value, not necessarily none. Matching is case-sensitive.
            Enum.TryParse(integrationType, out x);
            return x;
        }
    }
}
