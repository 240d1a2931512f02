/*
 * Builds the ASP.NET and Telerik controls that show and edit one metadata field inside an
 * HtmlTableCell, and writes one edited field back through MetaDB. Each public builder for a field
 * kind first adds a read-only label when the field is read-only or write-restricted. Then, when
 * isInLineEditRequired is set, it calls a private Render method that adds the editor, its
 * validators and a mouseover hook calling the client showEdit function with the label's ClientID.
 * The Render methods read the thread-static settings below, so the caller must set them before
 * each builder call. UpdateMetaField handles the return trip: it takes the JSON posted by the
 * inline editor and saves the field, then each dependent action field of the same record.
 */
using System;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.Utils;
using System.Data;
using System.Globalization;
using System.Web;
using System.Web.UI;
using System.Text;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Drawing;
using Newtonsoft.Json;
using Telerik.Web.UI;

namespace LorriLia.General.Metabase
{
    public class MetaControl
    {
        #region Members
        // Per thread, so concurrent requests keep their own values; an initial value holds only on
        // the first thread, and the caller sets each before every control (widgets.CreateDataColumn).
        [ThreadStatic] public static bool ReadRestricted = false;
        /// <summary>
        /// ReadRestricted above only adds the inLineEditControls class to an editor.
        /// WriteRestricted also forces the read-only label and sets the editor's Visible to false,
        /// so the editor is built but not rendered and gets no showEdit hook.
        /// </summary>
        [ThreadStatic] public static bool WriteRestricted = false;
        /// <summary>
        /// Used by DropDownList for its YesNo and MultiSelect handling and sent to showEdit as the
        /// type name. It is separate from the type parameter that TextBox takes, so the two can
        /// differ.
        /// </summary>
        [ThreadStatic] public static BusinessLayer.Metabase.MetaConstants.MetaType metaType = default(BusinessLayer.Metabase.MetaConstants.MetaType);
        /// <summary>
        /// Written into every showEdit call as the sixth argument. With metaType YesNo, a true
        /// value makes DropDownList return only the read-only label.
        /// </summary>
        [ThreadStatic] public static bool isFixed = true;
        public static string combolabelId = string.Empty;
        /// <summary>
        /// DateTime compares this with created_by_date_time and modified_by_date_time and returns
        /// only the label for those columns, so they never get an editor.
        /// </summary>
        [ThreadStatic] public static string columnName = string.Empty;
        /// <summary>
        /// When false, no editor is built. TextBox, Email, CheckBox and DateTime return the label,
        /// or a bare Control if the field was editable. Hyperlink, LookupTextBox and DropDownList
        /// return null.
        /// </summary>
        [ThreadStatic] public static bool isInLineEditRequired = true;
        #endregion

        #region Functions
        /// <summary>
        /// Adds a &lt;label&gt; to the cell whose ID is the field id with "field" removed, so
        /// "field42" becomes "lbl42". Newlines become &lt;br/&gt;. The value goes into InnerHtml as
        /// given, which is why the builders HTML-encode plain text before calling this.
        /// </summary>
        public static System.Web.UI.Control ReadOnlyLabel(ref HtmlTableCell tcell, string value, string id, bool isFloat)
        {
            HtmlGenericControl lbl = new HtmlGenericControl("label");            
            tcell.Controls.Add(lbl);
            lbl.ID = "lbl" + id.Replace("field", string.Empty);
            lbl.InnerHtml = value.Replace("\n", "<br/>");

            if (isFloat && lbl.InnerHtml.Trim() != string.Empty)
            {
                // Parse failures are swallowed, leaving the unformatted text in the label.
                try
                {
                    // The text is read back with the current culture and shown in N format, e.g.
                    // "1234.5" becomes "1,234.50" under en-US.
                    double _value = double.Parse(lbl.InnerHtml, System.Globalization.NumberFormatInfo.CurrentInfo);
                    lbl.InnerHtml = _value.ToString("N", System.Globalization.NumberFormatInfo.CurrentInfo);
                }
                catch { }
            }

            return lbl;
        }

        /// <summary>
        /// Quotes each argument into the showEdit call: field id, label ClientID, type name, a
        /// second control id (the lookup link for LookupTextBox), the cell's ClientID, the
        /// thread-static isFixed, the record key and the edit-restricted flag. The ninth argument
        /// is left empty. Booleans print as True or False.
        /// </summary>
        private static void InLineEditing(ref HtmlTableCell tcell, string id, string controlId, string type, int pkId, string control2Id, bool isEditRestricted = false)
        {
            tcell.Attributes.Add("onmouseover", string.Format("javascript:showEdit(event,'{0}','{1}','{2}','{3}','{4}','{5}', '{6}', '{7}', '');", id, controlId, type, control2Id, tcell.ClientID, isFixed, pkId, isEditRestricted));
        }

        /// <summary>
        /// Same hook with isParent as the ninth argument. A call that gives one bool after
        /// control2Id binds to the overload above, because C# prefers the candidate that needs no
        /// default arguments.
        /// </summary>
        private static void InLineEditing(ref HtmlTableCell tcell, string id, string controlId, string type, int pkId, string control2Id, bool isParent, bool isEditRestricted = false)
        {
            tcell.Attributes.Add("onmouseover", string.Format("javascript:showEdit(event,'{0}','{1}','{2}','{3}','{4}','{5}', '{6}', '{7}', '{8}');", id, controlId, type, control2Id, tcell.ClientID, isFixed, pkId, isEditRestricted, isParent));
        }

