/*
 * Takes a submitted web form, from the POST body or else the query string, and stores its fields
 * as a new Document record for a group, then writes back an HTML page that passes the saved values
 * on. Page_Init runs SaveFormValues while the page initializes. SaveFormValues decodes the login
 * and group ids, collects attribute values, sets the fixed email field and checks the values
 * against the group's metadata before inserting. After a successful insert, PopulateFormValues and
 * SetKeyValue build either a redirect page or a self-submitting form of hidden inputs in the
 * shared StringBuilder. Each failure writes a short HTML error instead.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Collections.Specialized;
using System.Web;
using LorriLia.Utils;
using LorriLia.General;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.DBLayer.Metabase;
using LorriLia.BusinessLayer.Account;
using LorriLia.DBLayer.Account;
using LorriLia.DBLayer.Framework;
using LorriLia.Component.Web.UI;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using Constants = LorriLia.Utils.Constants;

namespace LorriLia.CRM.Publish
{
    public class ProcessPublishForm : OCBase
    {
        /// <summary>
        /// Created only after a successful insert; SetKeyValue and PopulateFormValues append to it,
        /// so neither may run before it exists.
        /// </summary>
        private StringBuilder sb;
        protected OCResources ocr;
        /// <summary>
        /// These two names serve both as form keys read from the submission and as hidden input
        /// names written to the default result page.
        /// </summary>
        private const string ThankYouMessage = "ThankYouMessage";
        private const string NextButtonUrl = "NextButtonUrl";

        //variables
        private ConfigureInfo configureInfo;

        protected HtmlHead head;
        protected HtmlGenericControl Body;
        protected HtmlForm ocform;
        protected OCScriptManager ScriptManager1;

        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();

            // All work, including writing the response, happens here during Init rather than in a
            // later page event.
            SaveFormValues();
        }

        private int DecodeGroupId(string gid)
        {
            try
            {
                // The id must start with AppSettings.UniqueId and the rest must be an integer:
                // with prefix P, "P42" gives 42 and "Q42" gives -1. A null id or a non-numeric
                // rest throws, and the catch returns Constants.NotAvailable.
                int index = gid.IndexOf(AppSettings.UniqueId);
                return (index == 0) ? Convert.ToInt32(gid.Substring(index + AppSettings.UniqueId.Length)) : -1;
            }
            catch
            {
                return Constants.NotAvailable;
            }
        }

        protected bool CheckAllAttributePresence(int groupId, Hashtable htVals)
        {
            // Reads metadata for configureInfo.GroupId, so configureInfo must already be set by
            // SaveFormValues.
            var dt = new MetaSqlDB().GetMetaDataSet(configureInfo.GroupId, MetaConstants.MetaEntity.Document).Tables[0];

            bool found = false;
            // Every submitted attribute id must exist in the metadata, and a required one may not
            // be an empty string. For example, ids {3, 9} where 9 has no metadata row give false.
            // An empty table gives true.
            foreach (int keyId in htVals.Keys)
            {
                found = false;
                foreach (DataRow dr in dt.Rows)
                {
                    if (keyId == (int)dr["id"])
                    {
                        found = true;
                        if ((bool)dr["isRequired"])
                        {
                            if ((string)htVals[keyId] == string.Empty)
                                return false;
                        }

                        break;
                    }
                }

                if (!found)
                    return false;
            }

            return true;
        }

        protected void AddEmailAddress(DataSet dsMeta, Hashtable htVals, String emailAddress)
        {
            foreach(DataRow dr in dsMeta.Tables[0].Rows)
            {
                // Only the first Email-type row marked fixed gets the address; it overwrites any
                // value the form sent for that id.
                if ((Int16)dr["type"] == (Int16)MetaConstants.MetaType.Email)
                {
                    if ((bool)dr["isFixed"])
                    {
                        htVals[Convert.ToInt32(dr["id"])] = emailAddress;
                        break;
                    }
                }
            }
        }

        protected void SaveFormValues()
        {
            ProfileDB pDB = new ProfileDB();

            int loginId = -1;
            NameValueCollection nvc = Request.Form;

            // An empty POST body means the values came on the query string.
            if (nvc.Count == 0)
            {
                nvc = Request.QueryString;
            }

            String hvCid = nvc["hvCid"];
            // Only an empty string is rejected here.
            if (hvCid == string.Empty)
            {
                Response.Write(UnspecifiedErrorHtml());
                return;
            }
            else
            {
                loginId = Convert.ToInt32(hvCid);
            }

            int groupId = DecodeGroupId(nvc["projectId"]);
            // Catches the -1 returned for an id that lacks the prefix.
            if(groupId < 0)
            {
                Response.Write(UnspecifiedErrorHtml());
                return;
            }

            configureInfo = pDB.GetLoginSession(loginId, groupId);
            DataSet dsMeta = new MetaDB().GetEmptyData(MetaConstants.MetaEntity.Document, groupId, true, configureInfo);
            Hashtable htVals = new Hashtable();

            String[] allKeys = nvc.AllKeys;
            // A key such as "field_15" maps to attribute 15 (text after the first underscore).
            // Keys with no underscore or one at position 0 are skipped, and a non-numeric suffix
            // throws. A later key with the same id overwrites an earlier one.
            foreach (String key in allKeys)
            {
                int loc = key.IndexOf("_");
                if (loc > 0)
                {
                    int attrId = Convert.ToInt32(key.Substring(loc + 1));
                    htVals[attrId] = nvc[key];
                }
            }
            // Added before the check, so the email attribute must exist in the metadata too.
            AddEmailAddress(dsMeta, htVals, nvc["userEmail"]);
            if (CheckAllAttributePresence(groupId, htVals))
            {
                List<UserInfo> userInfoList = new UserDB().GetUsersByGroup(SortByName.FirstName, groupId, UserType.User, null);

                // Converts the raw strings into typed values using the metadata and the group's
                // user list before insertion.
                htVals = MetaConvert.ConvertHashTable(dsMeta, htVals, userInfoList);
                DateTime updateTime;
                int contactId = new MetaDB().Insert(MetaConstants.MetaEntity.Document, groupId, htVals, configureInfo.UserId, out updateTime);

                // When the insert returns no positive id, nothing is written to the response.
                if (contactId > 0)
                {
                    sb = new StringBuilder();
                    PopulateFormValues(nvc, htVals, groupId, contactId);
                    Response.Write(sb.ToString());
                }
            }
            else
            {
                Response.Write("<html><body>" + ocr["Error: Extranet form not properly created. Please contact your LorriLia administrator"] + "</body></html>");
            }
        }

        private string UnspecifiedErrorHtml()
        {
            return "<html><body>" + ocr["Error: Unspecified Error. Please contact your LorriLia administrator"] + "</body></html>";
        }

        private void SetKeyValue(string key, string value)
        {
            sb.Append(" <input type=\"hidden\" name=\"");
            sb.Append(HttpUtility.HtmlAttributeEncode(key));
            sb.Append("\" value=\"");
            sb.Append(HttpUtility.HtmlAttributeEncode(value));
            sb.Append("\">");
        }

        private void PopulateFormValues(NameValueCollection formValueCollection, Hashtable hashtable, int groupId, int contactId)
        {
            var responseUrl = (formValueCollection["hvResp"] ?? string.Empty).Trim();

            // Whitespace-only or missing hvResp counts as empty and selects the built-in result
            // page.
            bool defaultReturnPageNeeded = (responseUrl == string.Empty);

            // A URL naming an .htm or .html page gets a plain browser redirect and no posted
            // values; any other URL receives an auto-posted form.
            if (!defaultReturnPageNeeded && IsHtmlReturnPage(responseUrl))
            {
                sb.Append(GetHtmlReturnPageString(responseUrl));
            }
            else
            {
                var returnUrl = defaultReturnPageNeeded
                                        ? OCString.GetWebAppRoot() + ocr.AppPath("crm/publish/defaultpublishresult.aspx")
                                        : OCString.ConvertUrl(responseUrl);

                sb.Append(@"<html>
                        <body onload=""document.pubform.submit();"">");
                sb.AppendFormat("<form name=\"pubform\" id=\"pubform\" method=\"post\" action=\"{0}\">", HttpUtility.HtmlAttributeEncode(returnUrl));

                //set the go back url
                if (defaultReturnPageNeeded)
                {
                    // Only the built-in result page receives the thank-you text, next-button URL
                    // and referrer-based back link.
                    try
                    {
                        string thankYouMessage = formValueCollection[ThankYouMessage];
                        if (thankYouMessage != null)
                        {
                            SetKeyValue(ThankYouMessage, thankYouMessage.Trim());
                        }

                        string nextButtonUrl = formValueCollection[NextButtonUrl];
                        if (nextButtonUrl != null)
                        {
                            SetKeyValue(NextButtonUrl, nextButtonUrl.Trim());
                        }

                        SetKeyValue("gobackurl", OCUri.GetReferrerAbsoluteUrl(Request));
                    }
                    catch //for duplicate key/accessing wrong key
                    {
                        // If anything above throws, the back link instead closes the browser
                        // window.
                        SetKeyValue("gobackurl", "javascript:{self.close()}");
                    }
                }
                else
                {
                    SetKeyValue("gobackurl", responseUrl);
                }

                var metaInfoCollection = new MetaDB().GetDataInfoByPk(MetaConstants.MetaEntity.Document, groupId, contactId, configureInfo);

                IEnumerator ie = metaInfoCollection.GetEnumerator();
                while (ie.MoveNext())
                {
                    MetaInfo metaInfo = (MetaInfo)ie.Current;
                    // Only attributes whose submitted value is non-null and non-empty become
                    // hidden inputs, named by the attribute's name rather than its id.
                    if (hashtable[metaInfo.Id] != null)
                    {
                        if (hashtable[metaInfo.Id].ToString() != string.Empty)
                        {
                            string value = hashtable[metaInfo.Id].ToString();

                            var actualType = MetaConstants.GetBasicType(metaInfo.Type);
                            // For list attributes the stored record's selected item value is
                            // posted instead of the raw submitted value; no selection gives an
                            // empty string.
                            if (actualType == MetaConstants.MetaBasicType.List)
                            {
                                var mlic = (MetaListInfoCollection)metaInfo.Value;
                                var selItem = mlic.GetSelectedItem();
                                value = (selItem != null) ? selItem.Value : string.Empty;
                            }

                            SetKeyValue(metaInfo.Name, value);
                        }
                    }
                }

                sb.Append("</form></body></html>");
            }
        }

        private static bool IsHtmlReturnPage(string responseUrl)
        {
            // The ".html" test is already covered by ".htm", since any string containing ".html"
            // contains ".htm".
            return responseUrl.Contains(".htm") || responseUrl.Contains(".html");
        }

        private string GetHtmlReturnPageString(string responseUrl)
        {
            // The URL sits inside a JavaScript string inside an HTML attribute, so it is
            // JavaScript-encoded first and then attribute-encoded.
            return string.Format(@"
                    <html>
                        <body onload=""window.location.href='{0}';"">
                        </body>
                    </html>", HttpUtility.HtmlAttributeEncode(HttpUtility.JavaScriptStringEncode(responseUrl)));
        }

        #region Web Form Designer generated code

        override protected void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            // InitializeComponent must run first so Page_Init is subscribed before base.OnInit
            // raises the Init event.
            base.OnInit(e);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Init += new System.EventHandler(this.Page_Init);
        }
        #endregion
    }
}
