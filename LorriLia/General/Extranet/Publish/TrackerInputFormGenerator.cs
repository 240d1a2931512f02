/*
 * Builds the HTML of a public "new ticket" form from a tracker project's field configuration,
 * together with the JavaScript that validates it. TrackerInputFormGenerator reads the Display and
 * Validate flags from step "2" of the item XML. It loads the project's field lists into a DataSet,
 * then renders the header, the fixed fields, the user defined fields and the footer, in that
 * order. TrackerInputFormSupportCtrl writes the markup into one StringBuilder and collects
 * validation statements in a second one. The footer wraps those statements into an IsValid
 * function, so every field must be rendered before it. Inputs are named "txt_", "lst_", "chk_" or
 * "hdn_" plus the field id, the form that ProcessPublishForm reads back on submit.
 */
using System;
using System.Data;
using System.Text;
using System.Web.UI;
using LorriLia.BusinessLayer.Extranet;
using LorriLia.BusinessLayer.Extranet.User;
using LorriLia.BusinessLayer.Tracker;
using LorriLia.DBLayer.Template;
using LorriLia.DBLayer.Tracker;
using LorriLia.General.Extranet;
using LorriLia.Utils;
using TrackerFieldsNameId = LorriLia.BusinessLayer.Tracker.TrackerFieldsNameId;
using Constants = LorriLia.Utils.Constants;

namespace LorriLia.General.Extranet.Publish {
    /// <summary>
    /// One instance per published item; GetHtml must run before the Render methods because it fills
    /// ds, which they all read.
    /// </summary>
    public class TrackerInputFormGenerator {
        protected const string DisplayCheckBoxNamePrefix = "CD_";
        protected const string ValidateCheckBoxNamePrefix = "CV_";
        protected const string ReturnTextName = "RT_TXT";
        protected const string MailToMeCheck = "CM2M";

        protected string projectIdPrefix;
        /// <summary>
        /// Per-field settings from step "2" of the item XML, looked up by field id and read for
        /// "Display" and "Validate" values of "1".
        /// </summary>
        protected LorriLia.BusinessLayer.Extranet.Xml.Details _details;
        protected IssueTrackerDetailsInfo _info;
        protected OCResources ocr = new OCResources(); 
        /// <summary>
        /// Project field data with the tables "fieldOptions", "fixedFieldsSort", "udf",
        /// "modifiedBy" and the per-list tables "status", "criticality", "kind" and "category".
        /// </summary>
        protected DataSet ds = null;

