/*
 * Builds absolute URLs for extranet pages by joining the web app root, the virtual directory path,
 * an optional subfolder and a file name. Home-page URLs carry the group id in the id query
 * parameter, first encrypted and then Base64-encoded. Feature URLs take that parameter from an
 * ExSecurity built from the group and item ids.
 */
using System.Data.SqlClient;
using System.Web;
using System.Web.UI;
using System.Xml.XPath;
using LorriLia.Tools;

namespace LorriLia.Utils.Extranet
{
    public class ExAppSettings
    {
       
        /// <summary>
        /// Produces the same string as MapExtranetHomePage.
        /// </summary>
        public static string GetExtranetHomeUrl(int groupId)
        {
            string encParam = OCSecurity.EncryptString(groupId.ToString());
            return string.Format("{0}?id={1}", MapExtranetUsersPath("Home.aspx"), BaseConversion.ToBase64String(encParam));
        }
       
        public static string MapExtranetFeatureItemUrl(int itemId, int groupId)
        {
            string url = MapExtranetUsersPath("Feature.aspx");
            // The group id goes first here, the reverse of this method's parameter order.
            ExSecurity sec = new ExSecurity(groupId, itemId);
            return string.Format("{0}?id={1}", url, sec.EncryptedId);
        }
       
        public static string MapExtranetFeatureItemUrl(int itemId, int groupId, string argument)
        {
            string url = MapExtranetUsersPath("Feature.aspx");
            // The extra argument is passed into ExSecurity, so it becomes part of the encrypted
            // id.
            ExSecurity sec = new ExSecurity(groupId, itemId, argument);
            return string.Format("{0}?id={1}", url, sec.EncryptedId);
        }

  
        public static string MapExtranetHomePage(int groupId)
        {
            string url = MapExtranetUsersPath("Home.aspx");
            string param = BaseConversion.ToBase64String(OCSecurity.EncryptString(groupId.ToString()));
            return string.Format("{0}?id={1}", url, param);
        }
        
        public static string MapOcPath(string filename)
        {
            // No separator is added between the parts, so each part must carry its own slashes;
            // unlike the methods below, no subfolder is inserted.
            return string.Format("{0}{1}{2}", OCString.GetWebAppRoot(), AppSettings.VDirPath, filename);
        }
       
        public static string MapExtranetUsersPath(string filename)
        {
            string vpath = "extranet/users/";
            return string.Format("{0}{1}{2}{3}", OCString.GetWebAppRoot(), AppSettings.VDirPath, vpath, filename);
        }
      
        public static string MapExtranetAdminPath(string filename)
        {
            string vpath = "extranet/admin/";
            return string.Format("{0}{1}{2}{3}", OCString.GetWebAppRoot(), AppSettings.VDirPath, vpath, filename);
        }
    }
}
