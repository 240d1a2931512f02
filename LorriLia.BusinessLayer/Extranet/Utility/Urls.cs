/*
 * Builds links into the customer portal and extranet pages, each carrying its parameters in a
 * single id query value. The public tracker links encrypt a comma-joined parameter list and encode
 * it as Base32. Feature links take their id from ExSecurity, while home and login links take
 * theirs from ExAppSettings.GetExtranetHomePageId.
 */
using LorriLia.Utils;

namespace LorriLia.BusinessLayer.Extranet.Utility
{
	public class Urls
	{
		public static string CreatePublicTrackerUrl(int groupId, int issueId, int projectId )
		{
			// For groupId 5, issueId 120 and projectId 7, the text encrypted here is "5,120,7".
			string bf32Text = OCSecurity.EncryptString(string.Format("{0},{1},{2}", groupId, issueId, projectId));
			string encryptedId = Utils.BaseConversion.ToBase32String(bf32Text);
			return string.Format("{0}CustomerPortal/users/control/publicTracker.aspx?id={1}", Utils.AppSettings.ExternalSiteRoot, encryptedId);
		}

		public static string CreatePublicTrackerUrl(int groupId, int itemId, string email, int projectId)
		{

			// Unlike the three-value overload, this list adds the email as a fourth field. The URL
			// is rooted at GetWebAppRoot plus the OCResources app path rather than at
			// ExternalSiteRoot.
			string bf32Text = OCSecurity.EncryptString(string.Format("{0},{1},{2},{3}", groupId, itemId, projectId, email));

			return string.Format("{0}{1}?id={2}", OCString.GetWebAppRoot(), new Utils.OCResources().AppPath("CustomerPortal/users/Control/PublicTracker.aspx"), Utils.BaseConversion.ToBase32String(bf32Text));
		}

		public static string MapExtranetFeatureItemUrl(int itemId, int groupId, int metaId)
		{
			// Maps through the invoice extranet path, unlike the string-argument overload below,
			// which uses MapExtranetUsersPath.
			string vPath = ExAppSettings.MapInvoiceExtranetUsersPath("Feature.aspx");

			return string.Format("{0}?id={1}", vPath, new ExSecurity(groupId, itemId, metaId).EncryptedId);
		}

		public static string MapExtranetFeatureItemUrl(int itemId, int groupId, int metaId, bool isShowHeader)
		{
			string url = MapExtranetFeatureItemUrl(itemId, groupId, metaId);
			// The base URL already holds "?id=", so the flag is appended with "&"; passing true
			// returns the URL unchanged.
			return isShowHeader ? url : url + "&hideHeader=1";
		}

		public static string MapExtranetFeatureItemUrl(int itemId, int groupId, string argument)
		{
			string vPath = ExAppSettings.MapExtranetUsersPath("Feature.aspx");

			return string.Format("{0}?id={1}", vPath, new ExSecurity(groupId, itemId, argument).EncryptedId);
		}

		public static string MapExtranetFeatureInvoiceItemUrl(int itemId, int groupId, int metaId, string slNo)
		{
			string vPath = ExAppSettings.MapInvoiceExtranetUsersPath("Feature.aspx");

			return string.Format("{0}?id={1}", vPath, new ExSecurity(groupId, itemId, metaId, slNo).EncryptedId);
		}

		public static string GetExtranetHomePageUrl(int groupId)
		{
			string encrypt = ExAppSettings.GetExtranetHomePageId(groupId);
			string vPath = ExAppSettings.MapExtranetUsersPath("Home.aspx");
			return string.Format("{0}?id={1}", vPath, encrypt);
		}

		public static string GetExtranetLoginPageUrl(int groupId)
		{
			// Uses the same id value as the home page link; only the page differs.
			string encrypt = ExAppSettings.GetExtranetHomePageId(groupId);
			string vpath = ExAppSettings.MapExtranetUsersPath("Login.aspx");
			return string.Format("{0}?id={1}", vpath, encrypt);
		}

		public static string GetExtranetLoginUrl()
		{
			return OCString.GetWebAppRoot() + Utils.AppSettings.VDirPath + "CustomerPortal";
		}
	}
}
