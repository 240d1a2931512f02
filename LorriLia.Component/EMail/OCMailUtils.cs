/*
 * Rewrites an HTML mail body so that local images become inline attachments referenced by cid:
 * content IDs, and can turn those cid references back into base64 data URIs or strip them.
 * EmbedImageToMail runs two passes over the same ref string: one for img src values pointing at
 * photo album or LargeIcon images, then one for CSS background url(...) values resolved under
 * General/Template. Each pass rewrites matched text and returns the RelatedContentInfo items to
 * attach. ReplaceRelatedInfo reverses the mapping using a message's RelatedContent list.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using LorriLia.Utils;
using Telerik.Web.UI;
using System.Web;

namespace LorriLia.Component.EMail
{
	public class OCMailUtils
	{
		public static List<RelatedContentInfo> EmbedImageToMail(ref string html, int? groupId = null, bool isInternalConsoleTest = false)
		{
			// A null body yields null rather than an empty list, so callers must check for it.
			if (html == null)
			{
				return null;
			}

			List<RelatedContentInfo> escapedRelatedContents = ChangeImageInsideImageSrc(ref html, groupId, isInternalConsoleTest);
			// The background pass runs on html already rewritten by the img pass.
			List<RelatedContentInfo> ampRelatedContents = ChangeImagesInsideBackgroundUrl(ref html, isInternalConsoleTest);
			var attachedFiles = new List<RelatedContentInfo>();
			attachedFiles.AddRange(escapedRelatedContents);
			attachedFiles.AddRange(ampRelatedContents);
			return attachedFiles;
		}

		/// <summary>
		/// 이미지와 html 본문을 합쳐서 데이터 uri를 생성하여 치환한다.
		/// </summary>
		/// <param name="ocMailMessage"></param>
		/// <returns></returns>
		public static string ReplaceRelatedInfo(OCMailMessage ocMailMessage)
		{
			// The imgSrc group keeps the whole "cid:..." value up to the next quote; the character
			// class also accepts a literal '|'.
			Regex regex = new Regex("src=[\"|'](?<imgSrc>cid:.+?)[\"|']");
			string htmlBody = ocMailMessage.HtmlBody;
			MatchCollection matchCollection;
			if (htmlBody != null)
			{
				matchCollection = regex.Matches(htmlBody);
				var relatedContents = ocMailMessage.RelatedContent;
				foreach (Match match in matchCollection)
				{
					string matchGroup = match.Groups["imgSrc"].Value;
					//ID 외에는 다를 가능성 존재
					var relatedContentInfo = relatedContents.Find(x => x.ContentId == matchGroup.Substring(4));
					if (relatedContentInfo != null)
					{
						string dataUriTag = $"data:{relatedContentInfo.MediaType};base64, {relatedContentInfo.Base64String}";
						// String.Replace rewrites every occurrence of this cid value, not only
						// this match.
						htmlBody = htmlBody.Replace(matchGroup, dataUriTag);
					}
				}
			}
			return htmlBody;
		}

		private static List<RelatedContentInfo> ChangeImageInsideImageSrc(ref string html, int? groupId, bool isInternalConsoleTest)
		{
			var ocResources = new OCResources();
			// The whole match, including "src=" and the opening quote, is the text later replaced.
			Regex regex = new Regex("src=(?:\"|')?(?<imgSrc>[^>]*[^/].(?:jpg|bmp|gif|png)[^\"']*)(?:\"|')?");
			var matchCollection = regex.Matches(html);
			List<RelatedContentInfo> escapedRelatedContents = new List<RelatedContentInfo>();
			for (int i = 0; i < matchCollection.Count; i++)
			{
				var matchStr = matchCollection[i].ToString();

				// If neither marker is found the path stays empty, File.Exists fails and the match
				// is left as is.
				string filePath = string.Empty;

				if (isInternalConsoleTest)
				{
					filePath = $@"Data\LargeIcon.png";
				}
				// 포토 앨범 이미지
				else if (matchStr.Contains("Photo%20Album"))
				{
					filePath = GetPhotoAlbumFilePath(groupId, matchStr);
				}
				// 일반 이미지
				else if (matchStr.Contains("LargeIcon/"))
				{
					filePath = GetLargeIconFilePath(ocResources, matchStr);
				}

				if (File.Exists(filePath))
				{
					var escapedRelatedContent = new RelatedContentInfo(filePath);
					html = html.Replace(matchStr, $"src=\"cid:{escapedRelatedContent.ContentId}\"");
					escapedRelatedContents.Add(escapedRelatedContent);
				}
			}

			return escapedRelatedContents;
		}

		public static string RemoveRelatedContentImageTag(string htmlString, string replacementString)
		{
			// Only img tags whose first attribute is a cid: src are removed.
			const string pattern = "<img\\s+src=\"cid:.+?>";
			return Regex.Replace(htmlString,pattern, replacementString,
				RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.IgnorePatternWhitespace);
		}

		private static List<RelatedContentInfo> ChangeImagesInsideBackgroundUrl(ref string html, bool isInternalConsoleTest = false)
		{
            // The greedy image group runs to the last ')' on the line.
            Regex regex = new Regex("(background|background-image)(:\\surl\\()(?<image>.+)(\\))");
			var matchCollection = regex.Matches(html);
			List<RelatedContentInfo> ampRelatedContents = new List<RelatedContentInfo>();

			for (var i = 0; i < matchCollection.Count; i++)
			{
                var matchStr = matchCollection[i];
                var imgSrcs = matchCollection[i].Groups["image"];

				string filePath;
				if (isInternalConsoleTest)
				{
					filePath = @"Data\background.gif";
				}
				else
				{
					// Strips encoded apostrophes, so url(&#39;a.gif&#39;) gives a.gif.
					filePath = imgSrcs.ToString().Replace("&#39;", "");
					// Images already inlined as data URIs need no attachment.
					if (filePath.StartsWith("data:image"))
						continue;
					filePath = OCConvert.ToDiskPath("General/Template/" + filePath);
					// Paths resolving outside the template folder, such as "../x.gif", are
					// skipped.
					if (!IsFileWithinFolder(filePath, OCConvert.ToDiskPath("General/Template/")))
						continue;
				}

				if (File.Exists(filePath))
				{
					RelatedContentInfo ampRelatedContent = new RelatedContentInfo(filePath);
					// The replacement always uses "background:" even when the match was
					// background-image.
					string backgroundUrlStr = $"background:url('cid:{ampRelatedContent.ContentId}')";
					html = html.Replace(matchStr.ToString(),backgroundUrlStr);
					ampRelatedContents.Add(ampRelatedContent);
				}
			}

			return ampRelatedContents;
		}

		private static string GetLargeIconFilePath(OCResources ocResources, string matchStr)
		{
			string externalSiteRoot = AppSettings.ExternalSiteRoot;
			string filePath = matchStr.Replace(externalSiteRoot, string.Empty);
			if (filePath.Contains("LargeIcon"))
			{
				filePath = filePath.Replace("src=", string.Empty);
				filePath = filePath.Substring(filePath.LastIndexOf('/') + 1);
				filePath = ocResources.ImagePath($@"icons/large/{filePath}");
				// The virtual directory prefix is removed before ToDiskPath maps the path.
				if (AppSettings.VDirPath != "/")
				{
					filePath = filePath.Replace(AppSettings.VDirPath, "");
				}
				filePath = filePath.Trim('"');
				filePath = OCConvert.ToDiskPath(filePath.Replace("\"", ""));
			}

			return filePath;
		}

		private static string GetPhotoAlbumFilePath(int? groupId, string matchStr)
		{
			// The match must contain '&' and groupId must have a value, otherwise Substring or
			// Value throws.
			matchStr = matchStr.Substring(0, matchStr.IndexOf("&"));
			matchStr = HttpUtility.UrlDecode(matchStr);
			var uploadPath = Constants.GetUploadApplicationPath(groupId.Value, 17, -2);
			// The offset of 5 skips "path=" itself.
			string filePath = matchStr.Substring(matchStr.IndexOf("path=", StringComparison.Ordinal) + 5).Trim('"');
			string albumFolder = OCConvert.ToUploadGroupPath(uploadPath);
			// After URL decoding, the first "Photo Albums" segment becomes the group's album
			// folder.
			filePath = filePath.ReplaceFirst("Photo Albums", albumFolder);

			return IsFileWithinFolder(filePath, albumFolder) ? filePath : string.Empty;
		}

		/// <summary>
		/// Whether the path names an existing file inside the folder. GetFullPath resolves ".."
		/// segments, so the comparison uses the real target.
		/// </summary>
		private static bool IsFileWithinFolder(string path, string folder)
		{
			// The appended separator keeps a folder like "Album" from accepting "Album2\x".
			string root = Path.GetFullPath(folder).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
			return File.Exists(path) && Path.GetFullPath(path).StartsWith(root, StringComparison.OrdinalIgnoreCase);
		}
	}
}
