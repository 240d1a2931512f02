/*
 * Builds HTML and JavaScript fragments as strings for ASP.NET Web Forms pages, and attaches script
 * and stylesheet references to a page's head or to its ClientScript manager. The header and
 * validation builders fill literal templates with String.Format, taking paths from AppSettings and
 * messages from OCResources. The registration helpers key each script by name, and ClientScript
 * keeps one copy per type and key. TimeProtectedUrl and AddVersiontoCssFilesInHeader add a query
 * value to asset URLs, so a changed value makes browsers fetch the file again instead of using a
 * cached copy.
 */
#region Using Directives

using System;
using System.Collections;
using System.IO;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;

#endregion

namespace LorriLia.Utils
{
    /// <summary>
    /// Contains various cross site functions related to HTML controls
    /// </summary>
    public class OCHtmlControls
    {
        /// <summary>
        /// Searches for a control recursively
        /// </summary>
        /// <param name="startControl">Root control from where the search will start</param>
        /// <param name="id">Control to be searched by Id</param>
        /// <returns></returns>
        public static Control FindControlRecursive(Control startControl, string id)
        {
            // Check if Control being passed is the one being searched
            if (startControl.ID == id)
                return startControl;

            // Leaf controls are skipped here, so the search stops at them without touching an
            // empty collection.
            if (startControl.HasControls())
            {
                //Iterate the child controls collection
                foreach (Control nextControl in startControl.Controls)
                {
                    //Check for control recursively
                    Control ctrl = OCHtmlControls.FindControlRecursive(nextControl, id);
                    // The search is depth-first and pre-order, and the first match wins. A control
                    // is checked before its children, and earlier siblings are searched fully
                    // before later ones. If IDs repeat, the match found first in that order is
                    // returned.
                    if (ctrl != null) { return ctrl; }
                }
            }
            // Null means that no control in this subtree has the ID. Callers must handle null.
            return null;
        }

        /// <summary>
        /// Create the evaluation site header with a buy link for the owner
        /// </summary>
        /// <param name="validUntil"></param>
        /// <returns></returns>
        public static string EvaluationSiteHeader(DateTime validUntil, bool isOwner)
        {
            #region string headerHTML
            // {0} takes the images folder and {1} takes the buy link markup. The template is
            // passed through String.Format, so any literal brace added to it later must be
            // doubled.
            string headerHTML = @"
	 <table style=""width:100%;border:0;"" cellspacing=""0"" cellpadding=""0"">
		<tr>
		 <td style=""height:56px;text-align:left;vertical-align:top;"">
			<table style=""width:100%;border:0; background-color:white; color:black"">
			 <tr>
				<td valign=""top""><a href=""http://www.vendor.example"" target=""_blank""><img src=""{0}/logo1.gif"" width=""175"" height=""56"" border=""0""></a></td>
				<td style=""width:100%;height:56px;padding-right:20px;background-image:url({0}/stripes.gif)"">
				<div style=""position:absolute; right:0; top:0"">
				<table cellspacing=""0"" cellpadding=""0"">
				<tr>
					<td style=""padding-right:20px;"">{1}</td>
                    <td style=""padding-right:20px;""><a href=""https://www.vendor.example/web/contactus.html"" target=""_blank""><img src=""{0}/feedback.gif"" /></a></td>
					<td><b>Tel</b>: +1-555-010-0100<br/><b>Email</b>: support@vendor.example</td>
				</tr>
				</table>
				</div>
			  </td>
		   </tr>
		  </table>
		 </td>
		</tr>
	</table>
            ";
            #endregion

            // No separator is added between the two parts. For example, a VDirPath of "/app/"
            // gives "/app/images".
            string imagesFolder = LorriLia.Utils.AppSettings.VDirPath + "images";

            String imgUrl = String.Format("<img src=\"{0}/buy.gif\" />", imagesFolder);
            // This reads as !isOwner ? empty : (BoxVersion ? order link : account link).
            // Non-owners get no buy link at all. Owners get the external order page when
            // BoxVersion is set, and the account info page otherwise. Both links wrap the same
            // buy.gif image.
            string buylink = !isOwner ? String.Empty : AppSettings.BoxVersion ?
                String.Format("<a href=\"https://www.vendor.example/web/ordernow.aspx\" target=\"_blank\">{0}</a>", imgUrl) :
                String.Format("<a href=\"https://www.vendor.example/Setup/Site/accountInfo.aspx\">{0}</a>", imgUrl);

            // Every {0} in the template becomes the images folder, so the logo, stripes and
            // feedback images all resolve against it.
            headerHTML = String.Format(headerHTML, imagesFolder, buylink);

            return headerHTML;
        }