        /// <summary>
        /// DetailScreenFieldInfoValues supplies the main field and ActionsDependencyListValues the
        /// optional dependent updates. The session group id is passed in two argument positions,
        /// and every write uses the same pkId and session user id. Returns "True" once all writes
        /// are issued; JSON, conversion and database exceptions propagate to the caller.
        /// </summary>
        public static string UpdateMetaField(BusinessLayer.Metabase.MetaConstants.MetaEntity metaEntity, string value)
        {
            // Starts as an empty Dependency, so the later Actions null check still works when the
            // JSON carries no action list.
            BusinessLayer.Rules.Dependency actionsAttributes = new BusinessLayer.Rules.Dependency();
            BusinessLayer.Rules.DetailScreenFieldInfoAndActionsValue detailScreenFieldInfoAndActionsValue = JsonConvert.DeserializeObject<BusinessLayer.Rules.DetailScreenFieldInfoAndActionsValue>(value);
            BusinessLayer.Rules.DetailScreenFieldValue detailScreenfieldValue = detailScreenFieldInfoAndActionsValue.DetailScreenFieldInfoValues;
            if (detailScreenFieldInfoAndActionsValue.ActionsDependencyListValues != null)
            {
                actionsAttributes = detailScreenFieldInfoAndActionsValue.ActionsDependencyListValues;
            }
            System.Globalization.CultureInfo cultureInfo = System.Globalization.CultureInfo.CurrentCulture;
            string strTxtValue = detailScreenfieldValue.Value;
            string strAttributeId = detailScreenfieldValue.AttributeId;
            string type = detailScreenfieldValue.Type;

            // DateTimeAllTime values arrive as six dash-separated integers: year, month, day,
            // hour, minute, second. Fewer parts throw on the array index, and out-of-range parts
            // throw in the DateTime constructor.
            if (type == BusinessLayer.Metabase.MetaConstants.MetaType.DateTimeAllTime.ToString()) // apply culture for date time values
            {
                if (strTxtValue != string.Empty)
                {
                    // The built DateTime is printed with the current culture, parsed back, then
                    // reprinted with the culture's short date and short time patterns, e.g.
                    // "M/d/yyyy h:mm tt" under en-US.
                    string[] formatVal = strTxtValue.Split('-');
                    // convert to current date time. this is first part of fix to convert given time to current culture time - start
                    strTxtValue = Convert.ToString(new System.DateTime(Convert.ToInt32(formatVal[0]), Convert.ToInt32(formatVal[1]), Convert.ToInt32(formatVal[2]), Convert.ToInt32(formatVal[3]), Convert.ToInt32(formatVal[4]), Convert.ToInt32(formatVal[5])), CultureInfo.CurrentCulture);
                    // convert to current date time. this is first part of fix to convert given time to current culture time - end

                    strTxtValue = Convert.ToDateTime(strTxtValue).ToString(string.Format("{0} {1}", cultureInfo.DateTimeFormat.ShortDatePattern, cultureInfo.DateTimeFormat.ShortTimePattern));
                }
                else
                {
                    // An empty value is sent as DateTime.MinValue printed in the current culture
                    // rather than as an empty string.
                    System.DateTime tempTime = System.DateTime.MinValue;
                    strTxtValue = tempTime.ToString();
                }
            }

            // This local isFixed hides the thread-static field of the same name; only the posted
            // flag is used in this method.
            bool isFixed = Convert.ToBoolean(detailScreenfieldValue.IsFixed);
            int pkId = Convert.ToInt32(detailScreenfieldValue.PkId);
            System.DateTime lastModifiedDateTime = System.DateTime.MinValue;

            DBLayer.Metabase.MetaDB metaDB = new DBLayer.Metabase.MetaDB();
            // The type name is mapped back to a MetaType; OldValue and FinalValue pass through
            // unchanged.
            metaDB.UpdateSingleField(Utils.SessionSettings.GroupId, metaEntity, Utils.SessionSettings.GroupId, pkId, Convert.ToInt32(strAttributeId), strTxtValue, MetaConstants.GetMetaTypeFromName(type), isFixed, Utils.SessionSettings.UserId, detailScreenfieldValue.OldValue, detailScreenfieldValue.FinalValue, out lastModifiedDateTime);

            //Actions
            if (actionsAttributes.Actions != null)
            {
                // Dependent actions update other attributes of the same record in list order,
                // after the main field. Entries whose AttributeId equals Constants.NotAvailable
                // are skipped.
                for (int i = 0; i < actionsAttributes.Actions.Count; i++)
                {
                    int attributeId = actionsAttributes.Actions[i].AttributeId;
                    if(attributeId == Utils.Constants.NotAvailable)
                        continue;
                    else
                    {
                        string txtValue = actionsAttributes.Actions[i].Value;
                        // The action's type arrives as an int and is cast straight to MetaType,
                        // with no name lookup as for the main field.
                        int metaType = actionsAttributes.Actions[i].Type;
                        bool isFixedRule = actionsAttributes.Actions[i].IsFixed;
                        metaDB.UpdateSingleField(Utils.SessionSettings.GroupId, metaEntity, Utils.SessionSettings.GroupId, pkId, Convert.ToInt32(attributeId), txtValue, (MetaConstants.MetaType)metaType, isFixedRule, Utils.SessionSettings.UserId, actionsAttributes.Actions[i].OldValue, actionsAttributes.Actions[i].FinalValue, out lastModifiedDateTime);
                    }
                }
            }
            return "True";
        }

        /// <summary>
        /// Returns the editor TextBox when inline editing is on, else the label. For the label,
        /// plain text is HTML-encoded. DecimalAll and Currency values stay unencoded so
        /// ReadOnlyLabel can parse them as numbers.
        /// </summary>
        public static System.Web.UI.Control TextBox(ref HtmlTableCell tcell, bool isReadOnly, bool isRequired, string value, int rows, int maxSize, string id, BusinessLayer.Metabase.MetaConstants.MetaType type, int pkId, bool isEditRestricted = false)
        {       
            Control ctrl = new Control();            

            if (isReadOnly || WriteRestricted)
            {
                bool isFloat = (type == BusinessLayer.Metabase.MetaConstants.MetaType.DecimalAll ||
                    type == BusinessLayer.Metabase.MetaConstants.MetaType.Currency);

                if (!isFloat)
                {
                    value = tcell.Page.Server.HtmlEncode(value);
                }

                ctrl = ReadOnlyLabel(ref tcell, value, id, isFloat);
            }

            if (isInLineEditRequired)
            {
                // The label's ClientID is handed on so the showEdit hook can pair the label with
                // the editor.
                return RenderTextBox(ref tcell, isReadOnly, isRequired, value, rows, maxSize, id, type, ctrl.ClientID, pkId, isEditRestricted);
            }
            else return ctrl;
        }

