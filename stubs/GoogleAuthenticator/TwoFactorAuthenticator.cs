// Stand-in for Google.Authenticator: only the members LorriLia calls.
using System;
using System.Text;
using OtpNet;
using QRCoder;

namespace Google.Authenticator
{
    public class SetupCode
    {
        public string Account { get; set; }
        public string ManualEntryKey { get; set; }
        public string QrCodeSetupImageUrl { get; set; }
    }

    public class TwoFactorAuthenticator
    {
        // Codes of the steps within five minutes either side are accepted.
        private static readonly VerificationWindow Tolerance = new VerificationWindow(10, 10);

        private static byte[] Secret(string key, bool secretIsBase32)
        {
            return secretIsBase32 ? Base32Encoding.ToBytes(key) : Encoding.UTF8.GetBytes(key);
        }

        public SetupCode GenerateSetupCode(string issuer, string accountTitleNoSpaces, string accountSecretKey, bool secretIsBase32, int qrPixelsPerModule = 3)
        {
            string key = Base32Encoding.ToString(Secret(accountSecretKey, secretIsBase32)).TrimEnd('=');
            string account = (accountTitleNoSpaces ?? string.Empty).Replace(" ", "");
            string url = string.Format("otpauth://totp/{0}:{1}?secret={2}&issuer={0}", Uri.EscapeDataString(issuer), Uri.EscapeDataString(account), key);
            using (var data = new QRCodeGenerator().CreateQrCode(url, QRCodeGenerator.ECCLevel.Q))
            {
                var png = new PngByteQRCode(data).GetGraphic(qrPixelsPerModule);
                return new SetupCode { Account = account, ManualEntryKey = key, QrCodeSetupImageUrl = "data:image/png;base64," + Convert.ToBase64String(png) };
            }
        }

        public bool ValidateTwoFactorPIN(string accountSecretKey, string twoFactorCodeFromClient, bool secretIsBase32)
        {
            long step;
            return !string.IsNullOrEmpty(twoFactorCodeFromClient) &&
                new Totp(Secret(accountSecretKey, secretIsBase32)).VerifyTotp(twoFactorCodeFromClient.Trim(), out step, Tolerance);
        }
    }
}
