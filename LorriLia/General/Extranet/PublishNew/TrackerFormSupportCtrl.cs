/*
 * Builds the HTML and client validation script for an extranet tracker ticket form as plain
 * strings. Callers share two StringBuilders: sb collects markup, validator collects JavaScript
 * statements that each return false on a failed check. RenderHeader writes the format-validation
 * script, the title, the form opening and the name and email fields. The field methods add a
 * labelled input, textarea, checkbox or select, or a hidden "hdn_{id}" field when the display flag
 * is not "1". RenderFooter must come last: only there is validator wrapped into IsValid(),
 * followed by cookie and query-string prefill scripts.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Web;
using LorriLia.BusinessLayer.Extranet;
using LorriLia.Utils;

namespace LorriLia.General.Extranet.PublishNew
{
    public class TrackerFormSupportCtrl
    {
        /// <summary>
        /// The label's for attribute is the bare numeric id, while inputs are named with prefixes,
        /// for example for="5" beside "txt_5". A required marker appears only when valCkBox reads
        /// "1". The comment is inserted unencoded after the name.
        /// </summary>
        internal static void RenderLabel(int id, string name, ref System.Text.StringBuilder sb, object valCkBox, string comment, bool vAlignTop)
        {
            sb.AppendFormat(@"                    
                   <label for=""{0}"" style=""{1}"">{2} {3}</label>
                     ",
                id, vAlignTop ? "vertical-align:top" : string.Empty,
                (valCkBox != null && valCkBox.ToString() == "1") ? AddRequiredInLabel(name) : AddRequiredInLabel(name, false), comment);
        }

        //create hidden field when form field not displayed
        public static void RenderHiddenField(int id, ref System.Text.StringBuilder sb, String value)
        {
            // For example, id 12 with value a"b gives name "hdn_12" and value a&quot;b.
            sb.AppendFormat("<input type=\"hidden\" name=\"hdn_{0}\" value=\"{1}\" />", id, HttpUtility.HtmlAttributeEncode(value));
        }

        private static void SetTitle(ref StringBuilder sb, OCResources ocr)
        {
            sb.AppendFormat(@"
                <br/>
                <div class=""oc-header"">
                {0}
                </div>
                <br/>
                ", ocr["Enter a new ticket"]);
        }

        public static void RenderJavaScript(ref System.Text.StringBuilder sb)
        {
            sb.Append(OCHtmlControls.DataFormatValidationJs());
        }

        public static void RenderHeader(ref System.Text.StringBuilder sb, ref System.Text.StringBuilder validator, string actionUrl, bool isSecure,string emailAddress)
        {
            var ocr = new OCResources();

            RenderJavaScript(ref sb);
            SetTitle(ref sb, ocr);

            // Opens the fieldset and a form-group div; the later field methods write their markup
            // inside them.
            sb.Append("\r\n                <fieldset class=\"inputForm\">\r\n                <div class=\"form-group\">\n");

            // Writes the name line first, then the email line.
            SetNameLine(ref sb, validator,isSecure, ocr);
            SetEmailLine(ref sb, validator, isSecure, emailAddress, ocr);
        }

        private static String AddRequiredInLabel(String name, bool isRequired = true)
        {
            // Both branches trim the name; a required label is wrapped in a "required" span with a
            // leading "* ".
            if (!isRequired) return name.Trim();
            return "<span class=\"required\">* " + name.Trim() + "</span>";
        }

        private static void SetEmailLine(ref StringBuilder sb, StringBuilder validator, bool isSecure, string emailAddress, OCResources ocr)
        {
            // In secure mode the email is prefilled with the encoded address and made readonly;
            // otherwise it starts empty and editable. Both modes add an empty hidden ccEmail
            // field.
            if (isSecure)
            {
                sb.AppendFormat(@"
                         <div class=""form-group"">
                            <label for=""userEmail""> {0}:</label> 
                            <input type=""text"" name=""userEmail"" runat=""server"" id=""userEmail"" class=""form-control"" maxlength=""50"" {1}
                                 value=""{2}"" placeholder=""name@company.com"" type=""email"" />
                            <input type=""hidden"" name=""ccEmail"" id=""ccEmail"" value="""" /> 
                        </div>
                ", AddRequiredInLabel(ocr["Your Email"]), "readonly", HttpUtility.HtmlAttributeEncode(emailAddress));
            }
            else
            {
                sb.AppendFormat(@"
                         <div class=""form-group"">
                            <label for=""userEmail""> {0}:</label> 
                            <input type=""text"" name=""userEmail"" runat=""server"" id=""userEmail"" class=""form-control"" maxlength=""50"" {1}
                                 value=""{2}"" placeholder=""name@company.com"" type=""email"" />
                            <input type=""hidden"" name=""ccEmail"" id=""ccEmail"" value="""" /> 
                        </div>
                ", AddRequiredInLabel(ocr["Your Email"]), string.Empty, string.Empty);
            }
            // The empty check and the format check are added in both modes, so even a readonly,
            // prefilled address is validated.
            validator.Append("if (isTextEmpty(document.forms[0].userEmail)) return false;");
            validator.Append("if (IsEmailFormatInValid(document.forms[0].userEmail)) return false;");
        }

        private static void SetNameLine(ref StringBuilder sb, StringBuilder validator, bool isSecure, OCResources ocr)
        {
            // The name field exists only in non-secure mode. The cookie script therefore checks
            // for a missing userFullName element.
            if (!isSecure)
            {
                sb.AppendFormat(@"
               <div class=""form-group"">
                        <label for=""userFullName""> {0}:</label> 
                        <input type=""text"" name=""userFullName"" runat=""server"" id=""userFullName"" class=""form-control"" maxlength=""50"" >
               </div>          
                ", AddRequiredInLabel(ocr["Your Name"]));
                validator.Append("if (isTextEmpty(document.forms[0].userFullName)) return false;\n");
            }
        }

        //render textarea for description
        public static void RenderTextArea(int id, string labelName, ref System.Text.StringBuilder sb, object valCkBox, object dispCkBox, ref System.Text.StringBuilder validator)
        {
            // The display flag must stringify to exactly "1". Null or any other value posts an
            // empty hidden field and adds no validation.
            if (dispCkBox == null || dispCkBox.ToString() != "1")
            {
                RenderHiddenField(id, ref sb, string.Empty);
                return;
            }
            var id_str = String.Format("txt_{0}", id);
            sb.Append("    <div class=\"form-group\">\n");

            RenderLabel(id, labelName, ref sb, valCkBox, "<span style=\"font-size:smaller\">(max 2000 chars)</span>", true);

            sb.Append(" <textarea name=\"" + id_str + "\" runat=\"server\"");
            sb.Append(" rows=\"5\" class=\"form-control\">");

            sb.Append("</textarea>\n");

            sb.Append("    </div>\n");

            // The emptiness check depends on valCkBox, but IsTextAreaFull is added for every
            // displayed textarea.
            if (valCkBox != null && valCkBox.ToString() == "1")
            {
                validator.Append("if (isTextEmpty(document.forms[0]." + id_str + ")) return false;\n");
            }
            validator.Append("if (IsTextAreaFull(document.forms[0]." + id_str + ")) return false;\n");
        }
        //udfUserOnExtranetTracker
        public static void RenderUdfUserHtml(int id, string name, ref System.Text.StringBuilder sb, ref System.Data.DataView dv, object valCkBox, object dispCkBox, ref System.Text.StringBuilder validator, bool isUdf)
        {
            if (dispCkBox == null || dispCkBox.ToString() != "1")
            {
                // A hidden user list posts Constants.NotAvailable as its value.
                RenderHiddenField(id, ref sb, Constants.NotAvailable.ToString());
                return;
            }

            sb.Append("    <div class=\"form-group\">\n");
            RenderLabel(id, name, ref sb, valCkBox, string.Empty, false);
            // Uses the "name" column; isUdf decides whether option values are the bare name or
            // "id~name".
            RenderListBox(id, ref sb, ref dv, "name", valCkBox, dispCkBox, ref validator, isUdf);

            sb.Append("    </div>\n");
        }

        //render checkbox
        public static void RenderCheckBox(int id, string labelName, ref System.Text.StringBuilder sb, object valCkBox, object dispCkBox)
        {
            if (dispCkBox == null || dispCkBox.ToString() != "1")
            {
                RenderHiddenField(id, ref sb, string.Empty);
                return;
            }
            // The checkbox is named "chk_{id}". No validator line is added, so valCkBox only
            // changes the label marker.
            var id_str = "chk_" + id.ToString();
            sb.Append("    <div class=\"form-group\">\n");
            RenderLabel(id, labelName, ref sb, valCkBox, string.Empty, false);
            sb.Append("      <input name=\"");
            sb.Append(id_str);
            sb.Append("\" type=\"checkbox\">\n");

            sb.Append("    </div>\n");
        }

        //Render input text field in a tracker ticket
        public static void RenderInputText(int id, string labelName, ref System.Text.StringBuilder sb, object valCkBox, object dispCkBox, int len, int maxLen, string type, ref System.Text.StringBuilder validator)
        {
            //Check form field is displayed.
            if (dispCkBox == null || dispCkBox.ToString() != "1")
            {
                RenderHiddenField(id, ref sb, string.Empty);
                return;
            }

            var idStr = String.Format("txt_{0}", id); //Form field ID name
            sb.Append("    <div class=\"form-group\">\n");
            RenderLabel(id, labelName, ref sb, valCkBox, string.Empty, false);

            //Check data format
            if (type != string.Empty)
            {
                // An unknown type adds neither a check nor a hint. For "Date" on id 7, validator
                // gets IsInValidDate(document.forms[0].txt_7, 'mm/dd/yyyy') and the hint text goes
                // between the label and the input.
                switch (type)
                {
                    case "Date":
                        validator.Append("if (IsInValidDate(document.forms[0]." + idStr + ", 'mm/dd/yyyy')) return false;\n");
                        sb.Append("(mm/dd/yyyy format)");
                        break;
                    case "Email":
                        validator.Append("if (IsEmailFormatInValid(document.forms[0]." + idStr + ")) return false;\n");
                        sb.Append("(e.g. name@company.com)");
                        break;
                    case "Number":
                        validator.Append("if (IsNumberFormatInValid(document.forms[0]." + idStr + ")) return false;\n");
                        sb.Append("(e.g. -12345)");
                        break;
                    case "Decimal":
                        validator.Append("if (IsDecimalFormatInValid(document.forms[0]." + idStr + ")) return false;\n");
                        sb.Append("(e.g. -1234.56)");
                        break;
                }
            }
            sb.Append("      <input name=\"");
            sb.Append(idStr);
            sb.Append("\"");
            sb.Append(" class=\"form-control\" autocomplete=\"no\">\n");
            sb.Append(" </div>\n");

            // The emptiness check is appended after any format check, so IsValid runs the format
            // test on this field first.
            if (valCkBox != null && valCkBox.ToString() == "1")   //Cancel out validation scripts if form field is not required 
            {
                validator.Append("if (isTextEmpty(document.forms[0]." + idStr + ")) return false;\n");
            }
        }

        public static void RenderListBox(int id, ref System.Text.StringBuilder sb, ref System.Data.DataView dv, string valueAlias, object valCkBox, object dispCkBox, ref System.Text.StringBuilder validator, bool isUdf)
        {
            var id_str = String.Format("lst_{0}", id);
            sb.Append("      <select class=\"form-control\" name=\"");
            sb.Append(id_str);
            sb.Append("\">\n");
            sb.Append("       <option value=\"");
            // The first option is always the "NotAvailable~Unspecified" placeholder, ahead of the
            // data rows.
            sb.AppendFormat("{0}~{1}", Constants.NotAvailable, Constants.Unspecified);
            sb.Append("\">");
            sb.Append(OCString.ConvertHtml(Constants.Unspecified, false, false, false));
            sb.Append("</option>\n");
            for (int i = 0; i < dv.Count; i++)
            {
                sb.Append("       <option value=\"");
                // With isUdf the option value is the valueAlias column alone; otherwise it is
                // "id~value". For example, id 3 and "High" give "3~High". The value is
                // attribute-encoded and the text HTML-encoded.
                sb.Append(HttpUtility.HtmlAttributeEncode(Convert.ToString(isUdf? dv[i][valueAlias]: $"{dv[i]["id"]}~{dv[i][valueAlias]}")));
                sb.Append("\"");
                // An option is marked selected only if the view has an isDefault column and the
                // row's value is "Y"; otherwise the browser shows the placeholder first.
                if (dv.Table.Columns.Contains("isDefault") && dv[i]["isDefault"].ToString() == "Y")
                {
                    sb.Append(" selected");
                }
                sb.Append(">");
                sb.Append(HttpUtility.HtmlEncode(Convert.ToString(dv[i][valueAlias])));
                sb.Append("</option>\n");
            }
            sb.Append("      </select>\n");
            if (valCkBox != null && valCkBox.ToString() == "1")
            {
                validator.Append("if (isListEmpty(document.forms[0]." + id_str + ")) return false;\n");
            }
        }

        /// <summary>
        /// Each validator statement returns false on failure, so IsValid stops at the first failing
        /// field. With an empty validator it always returns true.
        /// </summary>
        public static string RenderValidatorScript(ref System.Text.StringBuilder validator)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("<script language=\"JavaScript\" type=\"text/javascript\">\n");
            sb.Append("function IsValid()\n");
            sb.Append("{\n");
            sb.Append(validator.ToString());
            sb.Append("return true;\n");
            sb.Append("}\n");
            sb.Append("</Script>\n\n");
            return sb.ToString();
        }

        //fill user name and email from cookie
        public static string GetCookieJavascript()
        {
            // Reads the issueTrackerExtranet cookie, splits its value on '&', and uses the text
            // after '=' in the first and second parts only. For example, "a=Sam&b=S2" puts Sam
            // into userFullName and S2 into userEmail when those elements exist.
            return @"
                    <script type=""text/javascript"">
                        function readCookie(name) {
                            var nameEQ = name + '=';
                            var ca = document.cookie.split(';');
                            for (var i = 0; i < ca.length; i++) {
                                var c = ca[i];
                                while (c.charAt(0) == ' ') c = c.substring(1, c.length);
                                if (c.indexOf(nameEQ) == 0) {
                                    var innerCookie = c.substring(nameEQ.length, c.length);
                                    var cookies = innerCookie.split('&');
                                    var pos = cookies[0].indexOf('=');
                                    if (pos > 0) {
										var userFullName = document.getElementById('userFullName');
										if (userFullName != null){
											userFullName.value = cookies[0].substring(pos + 1);
										}
                                    }
                                    pos = cookies[1].indexOf('=');
                                    if (pos > 0) {
										var userEmail = document.getElementById('userEmail');
										if (userEmail != null){
											userEmail.value = cookies[1].substring(pos + 1);
										}
                                    }
                                }
                            }
                        }
                        readCookie('issueTrackerExtranet');
                    </script>
                    ";
        }


        public static string ReplaceValueFromQueryString()
        {
            // Unescapes the whole query string and, for each key=value pair, fills the first
            // element with that name only if its value is still empty.
            return @"
             <script type=""text/javascript"">
                function LoopThroughQueryString1() {
                    var queryString = unescape(location.search);
                    if (!queryString) {
                        return {};
                    }
                    queryString = queryString.substring(1);
                    var pairs = queryString.split(""&"");
  
                    for (var i = 0; i < pairs.length; i++) {
                        var keyValuePair = pairs[i].split(""="");
                        if (
                            document.getElementsByName(keyValuePair[0]) &&
                            (document.getElementsByName(keyValuePair[0])[0] != undefined) &&
                            (document.getElementsByName(keyValuePair[0])[0].value == """"))
                        {
                            document.getElementsByName(keyValuePair[0])[0].value = keyValuePair[1];
                        }
                    }
                }
                LoopThroughQueryString1();
            </script>
                ";
        }
        //render page footer html code
        public static void RenderFooter(ref System.Text.StringBuilder sb, ref System.Text.StringBuilder validator, string encryptedProjectId, ExtranetTrackerInfo info)
        {
            var ocr = new OCResources();         
            // Closes the table markup, which is not opened in this class.
            sb.Append("   </table>\n");
            sb.Append("  </td>\n");
            sb.Append(" </tr>\n");
            sb.Append("</table>\n");

            // Posts the encrypted project id back under the name "id".
            sb.Append("<input type=\"hidden\" name=\"id\" id=\"id\" value=\"");
            sb.Append(HttpUtility.HtmlAttributeEncode(encryptedProjectId));
            sb.Append("\">\n");
            // hvCM2M carries the admin email only when confirmations are copied to the admin;
            // otherwise it is empty.
            if (info.CopyConfirmToAdmin)
                sb.Append("<input type=\"hidden\" name=\"hvCM2M\" id=\"hvCM2M\" value=\"" + HttpUtility.HtmlAttributeEncode(Convert.ToString(info.AdminEmail)) + "\">\n");
            else sb.Append("<input type=\"hidden\" name=\"hvCM2M\" id=\"hvCM2M\" value=\"\">\n");
            // hvTKT posts "1" or "0" for whether a tracking ticket is required.
            if (info.TrackingTicketRequired) sb.Append("<input type=\"hidden\" name=\"hvTKT\" id=\"hvTKT\" value=\"1\">\n");
            else sb.Append("<input type=\"hidden\" name=\"hvTKT\" id=\"hvTKT\" value=\"0\">\n");
            sb.Append("<input type=\"hidden\" name=\"hvCFRMMSG\" id=\"hvCFRMMSG\" value=\"" + HttpUtility.HtmlAttributeEncode(Convert.ToString(info.ConfirmMsg)) + "\">\n");
            sb.Append("<input type=\"hidden\" name=\"hvCid\" id=\"hvCid\" value=\"" + HttpUtility.HtmlAttributeEncode(Convert.ToString(info.AdminID)) + "\">\n");

            // Order matters: the validator script comes first. The cookie prefill then runs before
            // the query-string script, which fills only fields that are still empty, so cookie
            // values win.
            sb.Append(RenderValidatorScript(ref validator));
            sb.Append(GetCookieJavascript());
            sb.Append(ReplaceValueFromQueryString());
        }

        public static void RenderUdfListHtml(int _id, string name, ref System.Text.StringBuilder sb, ref System.Data.DataView dv, object valCkBox, object dispCkBox, ref System.Text.StringBuilder validator)
        {
            if (dispCkBox == null || dispCkBox.ToString() != "1")
            {
                //not display - set default udfValue to hiddenfield 'hdn_id'
                string defaultUdfValue = Constants.NotAvailable.ToString();
                // When several rows are marked "Y", the last one wins; with none, the hidden value
                // stays NotAvailable.
                for (int i = 0; i < dv.Count; i++)
                {
                    if (dv[i]["isDefault"].ToString() == "Y")
                    {
                        defaultUdfValue = (string)dv[i]["value"];
                    }
                }
                RenderHiddenField(_id, ref sb, defaultUdfValue);

                return;
            }


            sb.Append("    <div class=\"form-group\">\n");
            RenderLabel(_id, name, ref sb, valCkBox, string.Empty, false);
            // isUdf is true here, so each option's value is the plain "value" column.
            RenderListBox(_id, ref sb, ref dv, "value", valCkBox, dispCkBox, ref validator, true);

            sb.Append("    </div>\n");
        }

        public static void RenderFixedListHtml(DataSet ds, int _id, string name, string valueTable, ref System.Text.StringBuilder sb, string sortRowName, object valCkBox, object dispCkBox, ref System.Text.StringBuilder validator)
        {
            System.Data.DataView dv = new System.Data.DataView(ds.Tables[valueTable]);
            object sort;
            if (dispCkBox == null || dispCkBox.ToString() != "1")
            {
                //not display - set default value to hiddenfield 'hdn_id'
                string defaultUdfValue = Constants.NotAvailable.ToString();
                // Unlike the user-defined list, the hidden default here is the row's id, again
                // from the last "Y" row.
                for (int i = 0; i < dv.Count; i++)
                {
                    if (dv[i]["isDefault"].ToString() == "Y")
                    {
                        defaultUdfValue = dv[i]["id"].ToString();
                    }
                }
                RenderHiddenField(_id, ref sb, defaultUdfValue);

                return;
            }

            // The flag comes from the first fixedFieldsSort row. "N" leaves the order as is, "D"
            // gives "value DESC", and any other value gives "value" ascending. A DBNull field is
            // not null and stringifies to "", so it sorts ascending.
            sort = ds.Tables["fixedFieldsSort"].Rows[0][sortRowName];
            if (sort != null)
            {
                if (sort.ToString() != "N")
                {
                    dv.Sort = "value";
                }

                if (sort.ToString() == "D")
                {
                    dv.Sort += " DESC";
                }
            }

            sb.Append("    <div class=\"form-group\">\n");
            RenderLabel(_id, name, ref sb, valCkBox, string.Empty, false);
            // isUdf is false, so option values take the "id~value" form.
            RenderListBox(_id, ref sb, ref dv, "value", valCkBox, dispCkBox, ref validator, false);

            sb.Append("    </div>\n");
        }
    }
}