        /// <summary>
        /// More than one row gives a multiline box. Text is set only on the first request, so a
        /// posted value survives the postback. The exception is the Float and Numeric types, which
        /// reset Text at the end.
        /// </summary>
        private static TextBox RenderTextBox(ref HtmlTableCell tcell, bool isReadOnly, bool isRequired, string value, int rows, int maxSize, string id, BusinessLayer.Metabase.MetaConstants.MetaType type, string labelId, int pkId, bool isEditRestricted = false)
        {
            TextBox txt = new TextBox();
            txt.TextMode = rows > 1 ? TextBoxMode.MultiLine : TextBoxMode.SingleLine;
            txt.Width = Unit.Percentage(100);
            txt.Rows = rows;
            txt.MaxLength = maxSize;
            txt.ID = id;

            if (!tcell.Page.IsPostBack)
            {                
                // For read-only fields value may already be HTML-encoded by TextBox, so it is
                // decoded back before going into the editor.
                txt.Text = tcell.Page.Server.HtmlDecode(value);
            }

            tcell.Controls.Add(txt);
            txt.Attributes.Add("onchange", "OnChangeEvent(this);");

            // The inLineEditControls class marks editors that sit behind a read-only label or are
            // read-restricted. The date pickers use display:none for the same cases instead.
            if (ReadRestricted | isReadOnly)
            {
                txt.CssClass = "inLineEditControls";
            }

            if (WriteRestricted)
            {
                txt.Visible = false;
            }
            else if (isReadOnly)
            {
                // Only read-only, not write-restricted, cells get the hover hook. The
                // thread-static metaType, not the type parameter, is sent as the type name.
                InLineEditing(ref tcell, id, labelId, metaType.ToString(), pkId, string.Empty, isEditRestricted);
                txt.Width = Unit.Percentage(100);
            }

            if (isRequired)
            {
                AddRequiredFieldValidator(ref tcell, id, isReadOnly);
            }

            // Each text box gets a server-side length check chosen by type: 255 characters for
            // SingleLineTextAll and any unlisted type, 4000 for MultiLineText, SqlNVarCharMaxLimit
            // for HugeText. So a 300-character value passes as MultiLineText but fails as
            // SingleLineTextAll.
            CustomValidator cvi = new CustomValidator();
            cvi.ControlToValidate = id;
            switch (type)
            {
                case MetaConstants.MetaType.SingleLineTextAll:
                    cvi.ServerValidate += new ServerValidateEventHandler(CviServerValidate);
                    break;
                case MetaConstants.MetaType.MultiLineText:
                    cvi.ServerValidate += new ServerValidateEventHandler(CviServerLongValidate);
                    break;
                case MetaConstants.MetaType.HugeText:
                    cvi.ServerValidate += new ServerValidateEventHandler(CviServerHugeValidate);
                    break;
                default :
                    cvi.ServerValidate += new ServerValidateEventHandler(CviServerValidate);
                    break;
            }
            cvi.ErrorMessage = string.Format("<br/>Field size cannot exceed {0} characters", maxSize);
            // With client script off and no client function, this CustomValidator only runs on the
            // server during page validation, and it has no validation group.
            cvi.EnableClientScript = false;
            cvi.ForeColor = Color.Red;
            tcell.Controls.Add(cvi);

            // Float and Numeric basic types also get the regex validator. Text is then reassigned
            // from value, on postbacks as well, so the editor shows the stored number.
            MetaConstants.MetaBasicType metaBasicType = MetaConstants.GetBasicType(type);
            if (metaBasicType == MetaConstants.MetaBasicType.Float || metaBasicType == MetaConstants.MetaBasicType.Numeric)
            {
                AddNumericValidator(ref tcell, type, id, isReadOnly);
                txt.Text = value;
            }
            return txt;
        }

        /// <summary>
        /// With the CRM application allowed, the label is a link to the new-email page carrying the
        /// URL-encoded address as emailId; otherwise it is the encoded address as plain text. The
        /// editor replaces the label as the return value when inline editing is on.
        /// </summary>
        public static System.Web.UI.Control Email(ref HtmlTableCell tcell, bool isReadOnly, bool isRequired, string value, int rows, int maxSize, string id, MetaQueryString Mqs, bool isEditRestricted = false)
        {
            // Mqs supplies the query string for CRM/NewEmail.aspx, and isWindow=True is appended.
            // Further down, Mqs.PrimaryKey serves as the record key.
            string emailWindow = string.Format("{0}{1}", Mqs.ToString(new OCResources().AppPath("CRM/NewEmail.aspx")), ("&isWindow=" + true));
            Control ctrl = new Control();
            // textValue keeps the raw address, because value is replaced with link HTML for the
            // label.
            string textValue = value;

            if (isReadOnly || WriteRestricted)
            {
                if (value != string.Empty)
                {
                    value = BusinessLayer.Framework.Constants.ApplicationAccess.IsAllowed(BusinessLayer.Framework.Constants.ApplicationType.CRM) ?
                        string.Format("<a class='meta-left-link' href='{0}'>{1}</a>", HttpUtility.HtmlAttributeEncode(emailWindow + "&emailId=" + HttpUtility.UrlEncode(textValue)), HttpUtility.HtmlEncode(textValue)) :
                        HttpUtility.HtmlEncode(textValue);
                }
                
                ctrl = ReadOnlyLabel(ref tcell, value, id, false);
            }

            if (isInLineEditRequired)
            {
                // Both the possibly link-wrapped value and the raw address are passed; RenderEmail
                // finishes by putting the raw address in Text.
                ctrl = RenderEmail(ref tcell, isReadOnly, isRequired, value, rows, maxSize, id, textValue, ctrl.ClientID, Mqs.PrimaryKey, isEditRestricted);
            }

            return ctrl;
 
        }

        /// <summary>
        /// Always single-line whatever rows says. Text is first set to value on the first request
        /// and then to the raw email on every request, so the editor always starts from the stored
        /// address.
        /// </summary>
        private static TextBox RenderEmail(ref HtmlTableCell tcell, bool isReadOnly, bool isRequired, string value, int rows, int maxSize, string id, string email, string labelId, int pkId, bool isEditRestricted = false)
        {
            TextBox txt = new TextBox();
            txt.TextMode = TextBoxMode.SingleLine;
            txt.Width = Unit.Percentage(100);
            txt.Rows = rows;
            txt.MaxLength = maxSize;
            txt.ID = id;

            if (!tcell.Page.IsPostBack)
            {
                txt.Text = value;
            }

            tcell.Controls.Add(txt);
            txt.Attributes.Add("onchange", "OnChangeEvent(this);");

            if (ReadRestricted | isReadOnly)
            {
                txt.CssClass = "inLineEditControls";
            }

            if (WriteRestricted)
            {
                txt.Visible = false;
            }
            else if (isReadOnly)
            {
                InLineEditing(ref tcell, id, labelId, metaType.ToString(), pkId, string.Empty, isEditRestricted);
            }
            txt.Width = Unit.Percentage(100);
            // Runs on postbacks too, after the first-request assignment above, so the stored
            // address is what the box shows.
            txt.Text = email;

            if (isRequired)
            {
                AddRequiredFieldValidator(ref tcell, id, isReadOnly);
            }
            // Format is checked even for optional fields. The pattern accepts a dotted domain
            // ending in two or more letters, or a bracketed four-part numeric address.
            AddEmailValidator(ref tcell, id, isReadOnly);
            return txt;
        }

