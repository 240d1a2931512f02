using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Web.Configuration;
using LorriLia.Tools.Utility;

namespace LorriLia.Utils
{
    /// <summary>
    /// Encryption and hashes for values that travel in urls, cookies and stored settings. Text is
    /// encrypted with AES-256 under a key hashed from the given key text, with an IV that is a keyed
    /// hash of the text: the same text and key always give the same result (serials stay stable
    /// ids) and a changed cipher text fails to decrypt. Without a key the site's own secret is
    /// used: web.config's machineKey (decryptionKey to encrypt, validationKey to sign urls), which
    /// a site sets so that stored and mailed values outlive a restart.
    /// </summary>
    public static class OCSecurity
    {
        public static string EncryptString(string plainText) { return EncryptString(plainText, SiteKey(false)); }

        public static string DecryptString(string cipherText) { return DecryptString(cipherText, SiteKey(false)); }

        /// <summary>Base-64 text of the IV followed by the cipher text.</summary>
        public static string EncryptString(string plainText, string key)
        {
            byte[] keys = KeyBytes(key), plain = Encoding.UTF8.GetBytes(plainText), iv = Iv(keys, plain);
            using (var aes = Aes.Create())
            using (var enc = aes.CreateEncryptor(keys.Take(32).ToArray(), iv))
                return Convert.ToBase64String(iv.Concat(enc.TransformFinalBlock(plain, 0, plain.Length)).ToArray());
        }

        public static string DecryptString(string cipherText, string key)
        {
            byte[] keys = KeyBytes(key), data = Convert.FromBase64String(cipherText), iv = data.Take(16).ToArray(), plain;
            using (var aes = Aes.Create())
            using (var dec = aes.CreateDecryptor(keys.Take(32).ToArray(), iv))
                plain = dec.TransformFinalBlock(data, 16, data.Length - 16);
            if (!Iv(keys, plain).SequenceEqual(iv))
                throw new CryptographicException("The encrypted text was changed or made with another key.");
            return Encoding.UTF8.GetString(plain);
        }

        public static string EncryptUrlSafeString(string plainText) { return BaseConversion.ToBase64UrlSafeString(EncryptString(plainText)); }

        public static string DecryptUrlSafeString(string cipherText) { return DecryptString(BaseConversion.FromBase64UrlSafeString(cipherText)); }

        /// <summary>Undoes BaseConversion.ToBase32String(EncryptString(text)).</summary>
        public static string DecryptBase32String(string cipherText) { return DecryptString(BaseConversion.FromBase32Or64String(cipherText)); }

        /// <summary>The one-way password hash the database stores (Db.EncryptPassword).</summary>
        public static string EncryptPassword(string password) { return Db.EncryptPassword(password); }

        /// <summary>HMAC-SHA256 of the text under the site's validationKey, in url-safe base 64.</summary>
        public static string UrlSafeHash(string text)
        {
            using (var hmac = new HMACSHA256(Encoding.UTF8.GetBytes(SiteKey(true))))
                return BaseConversion.ToBase64UrlSafeString(Convert.ToBase64String(hmac.ComputeHash(Encoding.UTF8.GetBytes(text))));
        }

        // 64 bytes: the AES key, then the key of the IV's hash.
        private static byte[] KeyBytes(string key)
        {
            using (var sha = SHA512.Create()) return sha.ComputeHash(Encoding.UTF8.GetBytes(key));
        }

        private static byte[] Iv(byte[] keys, byte[] plain)
        {
            using (var hmac = new HMACSHA256(keys.Skip(32).ToArray())) return hmac.ComputeHash(plain).Take(16).ToArray();
        }

        // web.config's machineKey; "AutoGenerate" keys are made at random for the life of the
        // process, as ASP.NET does, so text encrypted before a restart is then unreadable.
        private static string SiteKey(bool isValidation)
        {
            var section = (MachineKeySection)WebConfigurationManager.GetSection("system.web/machineKey");
            string key = section == null ? null : isValidation ? section.ValidationKey : section.DecryptionKey;
            return string.IsNullOrEmpty(key) || key.StartsWith("AutoGenerate", StringComparison.OrdinalIgnoreCase) ? AutoKeys[isValidation ? 1 : 0] : key;
        }

        private static readonly string[] AutoKeys = { NewKey(), NewKey() };

        private static string NewKey()
        {
            var bytes = new byte[32];
            using (var rng = RandomNumberGenerator.Create()) rng.GetBytes(bytes);
            return Convert.ToBase64String(bytes);
        }
    }
}