        /// <summary>
        /// Validates data for correct format
        /// </summary>
        /// <returns>javascript</returns>
        public static string DataFormatValidationJs()
        {
            #region string javascript
            // Every JavaScript brace is doubled because the whole block goes through
            // string.Format. Placeholders {0} to {4} and {6} receive resource texts, and these
            // land inside double-quoted alert strings. In IsInValidDate, the day, month and year
            // are placed according to the dateFormat argument. The result is then rebuilt with
            // Date. For example, day 30 in month 2 rolls over into the next month, so the day no
            // longer matches and the field is flagged. In IsNumberFormatInValid, a leading + or -
            // is stripped first, so "-12" passes. A lone sign returns true without an alert.
            string javascript = @"
            <script language=""javascript""  type=""text/javascript"">
            function ltrim ( s )
            {{
	            while (s.substring(0,1) == ' ')
		            s = s.substring(1, s.length);
	            return s;
            }}

            function rtrim ( s )
            {{
	            while (s.substring(s.length-1,s.length) == ' ')
		            s = s.substring(0, s.length-1);
	            return s;
            }}

            function trim ( s )
            {{
	            return rtrim(ltrim(s));
            }}

            function isTextEmpty(obj)
            {{
	            valStr = trim(obj.value);
	            if (obj.value.length == 0)
	            {{
		            alert(""{0}"");
		            obj.focus();
		            return true;
	            }}
	            else
	            {{
		            return false;
	            }}
            }}

            function isListEmpty(obj)
            {{
	            if (obj.selectedIndex == 0)
	            {{
		            alert(""{0}"");
		            obj.focus();
		            return true;
	            }}
	            return false;
            }}

            function IsTextAreaFull(valStr)
            {{
	            var obj = valStr;
	            valStr = trim(obj.value);
	            if (valStr.length > 2000)
	            {{
		            alert(""{1}"");
		            obj.focus();
		            return true;
	            }}
	            else
	            {{
		            return false;
	            }}
            }}

            function IsEmailFormatInValid(obj)
            {{
	            var email_addr;
	            var retVal;
	            email_addr = obj.value;
	            if (email_addr == '') return false;
	            if ((email_addr.indexOf ('@', 0) == -1) || (email_addr.indexOf ('.', 0) == -1))
	            {{
		            alert (""{2}"");
		            obj.focus();
		            return true;
	            }}
	            return false;
            }}

            function IsDecimalFormatInValid(obj)
            {{
	            var val = obj.value;
	            if ((val.indexOf('.', 0) == -1) || (isNaN(parseFloat(val))))
	            {{
		            alert (""{3}"");
		            return true;
	            }}
	            return false;
            }}

            function IsNumberFormatInValid(obj)
            {{
	            var numStr = obj.value;
	            if (numStr == '') return false;
	            var range = ""0123456789"";
	            if ((numStr.substring(0,1) == ""-"")||(numStr.substring(0,1) == ""+""))
	            {{
		            numStr = numStr.substring(1, numStr.length);
	            }}
	            if (numStr == '') return true;
	            var checktemp;
	            for (var i=0; i<numStr.length; i++)
	            {{
		            checktemp = """" + numStr.substring(i, i+1);
		            if (range.indexOf(checktemp) == ""-1"")
		            {{
			            alert (""{4}"");
			            obj.focus();
			            return true;
		            }}
	            }}
	            return false;
            }}

            function IsInValidDate(obj, dateFormat)
            {{
	            var retVal;
	            dtstr = obj.value;
	            if (dtstr == '') return false;
	            formatChar = '';
	            if (dtstr.indexOf('/',0) != -1) formatChar = '/';
	            if (dtstr.indexOf('-',0) != -1) formatChar = '-';
	            if (dtstr.indexOf('.',0) != -1) formatChar = '.';
	            if (dtstr.indexOf(' ',0) != -1) retVal = true;
				if (dateFormat.indexOf(formatChar, 0) == -1) retVal = true;
				if (retVal != true)
				{{
					var format_array = dateFormat.split(formatChar);
					var date_array = dtstr.split(formatChar)
					// Now checkup which one is which
					var day, yr, mn;
					if (format_array[0].substring(0,1).toLowerCase() == ""m"")
					{{
						mn = date_array[0];
						if (format_array[1].substring(0,1) == ""d"")
						{{
							day = date_array[1];
							yr = date_array[2];
						}}
					}}
					if (format_array[0].substring(0,1) == 'd')
					{{
						day = date_array[0];
						if (format_array[1].substring(0,1).toLowerCase() == 'm')
						{{
							mn = date_array[1];
							yr = date_array[2];
						}}
					}}
					if (format_array[0].substring(0,1) == 'y')
					{{
						yr = date_array[0];
						if (format_array[1].substring(0,1).toLowerCase() == 'm')
						{{
							mn = date_array[1];
							day = date_array[2];
						}}
					}}
					var vrDt = new Date(parseInt(yr,10),parseInt(mn,10)-1,parseInt(day,10));
					var a = vrDt.getMonth();
					var b = vrDt.getDate();
					if ((day != b) || (mn != (a+1))) retVal = true;
				}}
	            if (retVal == true)
	            {{
		            alert (""{6}"");
		            obj.focus();
		            return true;
	            }}
	            return false;
            }}
            </script>
            ";
            #endregion

            // A new resource object is created on each call. Message texts are looked up by these
            // literal keys.
            OCResources resources = new OCResources();
            // The arguments map in order to {0} through {6}. Index 5 is the current culture's
            // short date pattern, and index 6 is the date message. Inserting an argument anywhere
            // shifts every later placeholder.
            javascript = string.Format(javascript, resources["Required field does not have the correct value"],
                resources["Field size exceeded"], resources["Email format is not valid"],
                resources["Incorrect Decimal Format"], resources["Incorrect Number Format"],
                System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern,
                resources["Date is in incorrect format or is not valid"]);

            return javascript;
        }

        /// <summary>
        /// Create the Application Header for login pages
        /// </summary>
        /// <param name="imagePath"></param>
        /// <returns></returns>
        public static string SiteHeader(string imagePath)
        {
            #region string headerHTML
            // {1} receives imagePath as the logo's src. {0} receives VDirPath.
            string headerHTML = @"   
   <div class=""login_header"">
        <div class=""login_blue_top"">
            <div class=""left"">
                <div class=""f-left"">
                    <a href=""http://www.vendor.example?isCustomerReset"" target=""_blank""><img src=""{1}"" alt=""lorrilia logo"" class=""login_ofc_clip"" /></a>
                </div>
                <div class=""login_blue_top_right"">
                    <ul>
                    <li style=""padding-left: 150px"">
                    <a href=""https://www.vendor.example/web/contactus.html"" target=""_blank"">Feedback</a>
                    </li>
                    </ul>
                </div>
            </div>
        </div>
    </div>
    ";

            // The order of the arguments matters: VDirPath is bound to {0} and imagePath to {1}.
            headerHTML = String.Format(headerHTML, AppSettings.VDirPath, imagePath);

            return headerHTML;
            #endregion
        }

        /// <summary>
        /// Reloads the parent frame
        /// </summary>
        /// <param name="page"></param>
        public static void ReloadParentOnStart(System.Web.UI.Page page)
        {
            #region string js
            // Assigning the parent's href to itself makes the parent frame reload its current URL.
            string js = "parent.location.href = parent.location.href;";
            #endregion

            // The "refreshScript" key stops the reload from being registered twice in one request.
            // The final true tells ASP.NET to add the script tags around the snippet.
            if (!page.ClientScript.IsStartupScriptRegistered("refreshScript"))
                page.ClientScript.RegisterStartupScript(page.GetType(), "refreshScript", js, true);
        }

        /// <summary>
        /// This method appends '?productVersion' string to CSS and JAVA Script href/source attributes.
        /// This is needed to override any caching that may have occured on the browser for these files.
        /// </summary>
        public static void AddVersiontoCssFilesInHeader(Page ocPage, EventArgs e, string filePart)
        {
            // Only direct children of the head are visited. Links nested inside other header
            // controls are not versioned.
            foreach (Control header in ocPage.Header.Controls)
            {
                // The cast returns null for controls that are not HtmlLink, so only link elements
                // are considered.
                HtmlLink cssElement = header as HtmlLink;
                if (cssElement != null)
                {
                    // Links without a type attribute are skipped before the Equals calls, which
                    // would otherwise run on null.
                    if (cssElement.Attributes["type"] != null)
                    {
                        // The type comparison ignores case, so "TEXT/CSS" also matches.
                        if (cssElement.Attributes["type"].Equals("text/css", StringComparison.CurrentCultureIgnoreCase) ||
                            cssElement.Attributes["type"].Equals("text/javascript", StringComparison.CurrentCultureIgnoreCase))
                        {
                            // Only links whose href contains filePart are changed. The second test
                            // keeps the method idempotent, because a href that already carries the
                            // version is left alone when the method runs again.
                            if (cssElement.Attributes["href"].IndexOf(filePart, StringComparison.CurrentCultureIgnoreCase) >= 0 &&
                                cssElement.Attributes["href"].IndexOf(Constants.productVersion, StringComparison.CurrentCultureIgnoreCase) < 0)
                            {
                                // For example, "css/site.css" becomes "css/site.css?" followed by
                                // the version text.
                                cssElement.Attributes["href"] += "?" + Constants.productVersion;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Appends a script element with the given src to the end of the head, after any controls
        /// already there. No duplicate check is made.
        /// </summary>
        public static void AddJavascript(HtmlHead header, string filePath)
        {
            // HtmlGenericControl renders an element with the tag name it is given, so this
            // produces a script element with a separate closing tag.
            HtmlGenericControl includeScript = new HtmlGenericControl("script");
            includeScript.Attributes["type"] = "text/javascript";
            includeScript.Attributes["src"] = filePath;
            header.Controls.Add(includeScript);
        }

        /// <summary>
        /// Appends a stylesheet link to the end of the head, after existing controls. Calling it
        /// twice adds two links.
        /// </summary>
        public static void AddCss(HtmlHead header, string filePath)
        {
            // The Href property sets the link's URL. The rel and type attributes are added
            // separately below.
            HtmlLink link = new HtmlLink() { Href = filePath};
            link.Attributes.Add("rel", "stylesheet");
            link.Attributes.Add("type", "text/css");

            header.Controls.Add(link);
        }

        
        /// <param name="vars">key and value pairs for JS vars that need to be included</param>
        /// <param name="jsKey">unique key used to register script on page</param>
        /// <param name="url">script tag url</param>
        public static void RegisterClientScript(Page page, Hashtable vars, string jsKey, string url)
        {
            StringBuilder sbScript = new StringBuilder();
            // The work runs only if jsKey is not already registered as a client script include.
            // Otherwise nothing is built.
            if (!page.ClientScript.IsClientScriptIncludeRegistered(jsKey))
            {
                sbScript.AppendLine("<script type=\"text/javascript\">");

                // Each key becomes a global variable, and its value is written verbatim. A string
                // value must therefore carry its own quotes. For example, userId → 5 gives "var
                // userId = 5;". Hashtable order is not fixed, so no variable should depend on
                // another's declaration order.
                foreach (var var in vars.Keys)
                {
                    sbScript.AppendLine(string.Format("var {0} = {1};", var, vars[var]));
                }
                sbScript.AppendLine("</script>");

                // The variable block comes before the external script, so the file can read those
                // variables when it runs.
                var scriptUrl = TimeProtectedUrl(page, url);
                sbScript.AppendLine("<script type=\"text/javascript\" src=\"" + scriptUrl + "\"></script>");

                // No addScriptTags argument is passed, so the text is emitted as built, with its
                // own script tags.
                page.ClientScript.RegisterStartupScript(page.GetType(), jsKey, sbScript.ToString());
            }
        }

        /// <summary>
        /// Returns the client-resolved URL with the file's last-write ticks as its query string.
        /// Rewriting the file changes the URL, so browsers fetch a fresh copy.
        /// </summary>
        public static string TimeProtectedUrl(Page page, string url)
        {
            // ResolveClientUrl turns an app-relative path such as "~/js/a.js" into a path relative
            // to the current page.
            string scriptUrl = page.ResolveClientUrl(url);
            string filePath = OCConvert.ToDiskAppPath(scriptUrl);
            
            // If the file is missing, File.GetLastWriteTime returns a fixed default timestamp
            // instead of throwing, so the query value stays constant.
            var fileDateTime = File.GetLastWriteTime(filePath).Ticks.ToString();
            return scriptUrl + "?" + fileDateTime;
        }

        /// <summary>
        /// Registers a stylesheet link as a client script block keyed by fileName. A second call
        /// with the same name adds nothing.
        /// </summary>
        public static void RegisterCss(Page page, string fileName)
        {
            Type type = page.GetType();
            var res = new OCResources();
            var cs = page.ClientScript;
            if (!cs.IsClientScriptBlockRegistered(fileName))
            {
                // ClientScript renders client script blocks near the top of the form, so the link
                // appears there rather than in the head.
                cs.RegisterClientScriptBlock(type, fileName, string.Format("<link rel=\"stylesheet\" type=\"text/css\" href=\"{0}\" />", res.AppPath(fileName)));
            }
        }

        /// <summary>
        /// Registers a script tag as a startup script keyed by the page type and fileName. Startup
        /// scripts render at the end of the form.
        /// </summary>
        public static void RegisterJs(Page page, string fileName)
        {
            Type type = page.GetType();
            var res = new OCResources();
            var cs = page.ClientScript;
            if (!cs.IsStartupScriptRegistered(type, fileName))
            {
                var script = string.Format("<script src=\"{0}\"></script>", res.AppPath(fileName));
                // false is passed because the string already contains its own script tags.
                cs.RegisterStartupScript(type, fileName, script, false);
            }
        }

        /// <summary>
        /// Returns one table cell showing the humanized creation time and creator. A modified part
        /// follows only when the two timestamps differ. Both names are HTML-encoded, and times are
        /// converted with the session user's time zone.
        /// </summary>
        public static string GetCreatedInfoControl(string createdUserFullName, DateTime createdTimestamp, string modifiedUserFullName, DateTime modifiedTimestamp, ConfigureInfo session) {
            string controlStr = string.Empty;

            controlStr += @"<td class=""t-right p-b-0 o-70"">
                                <div class=""f-x-small"">
                                    <span class=""semi-bold"">Created:</span>&nbsp;";
                                    controlStr += OCHumanize.DateHumanize(createdTimestamp, session.UserTzInfo, 0.75) + 
                                                    " By " + HttpUtility.HtmlEncode(createdUserFullName);
                            
            // The timestamps are compared exactly. A difference of even one tick adds the Modified
            // part, and identical values show only Created.
            if (createdTimestamp != modifiedTimestamp)
            {
                controlStr += @"&nbsp;&nbsp;
                                    <span class=""semi-bold"">Modified:</span>&nbsp;";
                controlStr += OCHumanize.DateHumanize(modifiedTimestamp, session.UserTzInfo, 0.75) + 
                                " By " + HttpUtility.HtmlEncode(modifiedUserFullName);
            }

            controlStr += @"</div>
                            </td>";

            return controlStr;
        }
    }
}   // end of LorriLia.Utils namespace