        /// <summary>
        /// The label becomes an anchor opening in a new window, its href built by
        /// OCString.ConvertUrl from the value, while totValue keeps the raw text for the editor.
        /// The editor comes back through a ref parameter, so the result is null when inline editing
        /// is off even though the label was added.
        /// </summary>
        public static System.Web.UI.Control Hyperlink(ref HtmlTableCell tcell, bool isReadOnly, bool isRequired, string value, int rows, int maxSize, string id, int pkId, bool isEditRestricted = false)
        {
            TextBox ctrl = null;
            Control ctrl2 = new Control();
            string totValue = value;

            if (isReadOnly || WriteRestricted)
            {
                if (value != string.Empty)
                {
                    value = string.Format("<a href=\"{0}\" target=\"_blank\">{1}</a>", HttpUtility.HtmlAttributeEncode(Utils.OCString.ConvertUrl(value)), HttpUtility.HtmlEncode(value));
                }                
                ctrl2 = ReadOnlyLabel(ref tcell, value, id, false);
            }

            if (isInLineEditRequired)
            {
                RenderHyperLink(ref tcell, isReadOnly, isRequired, value, rows, maxSize, id, ref ctrl, ctrl2.ClientID, totValue, pkId, isEditRestricted);
            }

            return ctrl;
        }

        /// <summary>
        /// Like RenderTextBox but with no onchange handler and no length or format validator;
        /// length is limited only by MaxLength. Text comes from textValue, the raw URL, not from
        /// the anchor HTML in value.
        /// </summary>
        private static void RenderHyperLink(ref HtmlTableCell tcell, bool isReadOnly, bool isRequired, string value, int rows, int maxSize, string id, ref TextBox ctrl, string labelId, string textValue, int pkId, bool isEditRestricted = false)
        {
            ctrl = new TextBox();            
            ctrl.TextMode = TextBoxMode.SingleLine;
            ctrl.Width = Unit.Percentage(100);
            ctrl.Rows = rows;
            ctrl.MaxLength = maxSize;
            ctrl.ID = id;

            if (!tcell.Page.IsPostBack)
            {
                ctrl.Text = textValue;
            }
            tcell.Controls.Add(ctrl);

            if (ReadRestricted | isReadOnly)
            {
                ctrl.CssClass = "inLineEditControls";
            }

            if (WriteRestricted)
            {
                ctrl.Visible = false;
            }
            else if (isReadOnly)
            {
                InLineEditing(ref tcell, id, labelId, metaType.ToString(), pkId, string.Empty, isEditRestricted);
            }
            ctrl.Width = Unit.Percentage(100);

            if (isRequired)
            {
                AddRequiredFieldValidator(ref tcell, id, isReadOnly);
            }
        }

        /// <summary>
        /// Limits are inclusive, so exactly 255 characters pass. A CustomValidator without
        /// ValidateEmptyText skips empty input, so blank values never reach these checks.
        /// </summary>
        private static void CviServerValidate(Object source, ServerValidateEventArgs args)
        {
            args.IsValid = (args.Value.Length <= 255);            
        }

        /// <summary>
        /// Looks up the combo box named by ControlToValidate inside the validator's naming
        /// container. A required list fails while the blank item with value "-1" is selected.
        /// RenderDropDownList sets ValidateEmptyText, so the check runs even with nothing chosen.
        /// </summary>
        private static void CviServerValidateDropDown(Object source, ServerValidateEventArgs args)
        {
            CustomValidator validator = source as CustomValidator;
            string _controlToValidate = validator.ControlToValidate;
            var originalControl = validator.NamingContainer.FindControl(_controlToValidate);
            var ddl = originalControl as RadComboBox;
            ddl.RenderMode = RenderMode.Native; 
            args.IsValid = ddl.SelectedValue != "-1";            
        }

        /// <summary>
        /// Multiline text is capped at 4000 characters inclusive.
        /// </summary>
        private static void CviServerLongValidate(Object source, ServerValidateEventArgs args)
        {
            args.IsValid = (args.Value.Length <= 4000);
        }

        /// <summary>
        /// Huge text is capped at BusinessConstants.SqlNVarCharMaxLimit characters inclusive.
        /// </summary>
        private static void CviServerHugeValidate(Object source, ServerValidateEventArgs args)
        {
            args.IsValid = (args.Value.Length <= BusinessLayer.BusinessConstants.SqlNVarCharMaxLimit);
        }

        /// <summary>
        /// Returns null when inline editing is off, even for a read-only field whose label was
        /// added. Mqs is taken by ref, but only its PrimaryKey is read.
        /// </summary>
        public static System.Web.UI.Control LookupTextBox(ref HtmlTableCell tcell, bool isReadOnly, bool isRequired, string value, int rows, int maxSize, string id, int attributeId, ref MetaQueryString Mqs, string leftName, bool isEditRestricted = false)
        {
            OCResources ocr = new OCResources();
            TextBox txt = null;
            Control ctrl = new Control();
            
            if (isReadOnly || WriteRestricted)
            {
                ctrl = ReadOnlyLabel(ref tcell, HttpUtility.HtmlEncode(value), id, false);
            }

            if (isInLineEditRequired)
            {
                txt = RenderLookupTextBox(ref tcell, isReadOnly, isRequired, value, rows, maxSize, id, attributeId, leftName, ocr, ctrl.ClientID, Mqs.PrimaryKey, isEditRestricted);
            }

            return txt;
        }