        public TrackerInputFormGenerator(string itemXml) {
            _info = new IssueTrackerDetailsInfo(itemXml);
            LorriLia.BusinessLayer.Extranet.Xml.FeatureItem item =
                new LorriLia.BusinessLayer.Extranet.Xml.FeatureItem(itemXml);
            _details = item.Items.Get("step", "2");
        }
        /// <summary>
        /// Header, fixed fields, user defined fields, footer: the footer closes the fieldset opened
        /// by the header and emits the validator script, so it has to come last.
        /// </summary>
        public string GetHtml(IssueTrackerSettings settings) {
            ds = new TrackerDB().GetFieldListValues(_info.ProjectID);
            StringBuilder sb = new StringBuilder();
            StringBuilder validator = new StringBuilder();
            // The form posts to processPublishForm.aspx; in secure mode the email field is
            // prefilled and read-only.
            TrackerInputFormSupportCtrl.RenderHeader(ref sb, ref validator, 
                OCString.GetWebAppRoot() + ocr.AppPath("tracker/admin/processPublishForm.aspx"), 
                settings.IsSecure, settings.EMailAddress);
            RenderFixedFields(ref sb, ref validator);
            RenderUdfs(ref sb, ref validator);
            TrackerInputFormSupportCtrl.RenderFooter(ref sb, ref validator, OCSecurity.EncryptString(
                _info.ProjectID.ToString()), _info);
            return sb.ToString();
        }
        protected void RenderFixedFields(ref StringBuilder sb, ref StringBuilder validator) {
            object validateCheck, displayCheck;
            LorriLia.BusinessLayer.Extranet.Xml.DetailItem di;

            // Only ids matching the fixed cases below produce output here; higher ids fall to the
            // default branch and are handled by RenderUdfs.
            foreach (DataRow row in ds.Tables["fieldOptions"].Rows) {
                int fieldId = (int)row["id"];
                // Rows with ids below 1 and fields without an entry in the step 2 details get no
                // input at all, not even a hidden one.
                if (fieldId < 1) continue;
                di = _details.Items.Get(fieldId);
                if (di == null) continue;
                // Flags are reduced to "1" or null because the support renderers test for exactly
                // that pair.
                displayCheck = (di.Items.Get("Display") != null &&
                    di.Items.Get("Display").Value == "1") ? "1" : null;
                validateCheck = (di.Items.Get("Validate") != null &&
                        di.Items.Get("Validate").Value == "1") ? "1" : null;

                string name = row["name"].ToString();
                switch ((TrackerFieldsNameId)row["id"]) {
                    case TrackerFieldsNameId.Status:
                        // The third argument names the DataSet table with the list values; the
                        // fifth names the column in "fixedFieldsSort" that holds that list's sort
                        // mode.
                        RenderFixedListHtml((int)row["id"], name, "status", ref sb, "isStatusSorted", validateCheck, displayCheck, ref validator);
                        break;
                    case TrackerFieldsNameId.Criticality:
                        RenderFixedListHtml((int)row["id"], name, "criticality", ref sb, "isCriticalitySorted", validateCheck, displayCheck, ref validator);
                        break;
                    case TrackerFieldsNameId.Kind:
                        RenderFixedListHtml((int)row["id"], name, "kind", ref sb, "isKindSorted", validateCheck, displayCheck, ref validator);
                        break;
                    case TrackerFieldsNameId.Category:
                        RenderFixedListHtml((int)row["id"], name, "category", ref sb, "isCategorySorted", validateCheck, displayCheck, ref validator);
                        break;
                    case TrackerFieldsNameId.Title:
                        TrackerInputFormSupportCtrl.RenderInputText((int)row["id"], name, ref sb, validateCheck,
                            displayCheck, 70, 255, "Text", ref validator);
                        break;
                    case TrackerFieldsNameId.Description:
                        TrackerInputFormSupportCtrl.RenderTextArea((int)row["id"], name, ref sb, validateCheck,
                            displayCheck, ref validator);
                        break;
                    case TrackerFieldsNameId.Resolution:
                        TrackerInputFormSupportCtrl.RenderTextArea((int)row["id"], name, ref sb, validateCheck,
                            displayCheck, ref validator);
                        break;
                    case TrackerFieldsNameId.Comments:
                        TrackerInputFormSupportCtrl.RenderTextArea((int)row["id"], name, ref sb, validateCheck,
                            displayCheck, ref validator);
                        break;
                    default:

                        break;
                }
            }
        }

