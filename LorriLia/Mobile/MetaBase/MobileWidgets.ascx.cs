/*
 * Renders one record's metadata-driven fields as a jQuery Mobile list, either as read-only text or
 * as editable ASP.NET controls, and later reads the edited controls back into a hashtable.
 * Page_Load opens a <ul> in tblWidgets and calls RenderSections, which walks the section rows from
 * MetaDB and has RenderSection filter the attribute rows in MetaDataSet.Tables[0].
 * CreateControlRow then picks a widget builder by meta type; read-only pages also get a tag list.
 * Field values come from the first row of MetaDataSet.Tables[1], indexed by each attribute's
 * posId, and lookup lists are further tables of the same DataSet. CaptureValues needs dataView,
 * which RenderSections sets, and finds controls by the ID "ctrl" + attribute id that the builders
 * assign.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.BusinessLayer;
using LorriLia.BusinessLayer.Framework;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.DBLayer.Framework;
using LorriLia.DBLayer.Metabase;
using LorriLia.General.Metabase;
using LorriLia.Utils;

namespace LorriLia.Mobile.MetaBase
{
    /// <summary>
    /// User control whose public fields must be set by the host before Page_Load runs, because
    /// every render step reads them.
    /// </summary>
    public class MobileWidgets : System.Web.UI.UserControl
    {
        /// <summary>
        /// Chooses between plain encoded spans and form controls. When true it also enables the tag
        /// list and the map links; when false it enables the red required-field labels.
        /// </summary>
        public bool IsReadOnly = true;
        public int MetaId;
        /// <summary>
        /// An empty string makes GetAttributeValue return empty for every field, as for a new
        /// record. RenderTagGroups converts it with Convert.ToInt32, so in read-only mode it must
        /// hold a number.
        /// </summary>
        public string PrimaryKeyId;
        public string FilterId;
        public string SearchId;
        public string SearchString;
        /// <summary>
        /// Replaced in Page_Load; only used here to resolve the map icon path.
        /// </summary>
        public OCResources ocr = null;
        public int ParentMid;
        public int ParentPkId;
        public bool IsReqFieldEmpty = false;
        public bool IsNew = false;
        /// <summary>
        /// Expected layout: Tables[0] holds one metadata row per attribute, with row index equal to
        /// its posId. Tables[1].Rows[0] holds the record's values, with column index equal to
        /// posId. The lookUpId of an attribute names another table in the same set that lists its
        /// options.
        /// </summary>
        public DataSet MetaDataSet;
        /// <summary>
        /// Assigned by RenderSections and read by CaptureValues, so CaptureValues only works after
        /// Page_Load has rendered the sections in the same request.
        /// </summary>
        public DataView dataView;
        /// <summary>
        /// Format an HTML date input expects for its value; it is also shown lowercased as the
        /// placeholder.
        /// </summary>
        private const string ShortDateFormat = "yyyy-MM-dd";

        /// <summary>
        /// Every literal fragment and server control is appended here in call order, so markup
        /// opened by one call is closed by a later one.
        /// </summary>
        protected HtmlGenericControl tblWidgets;

        /// <summary>
        /// Order matters: the list opens, sections and tags fill it, and the closing tag is added
        /// last.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            ocr = new OCResources();

            // Read-only lists get the detail class and no margin; edit lists use the plain inset
            // style.
            CreateLiteral(IsReadOnly ? "<ul data-role='listview' data-inset='true' class='detail' style='margin:0'>" : "<ul data-role='listview' data-inset='true'>"); 
            RenderSections();

            if (IsReadOnly)
                RenderTagGroups();

            CreateLiteral(@"</ul>");
        }

        /// <summary>
        /// Groups are detected only by comparing each tag with the previous one. The list must
        /// arrive ordered by group, or a group heading repeats; for example, groups A, B, A print A
        /// twice.
        /// </summary>
        private void RenderTagGroups()
        {
            var primaryKey = Convert.ToInt32(PrimaryKeyId);
            var objectType = MetaConstants.GetObjectTypeFromEntity((MetaConstants.MetaEntity)MetaId);
            var tagsDB = new TagDB();

            var tagList = tagsDB.GetTagsForObject(objectType, primaryKey);
            // With no tags nothing at all is emitted, not even the heading.
            if (tagList.Count > 0)
                RenderSectionHeading("Tags");
            else
                return;

            string currentGroup = string.Empty;
            StringBuilder strTagBuilder = new StringBuilder();
            // All groups and tags share one list item, separated by <br/> line breaks.
            strTagBuilder.AppendLine("<li>");
            
            foreach (var tag in tagList)
            {
                // A bold group name is written only when the group differs from the previous tag's
                // group.
                if (currentGroup != tag.TagGroupName)
                {
                    strTagBuilder.AppendLine("<strong>" + HttpUtility.HtmlEncode(tag.TagGroupName) + "</strong><br/>");
                }
                    strTagBuilder.AppendLine("&nbsp;&nbsp;&nbsp;&nbsp;" + HttpUtility.HtmlEncode(tag.TagName) + "<br/>");

                currentGroup = tag.TagGroupName;
            }
            strTagBuilder.AppendLine("</li><br/>");
            CreateLiteral(strTagBuilder.ToString());
        }

        /// <summary>
        /// Markup goes in verbatim, so callers must encode any data they embed.
        /// </summary>
        private void CreateLiteral(string strLiteral)
        {
            tblWidgets.Controls.Add(new LiteralControl(strLiteral));
        }

        /// <summary>
        /// Section rows come one per attribute, so each section id repeats. Only the first row of
        /// each run of equal ids is used. Rows must be ordered so that each section's rows are
        /// adjacent; for example, ids 5, 5, 7 render sections 5 and 7 once each.
        /// </summary>
        private void RenderSections()
        {
            var sectionDataView = new MetaDB().GetSectionInfo((MetaConstants.MetaEntity)MetaId, SessionSettings.GroupId).DefaultView;
            dataView = sectionDataView;
            var sectionId = -1;

            // Column names read from each row: sectionId, sectionType, sectionName.
            for (var i = 0; i < sectionDataView.Count; i++)
            {
                if (sectionId == (int)sectionDataView[i].Row["sectionId"])
                {
                    continue;
                }

                sectionId = (int)sectionDataView[i].Row["sectionId"];
                var sectionType = int.Parse(sectionDataView[i].Row["sectionType"].ToString());

                // Sections of the hidden type are skipped entirely, with no heading and no fields;
                // CaptureValues applies the same rule.
                if (sectionType == MetaConstants.HiddenFieldType)
                {
                    continue;
                }

                RenderSection(ref MetaDataSet, sectionId, (string)sectionDataView[i].Row["sectionName"], sectionType);

            }
        }

        /// <summary>
        /// Emits a heading followed by one list item per visible attribute of the section, in
        /// displayOrder. A section with no visible attributes emits nothing.
        /// </summary>
        private void RenderSection(ref DataSet metaDataSet, int sectionId, string sectionName, int sectionType)
        {
            var attributeDataView = new DataView(metaDataSet.Tables[0])
            {
                RowFilter = string.Format("sectionId = {0} AND isVisible = true", sectionId),
                Sort = "displayOrder"
            };
            if (attributeDataView.Count == 0)
            {
                return;
            }

            // True when any attribute of the section has a non-empty formatted value; with an
            // empty PrimaryKeyId it is always false.
            var isReadOnlySection = IsReadOnlySectionPresent(metaDataSet, attributeDataView);

            var imgMapUrl = ocr.ImagePath("icons/Small/gmap.png");
            // Type 2 builds its map text from the address_ columns and type 4 from the other_
            // columns. Every other type gets a plain heading.
            switch (sectionType)
            {
                case 2:
                    var mapLinkString = RenderAddressMap(metaDataSet, 2, attributeDataView, imgMapUrl);
                    // Address headings appear in edit mode, or in read-only mode when at least one
                    // field has a value. A read-only address section with no data therefore shows
                    // no heading; its fields are skipped as empty anyway.
                    if (!IsReadOnly | isReadOnlySection) RenderSectionHeading(sectionName, mapLinkString);
                    break;

                case 4:
                    var otherMapLinkString = RenderAddressMap(metaDataSet, 4, attributeDataView, imgMapUrl);
                    if (!IsReadOnly | isReadOnlySection) RenderSectionHeading(sectionName, otherMapLinkString);
                    break;
                default:
                    RenderSectionHeading(sectionName);
                    break;
            }

            var sb = new StringBuilder();
            if (sb.Length > 0)
            {
                CreateLiteral(sb.ToString());
            }

            var udfCount = 0;
            for (var i = 0; i < attributeDataView.Count; i++)
            {
                var attributeDataRowView = attributeDataView[i];

                var positionId = (int)attributeDataRowView["posId"];
                var type = (short)attributeDataRowView["type"];
                var columnName = (string)attributeDataRowView["columnname"];
                // The value is formatted before the filters below, because the read-only filter
                // needs it.
                var value = GetAttributeValue(metaDataSet, positionId, (MetaConstants.MetaType)type);

                if (IsInternalIdColumn((MetaConstants.MetaType)type))
                {
                    continue; //don't show hidden fields
                }
                // Read-only mode hides fields that have no value instead of showing an empty row.
                if (IsReadOnly && value == string.Empty)
                {
                    continue;
                }
                // Audit and owner columns are left out of the edit form; CaptureValues skips the
                // same columns.
                if (!IsReadOnly && IsUnEditableColumn(columnName))
                {
                    continue;
                }

                // The list item id is the raw column name, which makes each field row addressable
                // in the page.
                CreateLiteral("<li data-mini='true' class='margin' id='" + columnName + "'><!-- " + columnName + " -->");
                CreateControlRow(metaDataSet, attributeDataRowView: attributeDataRowView, value: value, positionId: positionId,
                    udfCount: udfCount);

                CreateLiteral("</li>");
            }
        }


        private bool IsInternalIdColumn(MetaConstants.MetaType type)
        {
            return (type == MetaConstants.MetaType.NEWID || type == MetaConstants.MetaType.UNIQUEID);
        }

        /// <summary>
        /// Reads the attribute's metadata, adjusts its required flag, and then dispatches on the
        /// meta type. Types without a case emit only the surrounding list item.
        /// </summary>
        private void CreateControlRow(DataSet metaDataSet, DataRowView attributeDataRowView, string value, int positionId,
            int udfCount)
        {
            var isRequired = (bool)attributeDataRowView["isRequired"];
            // In standard edition, a non-fixed attribute keeps its required flag only while the
            // incremented udfCount is at most 1.
            if (!(bool)attributeDataRowView["isFixed"] && LorriLia.BusinessLayer.Framework.Constants.IsStandardEdition)
            {
                udfCount++;
                if (udfCount > 1)
                    isRequired = false;
            }

            // Rows of Tables[0] are indexed by posId here, so the metadata table must keep that
            // row order.
            var lookupTableId = (int)metaDataSet.Tables[0].Rows[positionId]["lookUpId"];

            var type = (MetaConstants.MetaType)(short)attributeDataRowView["type"];
            var attributeId = (int)attributeDataRowView["id"];
            // The label gets a trailing colon; CaptureValues reads the name without one for its
            // error messages.
            var fieldName = (string)attributeDataRowView["name"] + ":";
            var columnName = (string)attributeDataRowView["columnname"];

            switch (type)
            {
                case MetaConstants.MetaType.NVARCHAR:
                    CreateTextBoxControl(attributeId, fieldName, isRequired, value, 
                        MetaConstants.ShortTextRowSize, MetaConstants.ShortTextMaximumCharacterSize);
                    break;

                case MetaConstants.MetaType.INTEGER:
                case MetaConstants.MetaType.FLOAT:
                case MetaConstants.MetaType.EMAIL:
                case MetaConstants.MetaType.PHONE:
                    // INTEGER and FLOAT also get type=number on the input, so mobile browsers show
                    // a numeric keyboard.
                    CreateTextBoxControl(attributeId, fieldName, isRequired, value, MetaConstants.ShortTextRowSize,
                        MetaConstants.TextCharacterSize, type == MetaConstants.MetaType.FLOAT || type == MetaConstants.MetaType.INTEGER);
                    break;

                case MetaConstants.MetaType.TEXT:
                case MetaConstants.MetaType.MLTEXT: // multi language text
                    CreateTextBoxControl(attributeId, fieldName, isRequired, value, MetaConstants.LongTextRowSize,
                        MetaConstants.LongTextCharacterSize);
                    break;

                case MetaConstants.MetaType.DROPDOWN:
                case MetaConstants.MetaType.RADIOBUTTON:
                case MetaConstants.MetaType.MULTISELECTLIST:
                    CreateDropDownControl(attributeId, fieldName, isRequired, value,
                        metaDataSet.Tables[lookupTableId], false, columnName);
                    break;
                // These types get no control in edit mode; CaptureValues copes by skipping when
                // FindControl returns null for them.
                case MetaConstants.MetaType.PICKLIST:
                case MetaConstants.MetaType.REGIONALCALENDAR:
                    if (IsReadOnly)
                        CreateDropDownControl(attributeId, fieldName, isRequired, value,
                            metaDataSet.Tables[lookupTableId], false, columnName);
                    break;
                // Multi-select picklists are edited as a free single-line text box, not as a list.
                case MetaConstants.MetaType.MULTISELECTPICKLIST:
                    var tableList = new MetaDB().GetPickList(attributeId, string.Empty).Tables[0];
                    CreateTextBoxControl(attributeId, fieldName, isRequired, value, MetaConstants.ShortTextRowSize, MetaConstants.TextCharacterSize);
                    break;
                case MetaConstants.MetaType.DATE:
                case MetaConstants.MetaType.DATETIME:
                    CreateDateControl(attributeId, fieldName, isRequired, value);
                    break;

                case MetaConstants.MetaType.USE_LABEL:
                    CreateLabelControl(attributeId, fieldName, isRequired, value);
                    break;

                case MetaConstants.MetaType.BIT:
                    CreateCheckboxControl(attributeId, fieldName, isRequired, value);
                    break;
                case MetaConstants.MetaType.HYPERLINK:
                    CreateHyperlinkControl(attributeId, fieldName, isRequired, value);
                    break;
            }
        }
        /// <summary>
        /// Scans every visible attribute of the section and reports whether any has a non-empty
        /// formatted value. The loop does not stop at the first hit.
        /// </summary>
        private bool IsReadOnlySectionPresent(DataSet metaDataSet, DataView attributeDataView)
        {
            var isReadOnlySection = false;
            for (var i = 0; i < attributeDataView.Count; i++)
            {
                var attributeDataRowView = attributeDataView[i];

                var positionId = (int)attributeDataRowView["posId"];
                var type = (short)attributeDataRowView["type"];
                var value = GetAttributeValue(metaDataSet, positionId, (MetaConstants.MetaType)type);

                if (value.Length > 0)
                {
                    isReadOnlySection = true;
                }
            }
            return isReadOnlySection;
        }

        /// <summary>
        /// Returns the display string of one field from Tables[1].Rows[0]. Empty PrimaryKeyId and
        /// DBNull both give an empty string, and so does every internal id type.
        /// </summary>
        private string GetAttributeValue(DataSet metaDataSet, int positionId, MetaConstants.MetaType type)
        {
            if (PrimaryKeyId == string.Empty)
            {
                return string.Empty;
            }

            var rawValue = metaDataSet.Tables[1].Rows[0][positionId];
            if (Convert.IsDBNull(rawValue))
            {
                return string.Empty;
            }

            switch (type)
            {
                case MetaConstants.MetaType.DATETIME:
                    var dateTimeValue = (DateTime)rawValue;
                    // Uses the current culture's short date and short time patterns, joined by a
                    // space. CreateDateControl later parses this string back with the same
                    // culture.
                    return dateTimeValue.ToShortDateString() + " " + dateTimeValue.ToShortTimeString();
                case MetaConstants.MetaType.DATE:
                    return ((DateTime)rawValue).ToShortDateString();
                case MetaConstants.MetaType.NEWID:
                case MetaConstants.MetaType.UNIQUEID:
                    return string.Empty;
            }
            // Any other type uses the value's own ToString, which for numbers follows the current
            // culture.
            return rawValue.ToString();
        }

        private void RenderSectionHeading(string sectionName)
        {
            CreateLiteral("<li data-role='list-divider' style='margin-top: 8px '>" + HttpUtility.HtmlEncode(sectionName) + "</li>");
        }

        /// <summary>
        /// The section name is encoded but mapLinkString is inserted raw; RenderAddressMap encodes
        /// the parts it builds into that link.
        /// </summary>
        private void RenderSectionHeading(string sectionName, string mapLinkString)
        {
            // Double quotes are doubled inside the verbatim string; {0} and {1} are filled by
            // string.Format below.
            var literalTxt = @"
                        <li data-role='list-divider' style='margin-top: 24px '>
                            <div>
                                <div style=""float:left"">
                                {0}
                                </div>
                                <div style=""float:right"">
                                    {1}
                                </div>
                            </div>
                        </li>";
            var txt = string.Format(literalTxt, HttpUtility.HtmlEncode(sectionName), mapLinkString);
            CreateLiteral(txt);
        }

        /// <summary>
        /// Returns an anchor with a map icon only in read-only mode and only when the joined
        /// address is not blank. Otherwise it returns an empty string, which leaves the right-hand
        /// heading div empty.
        /// </summary>
        private string RenderAddressMap(DataSet metaDataSet, int sectionType, DataView attributeDataView, string mapUrl)
        {
            var strBld = new StringBuilder();
            var address = (sectionType == 2) ? SetAddress(metaDataSet, sectionType, attributeDataView) : SetOtherAddress(metaDataSet, sectionType, attributeDataView);

            if (IsReadOnly)
            {
                if (address.ToString().Trim() != string.Empty)
                {
                    // The whole address is URL-encoded into the q query parameter, so commas and
                    // spaces survive.
                    strBld.AppendFormat("<a href='http://maps.google.com/maps?q={0}'", HttpUtility.UrlEncode(address.ToString()));
                    strBld.AppendFormat("><img src='{0}'/></a>", HttpUtility.HtmlAttributeEncode(mapUrl));
                }
            }

            return strBld.ToString();
        }

        /// <summary>
        /// Exact, case-sensitive matches on five audit and owner column names.
        /// </summary>
        private bool IsUnEditableColumn(string columnName)
        {
            return ((columnName == "created_by_user_id") || (columnName == "modified_by_user_id") ||
                    (columnName == "owner_id") || (columnName == "created_by_date_time") ||
                    (columnName == "modified_by_date_time"));

        }

        /// <summary>
        /// Throws an Exception with a message naming the field when a required value is missing.
        /// List-style types count the NotAvailable constant as missing; all other types count an
        /// empty or whitespace-only string as missing.
        /// </summary>
        public void CheckIfRequiredFieldEmpty(string fieldName, MetaConstants.MetaType type, bool isRequired, string textValue)
        {
            if (isRequired)
            {
                var condition =
                    (type == MetaConstants.MetaType.DROPDOWN || type == MetaConstants.MetaType.RADIOBUTTON ||
                     type == MetaConstants.MetaType.REGIONALCALENDAR || type == MetaConstants.MetaType.PICKLIST ||
                     type == MetaConstants.MetaType.MULTISELECTLIST)
                        ? textValue.Trim().Equals(LorriLia.Mobile.Utils.Constants.NotAvailable.ToString())
                        : textValue.Trim().Equals(string.Empty);

                if (condition) throw new Exception(fieldName + " information required");
            }
        }

        /// <summary>
        /// Returns a map from attribute id (boxed int) to a typed value: string, int, float,
        /// DateTime or bool. Validation stops at the first failing field by throwing, so callers
        /// get no partial result. It repeats RenderSections' section walk and skip rules, so it
        /// must run on the same dataView and MetaDataSet that were rendered.
        /// </summary>
        public Hashtable CaptureValues()
        {
            var htCapturedWidgets = new Hashtable();

            var controlIdPrefix = "ctrl";
            var sectionId = -1;

            for (var i = 0; i < dataView.Count; i++)
            {
                if (sectionId == (int)dataView[i].Row["sectionId"])
                {
                    continue;
                }

                sectionId = (int)dataView[i].Row["sectionId"];

                var sectionType = int.Parse(dataView[i].Row["sectionType"].ToString());
                // This is the table's shared DefaultView; the RowFilter and Sort set below stay on
                // it after this method returns.
                var attributeDataView = MetaDataSet.Tables[0].DefaultView;

                if (sectionType == MetaConstants.HiddenFieldType)
                {
                    continue;
                }

                attributeDataView.RowFilter = "sectionId = " + sectionId;
                attributeDataView.RowFilter += " AND isVisible = true";
                attributeDataView.Sort = "displayOrder";

                if (attributeDataView.Count == 0)
                {
                    continue;
                }

                for (var j = 0; j < attributeDataView.Count; j++)
                {
                    var fieldName = (string)attributeDataView[j]["name"];
                    var columnName = (string)attributeDataView[j]["columnname"];
                    var type = (MetaConstants.MetaType)(short)attributeDataView[j]["type"];

                    // Audit columns were never rendered as controls, so there is nothing to read
                    // for them.
                    if (IsUnEditableColumn(columnName))
                        continue;

                    var attributeId = (int)attributeDataView[j]["id"];
                    var isRequired = (bool)attributeDataView[j]["isRequired"];

                    // Text, date, checkbox, label and number cases read the control without a null
                    // check, so each such attribute must have been rendered as a control.
                    var ctrl = tblWidgets.FindControl(controlIdPrefix + attributeId.ToString());

                    switch (type)
                    {
                        case MetaConstants.MetaType.NVARCHAR:
                        case MetaConstants.MetaType.PHONE:
                        case MetaConstants.MetaType.TEXT:
                        case MetaConstants.MetaType.MLTEXT:
                        case MetaConstants.MetaType.MULTISELECTPICKLIST:
                        case MetaConstants.MetaType.HYPERLINK:
                            {
                                var txtBox = (TextBox)ctrl;
                                var textValue = txtBox.Text;
                                CheckIfRequiredFieldEmpty(fieldName, type, isRequired, textValue);
                                htCapturedWidgets[attributeId] = textValue;
                            }
                            break;
                        case MetaConstants.MetaType.EMAIL: // email
                            {
                                var txtBox = (TextBox)ctrl;
                                var textValue = txtBox.Text;
                                CheckIfRequiredFieldEmpty(fieldName, type, isRequired, textValue);
                                // Format validation runs only on non-empty text, so an optional
                                // blank email is accepted.
                                if (!LorriLia.Utils.Constants.IsValidEmailAddress(textValue) && textValue != String.Empty)
                                    throw new Exception("Email address is not valid.");
                                htCapturedWidgets[attributeId] = textValue;
                            }
                            break;
                        case MetaConstants.MetaType.DROPDOWN:
                        case MetaConstants.MetaType.RADIOBUTTON:
                        case MetaConstants.MetaType.MULTISELECTLIST:
                        case MetaConstants.MetaType.PICKLIST:
                        case MetaConstants.MetaType.REGIONALCALENDAR:
                            {
                                var ddl = (DropDownList)ctrl;
                                // PICKLIST and REGIONALCALENDAR have no control in edit mode, and
                                // this check skips them.
                                if (ddl == null)
                                    break;
                                var selectedValue = ddl.SelectedValue;
                                CheckIfRequiredFieldEmpty(fieldName, type, isRequired, selectedValue);
                                htCapturedWidgets[attributeId] = selectedValue;
                            }
                            break;
                        case MetaConstants.MetaType.DATE:
                        case MetaConstants.MetaType.DATETIME:
                            {
                                var txtBox = (TextBox)ctrl;
                                var textValue = txtBox.Text;

                                CheckIfRequiredFieldEmpty(fieldName, type, isRequired, textValue);

                                // Blank dates are left out of the result instead of being stored
                                // as null.
                                if (textValue.Trim() == String.Empty)
                                    break;

                                // Parsed with the current culture. Input from the date control
                                // arrives as yyyy-MM-dd.
                                htCapturedWidgets[attributeId] = Convert.ToDateTime(textValue);
                            }
                            break;
                        case MetaConstants.MetaType.BIT: // bool
                            {
                                var chkBox = (CheckBox)ctrl;
                                var isTrue = (bool)chkBox.Checked;
                                htCapturedWidgets[attributeId] = isTrue;
                            }
                            break;
                        case MetaConstants.MetaType.USE_LABEL: // Label
                            {
                                // The label is rebuilt on every load from the stored value, so
                                // this returns that value unchanged.
                                var lbl = (Label)ctrl;
                                var labelText = lbl.Text;
                                htCapturedWidgets[attributeId] = labelText;
                            }
                            break;
                        case MetaConstants.MetaType.INTEGER:
                            {
                                var txtBox = (TextBox)ctrl;
                                var textValue = txtBox.Text;

                                CheckIfRequiredFieldEmpty(fieldName, type, isRequired, textValue);
                                if (textValue.Trim() == String.Empty)
                                    break;

                                int val;
                                // Whole numbers only: for example "3.5" or "12a" fail and throw
                                // "<name> field should be a number."
                                if (int.TryParse(textValue, out val))
                                {
                                    htCapturedWidgets[attributeId] = val;
                                }
                                else
                                {
                                    throw new Exception(fieldName + " field should be a number.");
                                }
                            }
                            break;
                        case MetaConstants.MetaType.FLOAT:
                            {
                                var txtBox = (TextBox)ctrl;
                                var textValue = txtBox.Text;

                                CheckIfRequiredFieldEmpty(fieldName, type, isRequired, textValue);
                                if (textValue.Trim() == String.Empty)
                                    break;

                                float val;
                                // Parsed with the current culture's decimal separator; for example
                                // "3,5" is accepted only where the comma is the decimal mark.
                                if (float.TryParse(textValue, out val))
                                {
                                    htCapturedWidgets[attributeId] = val;
                                }
                                else
                                {
                                    throw new Exception(fieldName + " field should be a floating point.");
                                }
                            }
                            break;

                    } // end switch type
                } //inner control data for a section
            }//end control

            return htCapturedWidgets;
        }


        /// <summary>
        /// Joins the address_1, address_2, city, state_id, country_id and zip_code values of the
        /// section in display order. Only address_1 is appended without a leading ", ". An empty
        /// part still adds its separator, so parts A, empty and C give "A, , C".
        /// </summary>
        private static StringBuilder SetAddress(DataSet ds, int sectionType, DataView attributeDataView)
        {
            var strBld = new StringBuilder();
            var attributes = new DataView(ds.Tables[0])
            {
                RowFilter = "sectionType = " + sectionType
            };
            for (var i = 0; (i < attributeDataView.Count); i++)
            {
                var positionId = (int)attributeDataView[i]["posId"];
                var columnName = (string)attributeDataView[i]["columnname"];

                if (columnName == "address_1")
                {
                    strBld.Append(SetAddressValue(ds, positionId));
                }

                if (columnName == "address_2")
                {
                    strBld.Append(", " + SetAddressValue(ds, positionId));
                }

                if (columnName == "city")
                {
                    strBld.Append(", " + SetAddressValue(ds, positionId));
                }

                if (columnName == "state_id")
                {
                    strBld.Append(", " + SetAddressValue(ds, positionId));
                }

                if (columnName == "country_id")
                {
                    strBld.Append(", " + SetAddressValue(ds, positionId));
                }

                if (columnName == "zip_code")
                {
                    strBld.Append(", " + SetAddressValue(ds, positionId));
                }
            }

            return strBld;
        }

        /// <summary>
        /// Same join as SetAddress, but over the columns prefixed with other_ in the type 4
        /// section.
        /// </summary>
        private static StringBuilder SetOtherAddress(DataSet ds, int sectionType, DataView attributeDataView)
        {
            var strBld = new StringBuilder();
            var attributes = new DataView(ds.Tables[0])
            {
                RowFilter = string.Format("sectionType = {0}", sectionType)
            };
            for (var i = 0; (i < attributeDataView.Count); i++)
            {
                var positionId = (int)attributeDataView[i]["posId"];
                var columnName = (string)attributeDataView[i]["columnname"];

                if (columnName == "other_address_1")
                {
                    strBld.Append(SetAddressValue(ds, positionId));
                }

                if (columnName == "other_address_2")
                {
                    strBld.Append(", " + SetAddressValue(ds, positionId));
                }

                if (columnName == "other_city")
                {
                    strBld.Append(", " + SetAddressValue(ds, positionId));
                }

                if (columnName == "other_state_id")
                {
                    strBld.Append(", " + SetAddressValue(ds, positionId));
                }

                if (columnName == "other_country_id")
                {
                    strBld.Append(", " + SetAddressValue(ds, positionId));
                }

                if (columnName == "other_zip_code")
                {
                    strBld.Append(", " + SetAddressValue(ds, positionId));
                }
            }

            return strBld;
        }


        /// <summary>
        /// Returns the display text for one address field: empty when Tables[1] has no rows or the
        /// value is null or empty. For four fixed position ids the stored id is turned into display
        /// text through the attribute's lookup table, with a leading space.
        /// </summary>
        private static StringBuilder SetAddressValue(DataSet ds, int positionId)
        {
            var strBld = new StringBuilder();
            if (ds.Tables[1].Rows.Count == 0)
            {
                return strBld;
            }
            var data = (Convert.IsDBNull(ds.Tables[1].Rows[0][positionId]))
                ? string.Empty
                : Convert.ToString(ds.Tables[1].Rows[0][positionId]);

            if (data == string.Empty)
                return strBld;

            if (positionId == 23 || positionId == 29
                || positionId == 25 || positionId == 31)
            {
                var lookuptableId = (int)ds.Tables[0].Rows[positionId]["lookUpId"];
                var value = ds.Tables[1].Rows[0][positionId];

                strBld.Append(" " + MetaControl.ListValue(ds.Tables[lookuptableId], "value", "id",
                    (Convert.IsDBNull(value) ? "-1" : value.ToString())));
            }
            else
            {
                strBld.Append(ds.Tables[1].Rows[0][positionId]);

            }

            return strBld;
        }

        #region Private methods

        /// <summary>
        /// The red class marks required fields only in edit mode; read-only labels always use the
        /// plain style.
        /// </summary>
        private void CreateFieldName(string fieldName, bool isRequired)
        {
            var fieldBuilder = new StringBuilder();

            fieldBuilder.AppendLine(isRequired && !IsReadOnly
                ? "<span class='name red'>"
                : "<span class='name'>");
            fieldBuilder.Append(HttpUtility.HtmlEncode(fieldName));
            fieldBuilder.Append("</span>\n");

            CreateLiteral(fieldBuilder.ToString());
        }

        private void CreateReadOnlyValue(string value)
        {
            CreateLiteral("<span class='value'>" + HttpUtility.HtmlEncode(value) + "</span>");
        }

        /// <summary>
        /// Wraps a server control in value spans, adding the literal, the control and the literal
        /// in that order, so the control lands inside the markup.
        /// </summary>
        private void CreateFormField(System.Web.UI.Control control)
        {
            CreateLiteral("<span class='value'>");
            tblWidgets.Controls.Add(control);
            CreateLiteral("</span>");
        }


        /// <summary>
        /// Read-only mode shows the value as encoded text. Edit mode creates a TextBox whose ID
        /// matches CaptureValues' lookup; it is multi-line when rows is over 1 and capped at
        /// maxSize characters.
        /// </summary>
        private void CreateTextBoxControl(int attributeId, string fieldName,bool isRequired, string value, int rows, int maxSize, bool isNumber = false)
        {
            CreateFieldName(fieldName, isRequired);
            if (IsReadOnly)
            {
                CreateReadOnlyValue(value);
            }
            else
            {
                var txtWidget = new TextBox { ID = "ctrl" + attributeId.ToString(), TextMode = (rows > 1) ? TextBoxMode.MultiLine : TextBoxMode.SingleLine, Rows = rows, MaxLength = maxSize, Text = value };
                if (isNumber)
                {
                    txtWidget.Attributes.Add("type", "number");
                }
                CreateFormField(txtWidget);
            }
        }

        /// <summary>
        /// Read-only mode turns a numeric id into the matching row's "value" column. An id not
        /// found stays as the number, and the NotAvailable marker shows as blank. Edit mode binds
        /// the list and puts a "--select--" item with value "-1" first.
        /// </summary>
        private void CreateDropDownControl(int attributeId, string fieldName,bool isRequired, string value, DataTable data, bool isPickLIst, string columnName)
        {
            CreateFieldName(fieldName, isRequired);
            if (IsReadOnly)
            {
                if (int.TryParse(value, out int num))
                {
                    // A numeric value is matched against the lookup table's id column.
                    var dt = data.Select("id=" + num);
                    if (dt.Any())
                    {
                        value = (value == string.Empty) ? string.Empty : (string)dt[0]["value"];
                    }
                }
                CreateReadOnlyValue((value == LorriLia.Mobile.Utils.Constants.NotAvailable.ToString()) ? string.Empty : value);
            }
            else
            {
                var ddl = new DropDownList
                       {
                           ID = "ctrl" + attributeId.ToString(),
                           DataTextField = isPickLIst ? "name" : "value",
                           DataValueField = "id",
                           DataSource = data
                       };
                ddl.DataBind();
                ddl.Items.Insert(0, new ListItem("--select--", "-1"));
                // The value must be empty or one of the bound ids; an empty value selects the
                // "--select--" placeholder.
                ddl.SelectedValue = (value != string.Empty) ? value : "-1";
                CreateFormField(ddl);
            }
        }

        /// <summary>
        /// Read-only mode shows the culture-formatted string from GetAttributeValue as is. Edit
        /// mode parses that string back and writes it as yyyy-MM-dd into an HTML date input, so a
        /// DATETIME field loses its time part in the form.
        /// </summary>
        private void CreateDateControl(int attributeId, string fieldName,bool isRequired, string value)
        {
            CreateFieldName(fieldName, isRequired);
            var dateWidget = new LiteralControl();
            var sb = new StringBuilder();

            if (IsReadOnly)
            {
                CreateReadOnlyValue(value);
            }
            else
            {
                var txtWidget = new TextBox {ID = "ctrl" + attributeId.ToString()};
                txtWidget.Attributes.Add("type", "date");

                if (value != "")
                {
                    // DateTime.MinValue is treated as no date, leaving the input blank.
                    if (Convert.ToDateTime(value) != DateTime.MinValue)
                    {
                        txtWidget.Text = Convert.ToDateTime(value).ToString(ShortDateFormat);
                    }
                }
                txtWidget.Attributes.Add("placeholder", ShortDateFormat.ToLower());
                CreateFormField(txtWidget);
            }
        }


        /// <summary>
        /// In edit mode the value is shown as a Label. The label cannot be edited, and
        /// CaptureValues returns its text unchanged.
        /// </summary>
        private void CreateLabelControl(int attributeId, string fieldName, bool isRequired, string value)
        {
            CreateFieldName(fieldName, isRequired);

            if (IsReadOnly)
            {
                CreateReadOnlyValue(value);
            }
            else
            {
                var lblWidget = new Label
                                {
                                    ID = "ctrl" + attributeId.ToString()
                                };
                if (value != "")
                {
                    lblWidget.Text = value;
                }
                CreateFormField(lblWidget);
            }
        }

        /// <summary>
        /// Read-only mode shows the raw string, such as "True". Edit mode maps "0" and "1" to False
        /// and True. An empty value produces a checked box, so new records start checked. Any other
        /// string must be parseable by Convert.ToBoolean.
        /// </summary>
        private void CreateCheckboxControl(int attributeId, string fieldName, bool isRequired, string value)
        {
            CreateFieldName(fieldName, isRequired);
            if (IsReadOnly)
            {
                CreateReadOnlyValue(value);
            }
            else
            {
                if (!String.IsNullOrEmpty(value))
                {
                    switch (value)
                    {
                        case "0":
                            value = "False";
                            break;
                        case "1":
                            value = "True";
                            break;
                    }
                }
                var chkBoxWidget = new CheckBox
                         {
                             ID = "ctrl" + attributeId.ToString(),
                             Checked = (value == string.Empty ? true : Convert.ToBoolean(value))
                         };
                CreateFormField(chkBoxWidget);
            }
        }

        /// <summary>
        /// Read-only mode builds an anchor from the encoded URL from OCString.ConvertUrl and the
        /// encoded display text, opening in a new window, and sets it as the HyperLink's Text. Edit
        /// mode uses a plain TextBox, which CaptureValues reads in its HYPERLINK case.
        /// </summary>
        private void CreateHyperlinkControl(int attributeId, string fieldName, bool isRequired, string value)
        {
            CreateFieldName(fieldName, isRequired);
            if (IsReadOnly)
            {
                string link = "<a href=\"" + HttpUtility.HtmlAttributeEncode(OCString.ConvertUrl(value)) + "\" target=\"_blank\">" + HttpUtility.HtmlEncode(value) +
                               "</a>";           
                var hypWidget = new HyperLink
                              {
                                  ID = "ctrl" + attributeId.ToString()
                              };
                if (link != string.Empty)
                {
                    hypWidget.Text = link;
                }
                CreateFormField(hypWidget);
            }
            else
            {
                var txtWidget = new TextBox
                              {
                                  ID = "ctrl" + attributeId.ToString()
                              };
                if (value != string.Empty)
                {
                    txtWidget.Text = value;
                }
                CreateFormField(txtWidget);
            }
        }

        #endregion

    }
}