        /// <summary>
        /// Adds the text box at 85% width followed by an icon link that opens lookup.aspx through
        /// DisplayLookup. The link passes the attribute name, the attribute id and this text box's
        /// ClientID as tid.
        /// </summary>
        private static TextBox RenderLookupTextBox(ref HtmlTableCell tcell, bool isReadOnly, bool isRequired, string value, int rows, int maxSize, string id, int attributeId, string leftName, OCResources ocr, string labelId, int pkId, bool isEditRestricted = false)
        {
            TextBox txt = new TextBox();
            txt.TextMode = TextBoxMode.SingleLine;
            txt.Width = Unit.Percentage(85);
            txt.Rows = rows;
            txt.MaxLength = maxSize;
            txt.ID = id;

            if (!tcell.Page.IsPostBack)
            {                
                txt.Text = value;
            }

            tcell.Controls.Add(txt);
            txt.Attributes.Add("onchange", "OnChangeEvent(this);");

            HyperLink lookup = new HyperLink();
            lookup.Text = "<i class=\"icon-oc-lookup-1\"></i>";
            lookup.ToolTip = "Select " + leftName;
            lookup.ID = "hyp" + attributeId.ToString();
            lookup.CssClass = "p-l-4 v-align-middle";
            tcell.Controls.Add(lookup);

            if (ReadRestricted | isReadOnly)
            {
                // The lookup icon is hidden with display:none rather than Visible, so it still
                // renders, and its ClientID goes to showEdit as the second control id.
                lookup.Style.Add("display", "none");
                txt.CssClass = "inLineEditControls";
            }

            if (WriteRestricted)
            {
                txt.Visible = false;
            }
            else if (isReadOnly)
            {
                InLineEditing(ref tcell, id, labelId, metaType.ToString(), pkId, lookup.ClientID, isEditRestricted);
            }

            if (isRequired)
            {
                AddRequiredFieldValidator(ref tcell, id, isReadOnly);
            }

            // The DisplayLookup script is registered once per page under the key displayLookup.
            // Its focus call therefore names the text box of the first lookup field rendered on
            // the page.
            if (!tcell.Page.ClientScript.IsClientScriptBlockRegistered(tcell.Page.GetType(), "displayLookup"))
            {
                RegisterLookupJavascript(ref tcell, txt.ClientID);
            }
            
            // For example, attribute 12 named Owner with text box ClientID ctl00_field12 gives
            // javascript:DisplayLookup('<app
            // path>general/metabase/lookup.aspx?aname=Owner&aid=12&tid=ctl00_field12');.
            StringBuilder sbnavurl = new StringBuilder();
            sbnavurl.Append("javascript:DisplayLookup('");
            sbnavurl.Append(ocr.AppPath("general/metabase/lookup.aspx?"));
            sbnavurl.Append("aname=" + leftName);
            sbnavurl.Append(string.Format("&aid={0}", attributeId));
            sbnavurl.Append("&tid=" + txt.ClientID);
            sbnavurl.Append("');");

            lookup.NavigateUrl = sbnavurl.ToString();
            // TabIndex -1 keeps the icon out of the keyboard tab order.
            lookup.TabIndex = -1;
            return txt;
        }

        /// <summary>
        /// DisplayLookup focuses the given text box, then passes the URL to the client function
        /// windowOpen with the window name lookup and a 450x300 resizable, scrollable layout.
        /// </summary>
        private static void RegisterLookupJavascript(ref HtmlTableCell tcell, string txtClientID)
        {
            StringBuilder sbJs = new StringBuilder();
            sbJs.Append("\n");
            sbJs.Append("<script language=\"javascript\" TYPE =\"text/javascript\">\n");

            sbJs.Append("    function DisplayLookup(url)\n");
            sbJs.Append("    {\n");
            sbJs.Append("    \tprop =  'toolbar=0,location=0,scrollbars=1';\n");
            sbJs.Append("    \tprop += ',width=450,height=300,top=100,left=200,resizable=yes,scrollbars=yes';\n");
            sbJs.Append("     document.getElementById('" + txtClientID + "').focus();\n");
            sbJs.Append("    \twindowOpen(url, 'lookup', prop).focus();\n");
            sbJs.Append("    }\n");
            sbJs.Append("</script>\n");      
            tcell.Page.ClientScript.RegisterClientScriptBlock(tcell.Page.GetType(), "displayLookup", sbJs.ToString());
        }

        /// <summary>
        /// DisplayAccountDetail reads the value of the element with the given id and alerts when it
        /// is "-1", the blank item that RenderDropDownList inserts. Otherwise it opens
        /// accountDetail.aspx with that value as aid in a 600x500 window. It returns false in both
        /// cases, so a calling link does not navigate.
        /// </summary>
        private static void RegisterAccountDetailJavascript(ref HtmlTableCell tcell)
        {   
            OCResources ocr = new OCResources();
            StringBuilder sbJs = new StringBuilder();
            sbJs.Append("\n");
            sbJs.Append("<script language=\"javascript\" TYPE =\"text/javascript\">\n");

            sbJs.Append("    function DisplayAccountDetail(did)\n");
            sbJs.Append("    {\n");
            sbJs.Append("    \tvar ddlValue = document.getElementById(did).value;\n");
            sbJs.Append("    if (ddlValue == \"-1\") { alert(\"Please select Account to view Details.\"); return false;}");
            sbJs.AppendLine();
            sbJs.Append("    \tprop =  'toolbar=0,location=0,scrollbars=1';\n");
            sbJs.Append("    \tprop += ',width=600,height=500,top=100,left=200,resizable=yes,scrollbars=yes';\n");
            sbJs.Append("    \twindowOpen('");
            sbJs.Append(ocr.AppPath("general/metabase/accountDetail.aspx?aid="));
            sbJs.Append("'+ddlValue, 'accountDetail', prop).focus();\n");
            sbJs.Append("return false;}\n");
            sbJs.Append("</script>\n");
            tcell.Page.ClientScript.RegisterClientScriptBlock(tcell.Page.GetType(), "displayAccountDetail", sbJs.ToString());
        }

        /// <summary>
        /// Label text comes from ListValue, which maps the stored id or comma-separated ids to
        /// display text. A fixed YesNo field returns only the label, which is a bare Control when
        /// the field is editable. Otherwise the result is the RadComboBox, or null when inline
        /// editing is off.
        /// </summary>
        public static System.Web.UI.Control DropDownList(ref HtmlTableCell tcell, bool isReadOnly, bool isRequired, bool isNewLinkVisible, int parentId, string parentName, string value, DataTable dt, string textName, string valueName, string leftname, string id, bool isNew, string sortOrder, int pkId, bool isParent, bool isPostBack, bool isEditRestricted = false)
        {
            RadComboBox ctrl = null;
            Control ctrl2 = new Control(); 

            if (isReadOnly || WriteRestricted)
            {
                ctrl2 = ReadOnlyLabel(ref tcell, HttpUtility.HtmlEncode(ListValue(dt, textName, valueName, value)), id, false);
            }
            if (metaType == MetaConstants.MetaType.YesNo && isFixed)
            {
                return ctrl2;
            }

            if (isInLineEditRequired)
            {
                ctrl = RenderDropDownList(tcell, isReadOnly, isRequired, value, isNewLinkVisible, parentId, parentName, dt, leftname, textName, valueName, id, isNew, sortOrder, ctrl2.ClientID, pkId, isParent, isPostBack, isEditRestricted);
            }
            return ctrl;
        }

