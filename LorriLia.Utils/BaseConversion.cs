using System;
using System.Text;

namespace LorriLia.Utils
{
    /// <summary>
    /// Text-to-base64 and base32 helpers. All text goes through ASCII, so non-ASCII characters
    /// become '?'.
    /// </summary>
    public class BaseConversion
    {
        /// <summary>
        /// URL and Filename safe modified base 64 conversion
        /// Use FromBase64UrlSafeString to convert it back.
        /// "=" and "+" are not safe to be used as urls and file
        /// names.
        /// 
        /// The methods take a boolean "isUrlSafe" parameter which
        /// indicates that the base64String should be made safe.
        /// </summary>
        /// <param name="base64InputString"></param>
        /// <returns></returns>
        public static string ToBase64UrlSafeString(string base64InputString)
        {
            // '!' replaces the padding '='. FromBase32Or64String relies on this to tell base64
            // strings apart.
            return base64InputString.Replace('+', '-').Replace('/', '_').Replace('=', '!');
        }
        public static string FromBase64UrlSafeString(string base64ModifiedString)
        {
            return base64ModifiedString.Replace('-', '+').Replace('_', '/').Replace('!', '=');
        }



        /// <summary>
        /// Null or empty returns empty. Input that is not valid base64 after mapping throws
        /// FormatException.
        /// </summary>
        public static string FromBase64String(string str, bool isUrlSafe)
        {
            if (String.IsNullOrEmpty(str)) return String.Empty;
            else
            {
                str = isUrlSafe ? FromBase64UrlSafeString(str) : str;

                ASCIIEncoding enc = new ASCIIEncoding();
                char[] chars = new Char[enc.GetCharCount(Convert.FromBase64String(str))];
                enc.GetChars(Convert.FromBase64String(str), 0, Convert.FromBase64String(str).Length, chars, 0);
                return new String(chars);
            }
        }

        public static string ToBase64String(string str, bool isUrlSafe)
        {
            // An empty string is returned unchanged; null throws at the ToCharArray call.
            if (str == String.Empty) return str;
            else
            {
                string b64String = Convert.ToBase64String(Encoding.ASCII.GetBytes(str.ToCharArray()));
                return isUrlSafe ? ToBase64UrlSafeString(b64String) : b64String;
            }
        }

        public static string FromBase64String(string str)
        {
            return FromBase64String(str, false);
        }
        public static string ToBase64String(string str)
        {
            return ToBase64String(str, false);
        }


        // Base 32
        // Useful for filenames in windows or AppSecurity Hash Keys
        private const string ValidChars = "QAZ2WSX3EDC4RFV5TGB6YHN7UJM8K9LP";

        public static string ToBase32String(string inputString)
        {
            return ToBase32String(Encoding.ASCII.GetBytes(inputString.ToCharArray()));
        }

        public static string ByteArrayToString(byte[] byteArray)
        {
            ASCIIEncoding enc = new ASCIIEncoding();
            char[] chars = new Char[enc.GetCharCount(byteArray)];
            enc.GetChars(byteArray, 0, byteArray.Length, chars, 0);
            return new String(chars);
        }

        /// <summary>
        /// Reads 5 bits per output character, starting from the low bits of each byte. hi tracks
        /// the bit position just past the current 5-bit window.
        /// </summary>
        public static string ToBase32String(byte[] bytes)
        {
            StringBuilder sb = new StringBuilder();
            int index = 0;
            int hi = 5;
            int currByte;
            while (index < bytes.Length)
            {
                // When the window crosses a byte boundary, its high part comes from the next byte,
                // if there is one.
                if (hi > 8)
                {
                    // get the last piece from the current byte, shift it to the right
                    // and increment the byte counter
                    currByte = (byte)(bytes[index++] >> (hi - 5));
                    if (index != bytes.Length)
                    {
                        // if we are not at the end, get the first piece from
                        // the next byte, clear it and shift it to the left
                        currByte = (byte)(((byte)(bytes[index] << (16 - hi)) >> 3) | currByte);
                    }
                    hi -= 3;
                }
                else if (hi == 8)
                {
                    currByte = (byte)(bytes[index++] >> 3);
                    hi -= 3;
                }
                else
                {
                    // simply get the stuff from the current byte
                    currByte = (byte)((byte)(bytes[index] << (8 - hi)) >> 3);
                    hi += 5;
                }
                // Each currByte is 0 to 31, which indexes ValidChars.
                sb.Append(ValidChars[currByte]);
            }
            return sb.ToString();
        }

        /// <summary>
        /// Converts to Base64 or 32 depending on the URl safe parameter
        /// passed along with the string.
        /// Base32 strings never end with '!'
        /// Base64UrlSafe are the only strings that ever end with '!'
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static string FromBase32Or64String(string str)
        {
            // This base64 branch only undoes the character mapping; it returns base64 text, not
            // decoded text like the base32 branch.
            return str.EndsWith("!") ? FromBase64UrlSafeString(str) : ByteArrayToString(FromBase32String(str));
        }
        public static byte[] FromBase32String(string str)
        {
            // Trailing partial bits are dropped; for example, 8 characters carry 40 bits and give
            // 5 bytes.
            int numBytes = str.Length * 5 / 8;
            byte[] bytes = new Byte[numBytes];
            str = str.ToUpper();

            // all UC
            if (numBytes == 0) return bytes;
            if (str.Length < 3)
            {
                bytes[0] = (byte)(ValidChars.IndexOf(str[0]) | ValidChars.IndexOf(str[1]) << 5);
                return bytes;
            }

            // Invalid characters give IndexOf -1, which sets every bit instead of failing.
            int bit = ValidChars.IndexOf(str[0]) | ValidChars.IndexOf(str[1]) << 5;
            int bi = 10;
            int i = 2;

            for (int j = 0; j < bytes.Length; j++)
            {
                bytes[j] = (byte)bit;
                bit >>= 8;
                bi -= 8;
                // Refills the bit buffer until it holds at least 8 bits, or the input runs out.
                while (bi < 8 && i < str.Length)
                {
                    bit |= ValidChars.IndexOf(str[i++]) << bi;
                    bi += 5;
                }
            }
            return bytes;
        }
    }
}