        /// <summary>
        /// Loops over the same rows as RenderFixedFields, so all fixed fields appear before every
        /// user defined field whatever the row order.
        /// </summary>
        protected void RenderUdfs(ref StringBuilder sb, ref StringBuilder validator) {
            object validateCheck, displayCheck;
            LorriLia.BusinessLayer.Extranet.Xml.DetailItem di;
            DataView dv;
            object sortOrder;
            string name;
            int udfNum;

            foreach (DataRow row in ds.Tables["fieldOptions"].Rows) {
                name = row["name"].ToString();
                udfNum = Convert.ToInt32(row["id"]) - 15; //udf1=16, udf2=17...
                // Ids of 15 or less are fixed fields and are skipped here.
                if (udfNum > 0) {
                    di = _details.Items.Get((int)row["id"]);
                    if (di == null) continue;
                    displayCheck = (di.Items.Get("Display") != null &&
                        di.Items.Get("Display").Value == "1") ? "1" : null;
                    validateCheck = (di.Items.Get("Validate") != null &&
                        di.Items.Get("Validate").Value == "1") ? "1" : null;
                    // Type names are upper-cased, so "List" and "list" both match; an unknown type
                    // renders nothing, not even a hidden field.
                    switch (row["type"].ToString().ToUpper()) {
                        case "LIST":
                            dv = new DataView(ds.Tables["udf"]);
                            // Keeps only the values belonging to this field's slot, so slot 2
                            // reads rows with udfNum = 2.
                            dv.RowFilter = "udfNum = " + udfNum.ToString();
                            sortOrder = row["isListSorted"];
                            // Sort mode "N" leaves the stored order, "D" sorts by name descending
                            // and any other value, including an empty DBNull string, sorts
                            // ascending. For "D" the Sort becomes "name" and then "name DESC".
                            if (sortOrder != null) {
                                if (sortOrder.ToString() != "N") {
                                    dv.Sort = "name";
                                }
                                if (sortOrder.ToString() == "D") {
                                    dv.Sort += " DESC";
                                }
                            }
                            RenderUdfListHtml((int)row["id"], name, ref sb, ref dv, validateCheck, displayCheck, ref validator);
                            break;
                        case "TEXT":
                            TrackerInputFormSupportCtrl.RenderInputText((int)row["id"], name, ref sb, validateCheck,
                                displayCheck, 30, 40, "Text", ref validator);
                            break;
                        case "DATE":
                            TrackerInputFormSupportCtrl.RenderInputText((int)row["id"], name, ref sb, validateCheck,
                                displayCheck, 30, 40, "Date", ref validator);
                            break;
                        case "EMAIL":
                            TrackerInputFormSupportCtrl.RenderInputText((int)row["id"], name, ref sb, validateCheck,
                                displayCheck, 30, 40, "Email", ref validator);
                            break;
                        case "NUMBER":
                            TrackerInputFormSupportCtrl.RenderInputText((int)row["id"], name, ref sb, validateCheck,
                                displayCheck, 30, 40, "Number", ref validator);
                            break;
                        case "DECIMAL":
                            TrackerInputFormSupportCtrl.RenderInputText((int)row["id"], name, ref sb, validateCheck,
                                displayCheck, 30, 40, "Decimal", ref validator);
                            break;
                        case "BOOLEAN":
                            TrackerInputFormSupportCtrl.RenderCheckBox((int)row["id"], name, ref sb, validateCheck,
                                displayCheck);
                            break;
                        case "USER":
                            // Users come from the "modifiedBy" table, and the posted value is the
                            // user's name column.
                            dv = new DataView(ds.Tables["modifiedBy"]);
                            TrackerInputFormSupportCtrl.RenderUdfUserHtml((int)row["id"], name, ref sb, ref dv, validateCheck,
                                displayCheck, ref validator, true);
                            break;
                        default:

                            break;
                    }
                }
            }

        }
        /// <summary>
        /// A hidden list still posts a value: the id of the last row marked isDefault "Y", or
        /// NotAvailable when no row is a default.
        /// </summary>
        protected void RenderFixedListHtml(int _id, string name, string valueTable, ref StringBuilder sb,
            string sortRowName, object valCkBox, object dispCkBox, ref StringBuilder validator) {
            DataView dv = new DataView(ds.Tables[valueTable]);
            object o;
            if (dispCkBox == null || dispCkBox.ToString() != "1") {
                string defaultItemValue;
                defaultItemValue = Constants.NotAvailable.ToString();
                for (int i = 0; i < dv.Count; i++) {
                    if (dv[i]["isDefault"].ToString() == "Y") {
                        defaultItemValue = dv[i]["id"].ToString();
                    }
                }
                TrackerInputFormSupportCtrl.RenderHiddenField(_id, ref sb, defaultItemValue);
                return;
            } else {
                // The sort modes for all fixed lists sit in the first row of "fixedFieldsSort",
                // one column per list; "N", "D" and other values behave as in RenderUdfs but sort
                // on "value".
                o = ds.Tables["fixedFieldsSort"].Rows[0][sortRowName];
                if (o != null) {
                    if (o.ToString() != "N") {
                        dv.Sort = "value";
                    }
                    if (o.ToString() =="D") {
                        dv.Sort += " DESC";
                    }
                }
                sb.Append("    <div class=\"form-group\">\n");
                TrackerInputFormSupportCtrl.RenderLabel(_id, name, ref sb, valCkBox, string.Empty, false);
                // isUdf false makes each option post "id~value", for example "3~High".
                TrackerInputFormSupportCtrl.RenderListBox(_id, ref sb, ref dv, "value", valCkBox, dispCkBox, ref validator, false);
                sb.Append("    </div>\n");
            }
        }
        /// <summary>
        /// Same shape as RenderFixedListHtml, but the hidden default is the row's "value" text
        /// rather than its id, and the caller has already filtered and sorted the view.
        /// </summary>
        protected void RenderUdfListHtml(int _id, string name, ref StringBuilder sb, ref DataView dv,
            object valCkBox, object dispCkBox, ref StringBuilder validator) {
            if (dispCkBox == null || dispCkBox.ToString() != "1") {
                string defaultItemValue;
                defaultItemValue = Constants.NotAvailable.ToString();
                for (int i = 0; i < dv.Count; i++) {
                    if (dv[i]["isDefault"].ToString() == "Y") {
                        // The cast requires the "value" column to hold strings.
                        defaultItemValue = (string)dv[i]["value"];
                    }
                }
                TrackerInputFormSupportCtrl.RenderHiddenField(_id, ref sb, defaultItemValue);
                return;
            } else {
                sb.Append("<div class=\"form-group\">\n");

                TrackerInputFormSupportCtrl.RenderLabel(_id, name, ref sb, valCkBox, string.Empty, false);
                TrackerInputFormSupportCtrl.RenderListBox(_id, ref sb, ref dv, "value", valCkBox, dispCkBox, ref validator, true);
                sb.Append("</div>\n");
            }
        }