        /// <summary>
        /// Binds dt's DefaultView to a natively rendered RadComboBox with contains-filtering and a
        /// 300 px drop-down height.
        /// </summary>
        private static RadComboBox RenderDropDownList(HtmlTableCell tcell, bool isReadOnly, bool isRequired, string value, bool isNewLinkVisible, int parentId, string parentName, DataTable dt, string nameOftype, string textName, string valueName, string id, bool isNew, string sortOrder, string labelId, int pkId, bool isParent, bool isPostBack, bool isEditRestricted = false)
        {
            RadComboBox ddl = new RadComboBox();
            ddl.RenderMode = RenderMode.Native; 
            tcell.Controls.Add(ddl);
            ddl.ID = id;
            ddl.DataTextField = textName;
            ddl.DataValueField = valueName;

            DataView dataView = dt.DefaultView;

            // "D" sorts the text column descending, "Y" ascending, and any other value keeps row
            // order. DefaultView is the table's own view, so the sort stays on dt after this call.
            if (sortOrder == "D")
            {
                dataView.Sort = textName + " DESC";
            }
            else if (sortOrder == "Y")
            {
                dataView.Sort = textName + " ASC";
            }
            ddl.Filter = RadComboBoxFilter.Contains;
            ddl.MaxHeight = Unit.Pixel(300);

            if (isNewLinkVisible)
            {
                // The footer template is built from "New " plus the type name. The numeric part of
                // the id, e.g. 42 from "field42", must parse or Convert.ToInt32 throws.
                ddl.FooterTemplate = new HeaderTemplate("New " + nameOftype, nameOftype, Convert.ToInt32(id.Replace("field", string.Empty)), parentId, parentName);
            }

            // Multi-select lists show checkboxes with a check-all box and list every checked text
            // in the input; typed text and filtering are off.
            if (metaType == MetaConstants.MetaType.MultiSelect) 
            {
                ddl.CheckBoxes = true;
                ddl.EnableCheckAllItemsCheckBox = true;
                ddl.AllowCustomText = false;
                ddl.CheckedItemsTexts = RadComboBoxCheckedItemsTexts.DisplayAllInInput;
                ddl.Filter = RadComboBoxFilter.None; // no need to seach for checkbox multiselect
            }

            // Items are bound only on the first request or for read-only fields; an editable field
            // on postback is not rebound here.
            if (!isPostBack || isReadOnly)
            {
                ddl.DataSource = dataView;
                ddl.DataBind();

                if (!(metaType == MetaConstants.MetaType.MultiSelect))
                {
                    // Single-select lists get a blank first item with value -1, which the required
                    // check and DisplayAccountDetail treat as no selection.
                    ddl.Items.Insert(0, new RadComboBoxItem(string.Empty, "-1"));
                }
                if (!isNew)
                {
                    if (!(metaType == MetaConstants.MetaType.MultiSelect))
                    {
                        // Existing records select the item whose value matches; an unknown value
                        // marks no item.
                        RadComboBoxItem dropDownListItem = ddl.Items.FindItemByValue(value);

                        if (dropDownListItem != null)
                        {
                            dropDownListItem.Selected = true;
                        }
                    }
                    else
                    {
                        if (value.Contains(","))
                        {
                            // Comma-separated ids, e.g. "3,7", check items 3 and 7; empty parts
                            // and ids missing from the list are ignored.
                            string[] items = value.Split(',');
                            foreach (string str in items)
                            {
                                if(str != string.Empty && ddl.Items.FindItemByValue(str) != null)
                                    ddl.Items.FindItemByValue(str).Checked = true;
                            }
                        }
                    }
                }
                else
                {                    
                    if (!(metaType == MetaConstants.MetaType.MultiSelect))
                    {
                        // New records preselect the last row whose isDefault is true, else the
                        // blank -1 item. dt needs a bool isDefault column and an id column
                        // matching the item values.
                        string s = "-1";
                        foreach (DataRow dr in dt.Rows)
                        {
                            if ((bool)dr["isDefault"])
                            {
                                if ((bool)dr["isDefault"])
                                {
                                    s = dr["id"].ToString();
                                }
                            }
                        }

                        ddl.Items.FindItemByValue(s).Selected = true;
                    }
                }
            }

            ddl.Width = Unit.Percentage(100);

            if (ReadRestricted | isReadOnly)
            {
                ddl.CssClass = "inLineEditControls";
            }

            if (WriteRestricted)
            {
                ddl.Visible = false;
            }
            else if (isReadOnly)
            {
                InLineEditing(ref tcell, id, labelId, metaType.ToString(), pkId, string.Empty, isEditRestricted);
            }

            // Required lists are checked on the server by CviServerValidateDropDown in the
            // ValidateForSave group. For read-only or write-restricted fields client script is
            // enabled with dynamic display.
            if (isRequired)
            {
                CustomValidator cvi = new CustomValidator();
                cvi.ControlToValidate = id;
                cvi.ErrorMessage = "</br>Information required";
                cvi.EnableClientScript = false;
                cvi.ForeColor = Color.Red;
                cvi.ValidationGroup = "ValidateForSave";
                cvi.ValidateEmptyText = true;
                cvi.ServerValidate += new ServerValidateEventHandler(CviServerValidateDropDown);
                if (isReadOnly || WriteRestricted)
                {
                    cvi.EnableClientScript = true;
                    cvi.Display = ValidatorDisplay.Dynamic;
                }
                tcell.Controls.Add(cvi);
            }

            return ddl;
        }

        /// <summary>
        /// The read-only label shows Yes or No.
        /// </summary>
        public static System.Web.UI.Control CheckBox(ref HtmlTableCell tcell, bool isReadOnly, bool value, string id, int pkId, bool isEditRestricted = false)
        {
            Control ctrl = new Control();

            if (isReadOnly || WriteRestricted)
            {
                ctrl = ReadOnlyLabel(ref tcell, (value ? "Yes" : "No"), id, false);
            }

            if (isInLineEditRequired)
            {
                return RenderCheckBox(tcell, isReadOnly, value, id, ctrl.ClientID, pkId, isEditRestricted);
            }
            else return ctrl;
        }

