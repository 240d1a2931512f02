/*
 * Static helpers that build customer portal file paths and the opaque page id carrying a group id.
 * GetExtranetHomePageId appends the last four characters of the serial number resource to the
 * group id, then encrypts and base-32 encodes the result. GetExtranetIdFromEncryptedString
 * reverses those steps and drops exactly four trailing characters. Because of that, the encoder
 * and decoder must keep the tail length in step.
 */
using System.Web;
using LorriLia.Utils;

namespace LorriLia.BusinessLayer.Extranet.Utility
{
    public class ExAppSettings
	{
		public ExAppSettings()
		{
		}

		public static string MapOcPath(string filename)
		{
			return OCString.GetWebAppRoot() + new OCResources().AppPath(filename);			
		}

        public static string MapExtranetUsersPath(string filename)
        {
            // Resolves the users folder under the web app root through OCResources.AppPath;
            // MapInvoiceExtranetUsersPath builds the same relative path on
            // AppSettings.ExternalSiteRoot without AppPath.
            return OCString.GetWebAppRoot() + new OCResources().AppPath("CustomerPortal/users/" + filename);
        }

        public static string MapInvoiceExtranetUsersPath(string filename)
        {
            return AppSettings.ExternalSiteRoot + "CustomerPortal/users/" + filename;
        }

        public static string GetExtranetHomePageId(int groupId)
        {
            string serialNumberTail = GetSerialNumberTail4();
            // Example: group 12 with a serial ending in 1234 encrypts the plaintext "121234".
            return BaseConversion.ToBase32String(OCSecurity.EncryptString(groupId.ToString() + serialNumberTail));
        }

        public static int GetExtranetIdFromEncryptedString(string eStr)
        {
            eStr = BaseConversion.FromBase32Or64String(eStr);

            string decryptedGroupId = OCSecurity.DecryptString(eStr);
            // Strips the four-character serial tail; a remainder that isn't an integer is rethrown
            // as an OCException marked EntityIsNotCorrectlyFormed.
            decryptedGroupId = decryptedGroupId.Substring(0, decryptedGroupId.Length - 4);
            try
            {
                return System.Convert.ToInt32(decryptedGroupId);
            }
            catch (System.Exception ex)
            {
                throw new OCException(ExceptionType.EntityIsNotCorrectlyFormed, "The id of the page is not formed correctly", ex);
            }
        }

        public static string GetSerialNumberTail4()
        {
            OCResources res = new OCResources();
            string serialNumber = res.SerialNumberResource;
            int length = serialNumber.Length;
            // Takes the last four characters of the serial number resource; ExSecurity embeds this
            // tail in its ids and checks it when decoding them.
            return serialNumber.Substring(length - 4);
        }
	}
}