        private string encodeProjectId() {
            return this.projectIdPrefix + _info.ProjectID.ToString();
        }
    }
    /// <summary>
    /// Static helpers that append markup to the form builder and JavaScript statements to the
    /// validator builder; every statement they emit ends in "return false" so the first failing
    /// check stops IsValid.
    /// </summary>
    public class TrackerInputFormSupportCtrl {
        /// <summary>
        /// When valCkBox is "1" the name is wrapped as required, and comment is appended after it.
        /// </summary>
        public static void RenderLabel(int id, string name, ref StringBuilder sb, object valCkBox,
            string comment, bool vAlignTop) {
            sb.AppendFormat(@"                    
                   <label for=""{0}"" style=""{1}"">{2} {3}</label>
                     ", id, vAlignTop ? "vertical-align:top" : string.Empty, valCkBox != null && valCkBox.ToString() == "1" ?                       AddRequiredInLabel(name) :                       AddRequiredInLabel(name, false)                     , comment);
        }

        /// <summary>
        /// Trims the name either way; " Title " as required becomes a span with class "required"
        /// containing "* Title".
        /// </summary>
        private static string AddRequiredInLabel(string name, bool isRequired = true) {
            if (!isRequired)
                return name.Trim();
            else
                return "<span class=\"required\">* " + name.Trim() + "</span>";
        }
        /// <summary>
        /// Hidden inputs use the "hdn_" prefix, which ProcessPublishForm parses like any other
        /// "prefix_id" key.
        /// </summary>
        public static void RenderHiddenField(int id, ref StringBuilder sb, string value) {
            sb.AppendFormat("<input type=\"hidden\" name=\"hdn_{0}\" value=\"{1}\" />",
                id, value);

        }
        public static void RenderInputText(int id, string labelName, ref StringBuilder sb, object valCkBox, object dispCkBox,
            int len, int maxLen, string type, ref StringBuilder validator) {
            // A field that is not displayed still posts an empty hidden value under its id.
            if (dispCkBox == null || dispCkBox.ToString() != "1") {
                RenderHiddenField(id, ref sb, string.Empty);
                return;
            }
            string txtName = "txt_" + id.ToString();
            sb.Append("    <div class=\"form-group\">\n");
            RenderLabel(id, labelName, ref sb, valCkBox, string.Empty, false);

            // Each typed field gets a format check in the validator and a hint printed after the
            // label; "Text" adds neither.
            if (type != string.Empty) {
                switch (type) {
                    case "Date":
                        validator.Append("if (IsInValidDate(document.forms[0]."
                            + txtName + ", 'mm/dd/yyyy')) return false;\n");
                        sb.Append("(mm/dd/yyyy format)");
                        break;
                    case "Email":
                        validator.Append("if (IsEmailFormatInValid(document.forms[0]."
                            + txtName + ")) return false;\n");
                        sb.Append("(e.g. name@company.com)");
                        break;
                    case "Number":
                        validator.Append("if (IsNumberFormatInValid(document.forms[0]."
                            + txtName + ")) return false;\n");
                        sb.Append("(e.g. -12345)");
                        break;
                    case "Decimal":
                        validator.Append("if (IsDecimalFormatInValid(document.forms[0]."
                            + txtName + ")) return false;\n");
                        sb.Append("(e.g. -1234.56)");
                        break;
                }
            }
            sb.Append("      <input name=\"");
            sb.Append(txtName);
            sb.Append("\" class=\"form-control\" autocomplete=\"no\">\n");
            sb.Append(" </div>\n");
            // The required check is appended after the format check, so for a required Date in
            // field 17 IsValid first tests the date format of txt_17 and then tests it for
            // emptiness.
            if (valCkBox != null && valCkBox.ToString() == "1") {
                validator.Append("if (isTextEmpty(document.forms[0]."
                    + txtName + ")) return false;\n");
            }
        }
        /// <summary>
        /// Adds no validator statement; a browser posts nothing for an unchecked box.
        /// </summary>
        public static void RenderCheckBox(int id, string labelName, ref StringBuilder sb, object valCkBox, object dispCkBox) {
            if (dispCkBox == null || dispCkBox.ToString() != "1") {
                RenderHiddenField(id, ref sb, string.Empty);
                return;
            }
            string ckName = "chk_" + id.ToString();
            sb.Append("    <div class=\"form-group\">\n");

            RenderLabel(id, labelName, ref sb, valCkBox, string.Empty, false);
            sb.Append("      <input name=\"");
            sb.Append(ckName);
            sb.Append("\" type=\"checkbox\">\n");
            sb.Append("    </div>\n");
        }

        public static void RenderTextArea(int id, string labelName, ref StringBuilder sb, object valCkBox, object dispCkBox,
            ref StringBuilder validator) {
            if (dispCkBox == null || dispCkBox.ToString() != "1") {
                RenderHiddenField(id, ref sb, string.Empty);
                return;
            }
            string txtName = "txt_" + id.ToString();

            sb.Append("    <div class=\"form-group\">\n");

            // Labels for text areas align to the top and carry the 2000 character note.
            RenderLabel(id, labelName, ref sb, valCkBox, "<span style=\"font-size:smaller\">(max 2000 chars)</span>",
                true);

            sb.Append(string.Format(" <textarea name=\"{0}\" runat=\"server\"", txtName));
            sb.Append(" rows=\"5\" class=\"form-control\">");
            sb.Append("</textarea>\n");
            sb.Append("    </div>\n");

            if (valCkBox != null && valCkBox.ToString() == "1") {
                validator.Append("if (isTextEmpty(document.forms[0]."
                    + txtName + ")) return false;\n");
            }
            // The length check is added for every displayed text area, required or not.
            validator.Append("if (IsTextAreaFull(document.forms[0]."
                + txtName + ")) return false;\n");
        }
        public static void RenderUdfUserHtml(int id, string name, ref StringBuilder sb, ref DataView dv,
            object valCkBox, object dispCkBox, ref StringBuilder validator, bool isUdf) {
            // A hidden user field posts NotAvailable instead of an empty string.
            if (dispCkBox == null || dispCkBox.ToString() != "1") {
                RenderHiddenField(id, ref sb, Constants.NotAvailable.ToString());
                return;
            }

            sb.Append("    <div class=\"form-group\">\n");
            RenderLabel(id, name, ref sb, valCkBox, string.Empty, false);
            RenderListBox(id, ref sb, ref dv, "name", valCkBox, dispCkBox, ref validator, isUdf);
            sb.Append("    </div>\n");
        }

        /// <summary>
        /// Wraps the label and the list in a form-group, then defers the list itself to the
        /// overload without nameLabel.
        /// </summary>
        public static void RenderListBox(int id, ref StringBuilder sb, ref DataView dv, string valueAlias,
            string nameLabel, object valCkBox, object dispCkBox, ref StringBuilder validator, bool isUdf) {
            if (dispCkBox == null || dispCkBox.ToString() != "1") {
                RenderHiddenField(id, ref sb, string.Empty);
                return;
            }

            string txtName = "txt_" + id.ToString();
            sb.Append("    <div class=\"form-group\">\n");
            RenderLabel(id, nameLabel, ref sb, valCkBox, string.Empty, false);
            RenderListBox(id, ref sb, ref dv, valueAlias, valCkBox, dispCkBox, ref validator, isUdf);
            sb.Append("    </div>\n");
        }
        /// <summary>
        /// Does not look at dispCkBox; callers decide visibility before calling this overload.
        /// </summary>
        public static void RenderListBox(int id, ref StringBuilder sb, ref DataView dv, string valueAlias,
            object valCkBox, object dispCkBox, ref StringBuilder validator, bool isUdf) {

            string lstName = "lst_" + id.ToString();
            sb.Append("      <select class=\"form-control\" style=\"width:95%\" name=\"");
            sb.Append(lstName);
            sb.Append("\">\n");
            sb.Append("       <option value=\"");
            // The first option always posts "NotAvailable~Unspecified", which lets isListEmpty
            // detect that nothing was chosen when the field is required.
            sb.AppendFormat("{0}~{1}", Constants.NotAvailable, Constants.Unspecified);
            sb.Append("\">");
            sb.Append(OCString.ConvertHtml(Constants.Unspecified));
            sb.Append("</option>\n");

            for (int i = 0; i < dv.Count; i++) {
                sb.Append("       <option value=\"");
                // For user defined lists the option posts the raw column value; for fixed lists it
                // posts "id~value", and both are HTML-encoded.
                sb.Append(System.Web.HttpUtility.HtmlEncode(Convert.ToString(isUdf ? dv[i][valueAlias] : string.Format("{0}~{1}", dv[i]["id"], dv[i][valueAlias]))));
                sb.Append("\"");
                // Rows marked as default start selected; tables without an isDefault column never
                // preselect a row.
                if (dv.Table.Columns.Contains("isDefault") &&
                    dv[i]["isDefault"].ToString() == "Y") {
                    sb.Append(" selected");
                }
                sb.Append(">");
                sb.Append(System.Web.HttpUtility.HtmlEncode(Convert.ToString(dv[i][valueAlias])));
                sb.Append("</option>\n");
            }
            sb.Append("      </select>\n");
            if (valCkBox != null && valCkBox.ToString() == "1") {
                validator.Append("if (isListEmpty(document.forms[0]."
                    + lstName + ")) return false;\n");
            }


        }

        /// <summary>
        /// The doubled braces are escaped for string.Format; IsValid returns true only when no
        /// collected statement returned false first.
        /// </summary>
        public static string RenderValidatorScript(ref StringBuilder validator) {
            return string.Format(@"
                <script language=""JavaScript"" type=""text/javascript"">
                function IsValid()
                {{
                    {0}
                    return true;
                }}
                </script>
                ", validator.ToString());
        }
        /// <summary>
        /// Placed first in the header, ahead of the title, so it comes before any form markup.
        /// </summary>
        public static void RenderJavaScript(ref StringBuilder sb) {
            sb.Append(OCHtmlControls.DataFormatValidationJs());
        }
        /// <summary>
        /// Closes the form-group div and fieldset opened by RenderHeader, then writes the hidden
        /// fields the submit handler reads, with the encrypted project id under "id".
        /// </summary>
        public static void RenderFooter(ref StringBuilder sb, ref StringBuilder validator, string encryptedProjectId,
            IssueTrackerDetailsInfo info) {
            OCResources ocr = new OCResources();
            sb.Append("</div>\n"); // end form group
            sb.Append("</fieldset>\n"); // end fst
            sb.Append("<input type=\"hidden\" name=\"id\" id=\"id\" value=\"");
            sb.Append(encryptedProjectId);
            sb.Append("\">\n");
            // hvCM2M carries the admin email only when confirmation copies are enabled, otherwise
            // an empty value.
            if (info.CopyConfirmToAdmin) {
                sb.Append("<input type=\"hidden\" name=\"hvCM2M\" id=\"hvCM2M\" value=\"");
                sb.Append(info.AdminEmail);
                sb.Append("\">\n");
            } else {
                sb.Append("<input type=\"hidden\" name=\"hvCM2M\" id=\"hvCM2M\" value=\"\">\n");
            }
            // hvTKT posts "1" or "0" to show whether a tracking ticket is required.
            if (info.TrackingTicketRequired)
                sb.Append("<input type=\"hidden\" name=\"hvTKT\" id=\"hvTKT\" value=\"1\">\n");
            else
                sb.Append("<input type=\"hidden\" name=\"hvTKT\" id=\"hvTKT\" value=\"0\">\n");
            sb.Append("<input type=\"hidden\" name=\"hvCFRMMSG\" id=\"hvCFRMMSG\" value=\"");
            sb.Append(info.ConfirmMsg);
            sb.Append("\">\n");
            sb.Append("<input type=\"hidden\" name=\"hvCid\" id=\"hvCid\" value=\"");
            sb.Append(info.AdminID);
            sb.Append("\">\n");
            // Must be the last call, after every field has added its statements to validator.
            sb.Append(RenderValidatorScript(ref validator));
        }

        /// <summary>
        /// Opens a fieldset and a form-group div that stay open until RenderFooter closes them.
        /// </summary>
        public static void RenderHeader(ref StringBuilder sb, ref StringBuilder validator, 
            string actionUrl, bool isSecure, string emailAddress) {
            OCResources ocr = new OCResources();

            RenderJavaScript(ref sb);

            SetTitle(ref sb, ocr);

            sb.Append(@"
                <fieldset class=""inputForm"">
                <div class=""form-group"">                   
                
");
            SetNameLine(ref sb, validator, isSecure, ocr);
            SetEmailLine(ref sb, validator, isSecure, emailAddress, ocr);

        }

        /// <summary>
        /// The secure branch prefills the logged-in email and makes it read-only; both branches add
        /// an empty hidden ccEmail field, which ProcessPublishForm reads.
        /// </summary>
        private static void SetEmailLine(ref StringBuilder sb, StringBuilder validator, bool isSecure, string emailAddress, OCResources ocr) {
            if (isSecure) {
                sb.AppendFormat(@"
                         <div class=""form-group"">
                            <label for=""userEmail""> {0}:</label> 
                            <input type=""text"" name=""userEmail"" runat=""server"" id=""userEmail"" class=""form-control"" maxlength=""50"" {1}
                                 value=""{2}"" />
                            <input type=""hidden"" name=""ccEmail"" id=""ccEmail"" value="""" /> 
                        </div>
                ", AddRequiredInLabel(ocr["Your Email"]), "readonly", emailAddress);
            } else {
                sb.AppendFormat(@"
                         <div class=""form-group"">
                            <label for=""userEmail""> {0}:</label> 
                            <input type=""text"" name=""userEmail"" runat=""server"" id=""userEmail"" class=""form-control"" maxlength=""50"" {1}
                                 value=""{2}"" />
                            <input type=""hidden"" name=""ccEmail"" id=""ccEmail"" value="""" /> 
                        </div>
                ", AddRequiredInLabel(ocr["Your email"]), string.Empty, string.Empty);
            }
            // The email is required and format-checked in both modes, even when it is prefilled.
            validator.Append("if (isTextEmpty(document.forms[0].userEmail)) return false;\n");
            validator.Append("if (IsEmailFormatInValid(document.forms[0].userEmail)) return false;\n");
        }

        /// <summary>
        /// Only anonymous users are asked for a name, and for them it is required.
        /// </summary>
        private static void SetNameLine(ref StringBuilder sb, StringBuilder validator, bool isSecure, OCResources ocr) {
            if (!isSecure) {
                sb.AppendFormat(@"
               <div class=""form-group"">
                        <label for=""userFullName""> {0}:</label> 
                        <input type=""text"" name=""userFullName"" runat=""server"" id=""userFullName"" class=""form-control"" maxlength=""50"" >
               </div>          
                ", AddRequiredInLabel(ocr["Your Name"]));
                validator.Append("if (isTextEmpty(document.forms[0].userFullName)) return false;\n");
            }
        }

        private static void SetTitle(ref StringBuilder sb, OCResources ocr) {
            sb.AppendFormat(@"
                <br/>
                <div class=""oc-header"">
                {0}
                </div>
                <br/>
                ", ocr["Enter a new ticket"]);
        }

        /// <summary>
        /// Emits an empty table row, so it only makes sense inside a table.
        /// </summary>
        public static void Render10pxPaddingInBottom(ref StringBuilder sb) {
            sb.Append("<tr><td style=\"padding-bottom:10px\"></td></tr>");
        }
    }
}