        /// <summary>
        /// Uses a plain HTML checkbox, so the class goes in through Attributes, and the checked
        /// state is set only on the first request.
        /// </summary>
        private static System.Web.UI.Control RenderCheckBox(HtmlTableCell tcell, bool isReadOnly, bool value, string id, string labelId, int pkId, bool isEditRestricted = false)
        {
            HtmlInputCheckBox chk = new HtmlInputCheckBox();
            tcell.Controls.Add(chk);
            chk.ID = id;
            chk.Attributes.Add("onchange", "OnChangeEvent(this);");

            if (!tcell.Page.IsPostBack)
            {
                chk.Checked = value;
            }

            if (ReadRestricted | isReadOnly)
            {
                chk.Attributes.Add("class", "inLineEditControls");
            }

            if (WriteRestricted)
            {
                chk.Visible = false;
            }
            else if (isReadOnly)
            {
                InLineEditing(ref tcell, id, labelId, metaType.ToString(), pkId, string.Empty, isEditRestricted);
            }

            return chk;
        }

        /// <summary>
        /// Dates use the current culture's short date pattern, with its short time pattern added
        /// when isShowTime is set, e.g. "M/d/yyyy h:mm tt" under en-US. The two fixed defaults are
        /// replaced at once. A MinValue date shows as an empty label.
        /// </summary>
        public static System.Web.UI.Control DateTime(ref HtmlTableCell tcell, bool isReadOnly, bool isRequired, System.DateTime value, bool isShowTime, string id, int pkId, bool isEditRestricted = false)
        {
            Control ctrlDateTime = new Control();
            string _deviceFormat = "MM/dd/yyyy";
            string _deviceTimeFormat = "hh:mm tt";
            _deviceFormat = CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern;
            _deviceTimeFormat = CultureInfo.CurrentCulture.DateTimeFormat.ShortTimePattern;
            string format = isShowTime ? _deviceFormat + " " + _deviceTimeFormat : _deviceFormat;

            if (isReadOnly || WriteRestricted)
            {
                ctrlDateTime = value == System.DateTime.MinValue ? ReadOnlyLabel(ref tcell, string.Empty, id, false) : ReadOnlyLabel(ref tcell, value.ToString(format), id, false);                
            }

            // Audit columns return only the label, or a bare Control if not read-only.
            if(columnName == "created_by_date_time" || columnName == "modified_by_date_time")
                return ctrlDateTime;

            else if (isInLineEditRequired)
            {
                return RenderDateTime(ref tcell, isReadOnly, isRequired, value, isShowTime, id, format, ctrlDateTime.ClientID, pkId, isEditRestricted);
            }
            else

                return ctrlDateTime; 
        }

        /// <summary>
        /// Builds a RadDateTimePicker with an hourly time list at 220 px when time is shown, else a
        /// RadDatePicker at 250 px. Both pickers reject dates before the year 1800 and preselect
        /// the stored value on the first request only when it lies strictly between MinValue and
        /// MaxValue.
        /// </summary>
        private static System.Web.UI.Control RenderDateTime(ref HtmlTableCell tcell, bool isReadOnly, bool isRequired, System.DateTime value, bool isShowTime, string id, string format, string labelId, int pkId, bool isEditRestricted = false)
        {
            if (isShowTime)
            {
                RadDateTimePicker dtp = new RadDateTimePicker();
                tcell.Controls.Add(dtp);
                dtp.RenderMode = RenderMode.Native; 
                dtp.ID = id;
                dtp.DateInput.DateFormat = format;
                dtp.DateInput.DisplayDateFormat = format;
                dtp.TimeView.Interval = new TimeSpan(1, 0, 0);
                dtp.Width = new Unit(220);
                dtp.MinDate = new System.DateTime(1800, 1, 1);
                dtp.Attributes.Add("onchange", "OnChangeEvent(this);");
                if (!tcell.Page.IsPostBack && (value > System.DateTime.MinValue && value < System.DateTime.MaxValue))
                {
                    dtp.SelectedDate = value;
                }

                if (ReadRestricted | isReadOnly)
                {
                    // Pickers behind a label are hidden with display:none rather than a CSS class,
                    // so they still render in the page.
                    dtp.Style.Add("display", "none");
                }

                if (WriteRestricted)
                {
                    dtp.Visible = false;
                }
                else if (isReadOnly)
                {
                    InLineEditing(ref tcell, id, labelId, metaType.ToString(), pkId, string.Empty, isEditRestricted);
                }

                if (isRequired)
                {
                    AddRequiredFieldValidator(ref tcell, id, isReadOnly);
                }

                return dtp;
            }
            else
            {
                RadDatePicker dtp = new RadDatePicker();
                tcell.Controls.Add(dtp);
                dtp.ID = id;
                dtp.RenderMode = RenderMode.Native; 
                dtp.DateInput.DateFormat = format;
                dtp.DateInput.DisplayDateFormat = format;
                dtp.Width = new Unit(250);
                dtp.MinDate = new System.DateTime(1800, 1, 1);
                dtp.Attributes.Add("onchange", "OnChangeEvent(this);");
                if (!tcell.Page.IsPostBack && (value > System.DateTime.MinValue && value < System.DateTime.MaxValue))
                {
                    dtp.SelectedDate = value;
                }

                // Today is taken from the server clock, so the light-blue highlight follows the
                // server's local date.
                var specialCurrentDate = new RadCalendarDay()
                                           {
                                               Date = System.DateTime.Now.Date
                                           };
                specialCurrentDate.ItemStyle.BackColor = Color.LightBlue;
                dtp.Calendar.SpecialDays.Add(specialCurrentDate);


                if (ReadRestricted | isReadOnly)
                {

                    dtp.Style.Add("display", "none");
                }

                if (WriteRestricted)
                {
                    dtp.Visible = false;
                }
                else if (isReadOnly)
                {
                    InLineEditing(ref tcell, id, labelId, metaType.ToString(), pkId, string.Empty, isEditRestricted);
                }

                if (isRequired)
                {
                    AddRequiredFieldValidator(ref tcell, id, isReadOnly);
                }

                return dtp;
            }
        }

        /// <summary>
        /// Matches ids to rows by comparing the valueName column as a string. A value containing a
        /// comma is treated as a list: "3,7" with rows 3=Red and 7=Blue gives "Red,Blue", and blank
        /// or unknown ids are dropped. A single value returns the first match's text, or an empty
        /// string.
        /// </summary>
        public static string ListValue(DataTable dt, string textName, string valueName, string value)
        {
            if (value.Contains(","))
            {
                StringBuilder sbValue = new StringBuilder();

                string[] items = value.Split(',');
                foreach (string id in items)
                {
                    if (id != string.Empty)
                    {
                        foreach (DataRow dr in dt.Rows)
                        {
                            if (dr[valueName].ToString() == id)
                            {
                                sbValue.Append(dr[textName]?.ToString() + ",");
                            }
                        }
                    }
                }

                string _sbValue = sbValue.ToString();
                // Removes the trailing comma left by the loop, so "Red,Blue," becomes "Red,Blue".
                if (_sbValue.Length > 0 && _sbValue.LastIndexOfAny(",".ToCharArray()) == (_sbValue.Length - 1))
                {
                    _sbValue = _sbValue.Substring(0, _sbValue.Length - 1);
                }
                return _sbValue;

            }
            else
            {
                foreach (DataRow dr in dt.Rows)
                {
                    if (dr[valueName].ToString() == value)
                    {
                        // This cast needs the text column to hold a string; the list branch above
                        // uses ToString instead.
                        return (string)dr[textName];
                    }
                }
                return string.Empty;
            }
        }

        /// <summary>
        /// Returns the valueName column cast to int for the first row whose value matches, or
        /// Constants.NotAvailable when none does; textName is not read.
        /// </summary>
        public static int ListId(DataTable dt, string textName, string valueName, string value)
        {
            foreach (DataRow dr in dt.Rows)
            {
                if (dr[valueName].ToString() == value)
                {
                    return (int)dr[valueName];
                }
            }
            return Utils.Constants.NotAvailable;
        }

        #region Reg / Custom Validators
        /// <summary>
        /// Server-only by default in the ValidateForSave group. Read-only or write-restricted
        /// fields also get client script with dynamic display, so the message takes no space until
        /// shown.
        /// </summary>
        private static void AddRequiredFieldValidator(ref HtmlTableCell tcell, string id, bool isReadOnly)
        {
            RequiredFieldValidator rfv = new RequiredFieldValidator();                       
            rfv.ControlToValidate = id;
            rfv.ErrorMessage = "</br>Information required";
            rfv.EnableClientScript = false;
            rfv.ForeColor = Color.Red;
            tcell.Controls.Add(rfv);
            rfv.ValidationGroup = "ValidateForSave";
            if (isReadOnly || WriteRestricted)
            {
                rfv.EnableClientScript = true;
                rfv.Display = ValidatorDisplay.Dynamic;
            }
        }

        /// <summary>
        /// NumericAll uses the shared integer pattern. DecimalAll and Currency use the decimal
        /// pattern built with arguments 15 and 2 and differ only in their message. Read-only or
        /// write-restricted fields also validate in the browser.
        /// </summary>
        private static void AddNumericValidator(ref HtmlTableCell tcell, BusinessLayer.Metabase.MetaConstants.MetaType type, string id, bool isReadOnly)
        {
            RegularExpressionValidator rev = new RegularExpressionValidator();
            rev.ControlToValidate = id;            
            rev.EnableClientScript = false;
            rev.ForeColor = Color.Red;
            rev.ValidationGroup = "ValidateForSave";
            tcell.Controls.Add(rev);
            switch (type)
            {
                case BusinessLayer.Metabase.MetaConstants.MetaType.NumericAll:
                    rev.ValidationExpression = Utils.Constants.NumericValidationRegularExpression();
                    rev.ErrorMessage = "<br>Field should be a number";                    
                    break;
                case BusinessLayer.Metabase.MetaConstants.MetaType.DecimalAll:
                    rev.ValidationExpression = Utils.Constants.DecimalValidationRegularExpression(15,2);
                    rev.ErrorMessage = "<br>Field should be numeric";  
                    break;
                case BusinessLayer.Metabase.MetaConstants.MetaType.Currency:
                    rev.ValidationExpression = Utils.Constants.DecimalValidationRegularExpression(15, 2);
                    rev.ErrorMessage = "<br>Field should be a currency with at most two decimal places";                 
                    break;
            }
            if (isReadOnly || WriteRestricted)
            {
                rev.EnableClientScript = true;
                rev.Display = ValidatorDisplay.Dynamic;
                rev.ValidationGroup = "ValidateForSave";
            }
        }

        /// <summary>
        /// Added to the cell before its properties are set. It runs on the server in
        /// ValidateForSave, and also in the browser for read-only or write-restricted fields.
        /// </summary>
        private static void AddEmailValidator(ref HtmlTableCell tcell, string id, bool isReadOnly)
        {
            RegularExpressionValidator rev = new RegularExpressionValidator();
            tcell.Controls.Add(rev);
            rev.ControlToValidate = id;
            rev.EnableClientScript = false;
            rev.ForeColor = Color.Red;
            rev.ValidationExpression = "^(([^<> ()[\\]\\\\.,;:\\s@\\\"]+(\\.[^<>()[\\]\\\\.,;:\\s@\\\"]+)*)|(\\\".+\\\"))@((\\[[0-9]{1,3}\\.[0-9]{1,3}\\.[0-9]{1,3}\\.[0-9]{1,3}\\])|(([a-zA-Z\\-0-9]+\\.)+[a-zA-Z]{2,}))$";
            rev.ErrorMessage = "<br>Invalid email address";
            rev.ValidationGroup = "ValidateForSave";
            if (isReadOnly || WriteRestricted)
            {
                rev.EnableClientScript = true;
                rev.Display = ValidatorDisplay.Dynamic;
                rev.ValidationGroup = "ValidateForSave";
            }
        }

        /// <summary>
        /// Appends two non-breaking spaces and an OcHyperLinkButton labelled Email whose URL is
        /// mailto: followed by the value, with the fixed ID hyp1.
        /// </summary>
        private static void AddEmailLink(ref HtmlTableCell tcell, string id, string value)
        {
            Literal ltl = new Literal();
            ltl.Text = "&nbsp;&nbsp;";
            tcell.Controls.Add(ltl);

            LorriLia.CustomControl.Framework.UI.OcHyperLinkButton HLnk = new LorriLia.CustomControl.Framework.UI.OcHyperLinkButton();
            HLnk.Text = "Email";
            HLnk.ID = "hyp1";
            HLnk.NavigateUrl = "mailto:" + value;
            tcell.Controls.Add(HLnk);
        }
        #endregion
        #endregion        
    }
}
