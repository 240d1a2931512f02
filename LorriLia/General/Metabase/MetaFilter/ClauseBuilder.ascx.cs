/*
 * Renders a nested HTML editor for filter rules and turns the posted editor form back into Filter
 * XML. GetInitialLoadValues streams stored XML and emits opening markup for each Comb, one list
 * item for each Cond whose attribute is found, and closing markup when a Comb ends. Page_Load
 * answers "get" requests with one new fragment, chosen by the posted type. All markup names its
 * fields rule[conditions][id][...], where nested ids are joined by "--". ClauseXml.GetXml walks
 * those ids depth-first with a stack of integers to rebuild the Comb/Cond tree, so field names and
 * type suffixes must stay in step between the two classes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Security;
using System.Text;
using System.Web;
using System.Xml;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.Utils;

//Initial Xml 
/**
 * <Filter xmlns:xsd="http://www.w3.org/2001/XMLSchema" xmlns:xsi="http://www.w3.org/2001/XMLSchema-instance">
  <Comb id="1" aggr="any" value="1">
    <Cond id="1--1" oper="==" value="" attr="1" />
    <Cond id="1--2" oper="==" value="" attr="2" />
    <Comb id="1--3" aggr="any" value="1">
      <Cond id="1--3--1" oper="==" value="" attr="3" />
      <Cond id="1--3--1" oper="==" value="" attr="3" />
    </Comb>
  </Comb>
</Filter>
*/

namespace LorriLia.General.Metabase.MetaFilter
{
    public partial class ClauseBuilder : System.Web.UI.UserControl
    {
        #region Public Properties

        /// <summary>
        /// Source of attribute rows, read through DataSet.Tables[0] with columns id, name and type,
        /// and of list option lookups; it is dereferenced without a null check, so it must be
        /// assigned before Page_Load or any rendering.
        /// </summary>
        public AttributesWithListValues AllAttributes;
        /// <summary>
        /// Prefix of every hidden type value and every new-child option value, as
        /// "{RuleDomain}/{suffix}"; Page_Load matches it with "/" replaced by "-".
        /// </summary>
        public string RuleDomain { get; set; }
        public string BASE_URL { get; set; }
        public string FORM_KEY { get; set; }
        /// <summary>
        /// Stored Filter XML used to rebuild the editor; null or empty yields one empty root
        /// combination.
        /// </summary>
        public string ClauseInitialXml { get; set; }

        #endregion

        #region Private Fields

        /// <summary>
        /// Joined with a row id, for example "attr_7", to form the tail of an attribute condition's
        /// type value.
        /// </summary>
        private const string attributePrefix = "attr_";
        /// <summary>
        /// ClauseXml.IsIdCombine tests the same literal with EndsWith, so the two must match.
        /// </summary>
        private const string conditionCombineSuffix = "condition_combine";
        /// <summary>
        /// ClauseXml.IsIdCondition tests the same literal with EndsWith, so renaming one without
        /// the other would stop conditions from being saved.
        /// </summary>
        private const string conditionProductSuffix = "condition_product";
        /// <summary>
        /// Created at the start of Page_Load; DateStatement reads it for image paths, so date
        /// conditions can only be rendered after Page_Load has run.
        /// </summary>
        private OCResources ocResources;

        #endregion

        #region Protected Methods

        /// <summary>
        /// Converts the raw column value with Convert.ToInt32, casts it to MetaType and maps it to
        /// its basic type; a non-numeric value throws FormatException.
        /// </summary>
        protected MetaConstants.MetaBasicType GetMetaBasicType(object dataRowType)
        {
            return MetaConstants.GetBasicType((MetaConstants.MetaType)Convert.ToInt32(dataRowType));
        }

        /// <summary>
        /// Returns the markup for the whole clause tree, either a default root or one rebuilt from
        /// ClauseInitialXml.
        /// </summary>
        protected string GetInitialLoadValues()
        {
            if (string.IsNullOrEmpty(ClauseInitialXml))
            {
                // Root id "1", aggregator "any" and boolean "1", with no remove link because the
                // root cannot be deleted.
                return ConditionsCombination("1", "any", "1", false);
            }
            else
            {
                // A forward-only reader visits elements in document order, so markup is written as
                // each start or end tag is met.
                XmlReader xmlReader = XmlReader.Create(new StringReader(ClauseInitialXml));
                StringBuilder initialClauseJSRender = new StringBuilder();
                // False only for the first Comb met, so the root gets no remove link while every
                // later combination does.
                bool isEndDelete = false;
                // End tags carry no attributes, so the ids of open combinations are kept here to
                // close them. For example, <Comb id="1"><Comb id="1--3"></Comb></Comb> pushes 1
                // and then 1--3, and pops 1--3 and then 1.
                Stack<string> combinationStack = new Stack<string>();
                while (xmlReader.Read())
                {
                    if (xmlReader.NodeType == XmlNodeType.Element)
                    {
                        switch (xmlReader.LocalName)
                        {
                            case "Comb":
                                initialClauseJSRender.AppendLine(ConditionsCombinationStart(xmlReader.GetAttribute("id"), xmlReader.GetAttribute("aggr"), xmlReader.GetAttribute("value"), isEndDelete));
                                combinationStack.Push(xmlReader.GetAttribute("id"));
                                isEndDelete = true;
                                break;
                            case "Cond":
                                {
                                    // A condition whose attribute has no row is skipped without
                                    // any markup, so it disappears from the editor and from the
                                    // next save.
                                    DataRow dataRow = AllAttributes.GetDataRowForAttribute(xmlReader.GetAttribute("attr"));
                                    if (dataRow != null)
                                    {
                                        // The operator is encoded here, before
                                        // ConditionResponseHtml passes it to the Constants helpers
                                        // that pick the label and the selected option.
                                        string operatorValue = OCString.OcEncode(xmlReader.GetAttribute("oper"));
                                        initialClauseJSRender.Append("<li class>");
                                        // The type attribute is written only for conditions that
                                        // posted a valueType, so it is null for the others.
                                        initialClauseJSRender.Append(ConditionResponseHtml(xmlReader.GetAttribute("id"), dataRow, operatorValue, xmlReader.GetAttribute("value"), xmlReader.GetAttribute("type")));
                                        initialClauseJSRender.AppendLine("</li>");
                                    }
                                }
                                break;
                            case "Filter":
                                break;
                            default:
                                // Any element other than Filter, Comb or Cond aborts the whole
                                // render with an exception.
                                throw new Exception("Incorrect Node Name: " + xmlReader.LocalName);
                        }
                    }
                    else if (xmlReader.NodeType == XmlNodeType.EndElement)
                    {
                        // Only Comb end tags produce markup; the ends of Filter and Cond are
                        // ignored.
                        if (xmlReader.LocalName == "Comb")
                        {
                            string combinationId = combinationStack.Pop();
                            initialClauseJSRender.AppendLine(ConditionsCombinationEnd(combinationId));
                        }
                    }
                }
                return initialClauseJSRender.ToString();
            }
        }

        #endregion

        #region Protected Events

        /// <summary>
        /// Serves two roles: a normal render, and an asynchronous endpoint that returns one
        /// fragment when the query string contains "get".
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            ocResources = new OCResources();
            // Without "get" only ocResources is prepared and the page renders normally.
            if (Request.QueryString["get"] == null)
                return;


            var formRequest = Request.Form;
            // The id and type come from the posted form; the type selects which fragment to build.
            string id = formRequest["id"];
            string type = formRequest["type"];

            //In defaults xml site name is replaced with - instead of /
            string formattedRuleDomain = RuleDomain.Replace("/", "-");
            // An empty string at the end means nothing matched, and the page then renders as
            // usual.
            string responseHtml = string.Empty;
            if (type.EndsWith(conditionCombineSuffix))
            {
                // A new combination gets isEndDelete true so it shows a remove link.
                responseHtml = ConditionsCombination(id, "any", "1", true);
            }

            //Product's attributes type are in this implementation '{ruleDomain}-attr_{id}' instead of name
            foreach (DataRow dataRow in AllAttributes.DataSet.Tables[0].Rows)
            {
                // The same validity check as GetSelectOptions, so only attribute types offered in
                // the dropdown can be answered.
                var check = Utility.IsTypeValid(dataRow["type"]);
                if (check)
                {
                    // For example, RuleDomain "site/rules" and row id 7 give "site-rules-attr_7".
                    string currentFullType = string.Format("{0}-{1}{2}", formattedRuleDomain, attributePrefix, dataRow["id"]);
                    if (type == currentFullType)
                    {
                        // A new condition starts with operator "==", an empty value and an empty
                        // date type.
                        responseHtml = ConditionResponseHtml(id, dataRow, "==", string.Empty, string.Empty);
                    }
                }
            }

            if (responseHtml != string.Empty)
            {
                Response.Clear();
                Response.ContentType = "text/plain";
                Response.Write(responseHtml);
                // Response.End stops the rest of the page lifecycle, so the client receives only
                // the fragment.
                Response.End();

            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Dispatches on the attribute's basic type to one of the statement builders; any basic
        /// type not listed returns an empty string.
        /// </summary>
        private string ConditionResponseHtml(string id, DataRow dataRow, string operatorValue, string value, string type)
        {
            string response = string.Empty;
            // The id is placed inside attribute values and element ids, so it is HTML-encoded once
            // here for every builder.
            id = HttpUtility.HtmlEncode(id);
            switch (GetMetaBasicType(dataRow["type"]))
            {
                case MetaConstants.MetaBasicType.Numeric:
                case MetaConstants.MetaBasicType.String:
                case MetaConstants.MetaBasicType.Part:
                case MetaConstants.MetaBasicType.Range:
                    // Numeric, String, Part and Range share the free-text input markup.
                    response = StringStatement(id, (string)dataRow["name"], Convert.ToInt32(dataRow["id"]), operatorValue, value);
                    break;
                case MetaConstants.MetaBasicType.Flag:
                    response = YesNoStatement(id, (string)dataRow["name"], Convert.ToInt32(dataRow["id"]), operatorValue, value);
                    break;
                case MetaConstants.MetaBasicType.Combo:
                case MetaConstants.MetaBasicType.ComboX:
                    response = ListStatement(id, (string)dataRow["name"], Convert.ToInt32(dataRow["id"]), operatorValue, value);
                    break;
                case MetaConstants.MetaBasicType.Date:
                    // Only the date builder receives the type, which selects the value kind and
                    // whether the date input is visible.
                    response = DateStatement(id, (string)dataRow["name"], Convert.ToInt32(dataRow["id"]), operatorValue, value, type);
                    break;
            }
            return response;
        }

        /// <summary>
        /// Builds the hidden type and attribute inputs, an operator select with the current
        /// operator's name as its label, a text value input and a remove link.
        /// </summary>
        private string StringStatement(string id, string fieldName, int attributeId, string operatorValue, string value)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat(@"
                        {1}
                        <input type=""hidden"" class=""hidden"" id=""conditions__{0}__attribute"" name=""rule[conditions][{0}][attribute]"" value=""{3}"">
                        {2}&nbsp; <span class=""rule-param""><a href=""javascript:void(0)"" class=""label noBorder"">{4}</a><span class=""element"">
                                <select id=""conditions__{0}__operator"" name=""rule[conditions][{0}][operator]"" class="" element-value-changer select"">
                ",
                id,
                GetRuleConditionType(id, conditionProductSuffix),
                fieldName,
                attributeId,
                Constants.GetStringOperatorNameFromValue(operatorValue)
            );
            // Starts the option list on a fresh line after the opening select tag.
            sb.AppendLine(string.Empty);

            string selectOptions = Constants.CreateStringOperatorSelectOptions(operatorValue);
            sb.Append(selectOptions);

            // The label shows "..." when the value is empty, while the input itself keeps the
            // empty value.
            sb.AppendFormat(
                @"
                                </select>
                            </span></span>&nbsp; <span class=""rule-param""><a href=""javascript:void(0)"" class=""label noBorder"">
                                {2}</a><span class=""element"">
                                    <input id=""conditions__{0}__value"" name=""rule[conditions][{0}][value]"" value=""{3}"" type=""text"" class=""input-text element-value-changer"">
                                </span></span>&nbsp; 
                                {1}
               ",
                id,
                GetRemoveCode(),
                HttpUtility.HtmlEncode(value == string.Empty ? "..." : value),
                HttpUtility.HtmlEncode(value)
            );

            return sb.ToString();
        }

        /// <summary>
        /// Like StringStatement, but the value is a select filled from the attribute's list
        /// options, and its label is the text looked up for the stored value.
        /// </summary>
        private string ListStatement(string id, string fieldName, int attributeId, string operatorValue, string value)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat(
                @"
                    {1}
                    <input type=""hidden"" class=""hidden"" id=""conditions__{0}__attribute"" name=""rule[conditions][{0}][attribute]"" value=""{3}""> {2}&nbsp; <span class=""rule-param""><a href=""javascript:void(0)"" class=""label noBorder"">{4}</a><span class=""element""> 
                    <select id=""conditions__{0}__operator"" name=""rule[conditions][{0}][operator]"" class="" element-value-changer select"">
               ",
                id,
                GetRuleConditionType(id, conditionProductSuffix),
                fieldName,
                attributeId,
                Constants.GetBooleanOperatorNameFromValue(operatorValue)
            );
            sb.AppendLine(string.Empty);

            // List attributes use the boolean operator set, the same as flags.
            string selectOptions = Constants.CreateBooleanOperatorSelectOptions(operatorValue);
            sb.Append(selectOptions);

            sb.AppendFormat(
                @"
                </select>
                </span></span>&nbsp; <span class=""rule-param""><a href=""javascript:void(0)"" class=""label noBorder"">{2}</a><span class=""element""> <select id=""conditions__{0}__value"" name=""rule[conditions][{0}][value]"" class="" element-value-changer select"">
                {3}
                </select>
                </span></span>&nbsp; 
                {1}
                ",
                id,
                GetRemoveCode(),
                AllAttributes.GetListTextFromValue(attributeId, value),
                AllAttributes.GetListOptionStrings(attributeId, value)
            );
            return sb.ToString();
        }

        /// <summary>
        /// Flag conditions: boolean operators plus a value select built from the boolean value
        /// options.
        /// </summary>
        private string YesNoStatement(string id, string fieldName, int attributeId, string operatorValue, string value)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat(
                @"
                {1}
                 <input type=""hidden"" class=""hidden"" id=""conditions__{0}__attribute"" name=""rule[conditions][{0}][attribute]"" value=""{3}""> {2}&nbsp; <span class=""rule-param""><a href=""javascript:void(0)"" class=""label noBorder"">{4}</a><span class=""element""> 
                 <select id=""conditions__{0}__operator"" name=""rule[conditions][{0}][operator]"" class="" element-value-changer select"">
                ",
                id,
                GetRuleConditionType(id, conditionProductSuffix),
                fieldName,
                attributeId,
                Constants.GetBooleanOperatorNameFromValue(operatorValue)
            );
            sb.AppendLine(string.Empty);

            string selectOptions = Constants.CreateBooleanOperatorSelectOptions(operatorValue);
            string valueName = Constants.GetBooleanValueNameFromValue(value);
            // An unknown or empty value shows "..." as the label.
            valueName = (valueName == string.Empty ? "..." : valueName);
            sb.Append(selectOptions);
            sb.AppendFormat(
                @"
                </select>
                </span></span>&nbsp; <span class=""rule-param""><a href=""javascript:void(0)"" class=""label noBorder"">{2}</a><span class=""element""> <select id=""conditions__{0}__value"" name=""rule[conditions][{0}][value]"" class="" element-value-changer select"">
                {3}
                </select>
                </span></span>&nbsp;
                {1}
                ",
                id,
                GetRemoveCode(),
                valueName,
                Constants.CreateBooleanValueSelectOptions(value)
            );
            return sb.ToString();
        }

        /// <summary>
        /// Date conditions have three controls: the operator, a valueType select and a date text
        /// input with a calendar popup.
        /// </summary>
        private string DateStatement(string id, string fieldName, int attributeId, string operatorValue, string value, string type)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat(
                @"
                {1}
                <input type=""hidden"" class=""hidden"" id=""conditions__{0}__attribute"" name=""rule[conditions][{0}][attribute]"" value=""{3}""/> {2}&nbsp; 
                <span class=""rule-param""><a href=""javascript:void(0)"" class=""label noBorder"">{4}</a><span class=""element""> 
                <select id=""conditions__{0}__operator"" name=""rule[conditions][{0}][operator]"" class="" element-value-changer select"">
                ",
                id,
                GetRuleConditionType(id, conditionProductSuffix),
                fieldName,
                attributeId,
                Constants.GetDateOperatorNameFromValue(operatorValue)
            );
            sb.AppendLine(string.Empty);
            string selectOptions = Constants.CreateDateOperatorSelectOptions(operatorValue);
            sb.Append(selectOptions);

            // The value type name appears as the label of the valueType select, or "..." when it
            // is empty.
            string typeValue = Constants.GetDateTypeNameFromValue(type);
            sb.AppendFormat(
                @"
                </select>
                </span></span>&nbsp;
                <span class=""rule-param"">
                    <a href=""javascript:void(0)"" class=""label noBorder"">{1}</a>
                    <span class=""element"">
                        <select id=""conditions__{0}__valueType"" name=""rule[conditions][{0}][valueType]"" class="" element-value-changer select"">                
                ",
                id,
                (typeValue.Length == 0 ? "..." : typeValue)
            );
            sb.AppendLine(string.Empty);
            string typeSelectOption = Constants.CreateDateTypeSelectOptions(type);
            sb.Append(typeSelectOption);
            sb.AppendFormat(
                @"
                    </select>
                </span>
            </span>&nbsp;"
            );
            // Doubled braces escape the literal braces of the JavaScript object inside this format
            // string.
            sb.AppendFormat(
                @"<span class=""rule-param"" {2}><a href=""javascript:void(0)"" class=""label noBorder"">{1}</a>
            <span class=""element"">
            <input name=""rule[conditions][{0}][value]"" id=""conditions__{0}__value"" value=""{1}"" type=""text"" class="" element-value-changer input-text"" style=""width:110px !important;"" /> 
            <img src=""{3}"" alt="""" class=""v-middle"" id=""conditions__{0}__value_trig"" title=""Select Date"" style="""" />
                        <script type=""text/javascript"">
                        //<![CDATA[
                            Calendar.setup({{
                                inputField: ""conditions__{0}__value"",
                                ifFormat: ""%Y-%m-%d"",
                                showsTime: false,
                                button: ""conditions__{0}__value_trig"",
                                align: ""Bl"",
                                singleClick : true
                            }});
                        //]]>
                        </script> <a href=""javascript:void(0)"" class=""rule-param-apply"">
                        <img src=""{4}"" class=""v-middle"" alt=""Apply"" title=""Apply"" /></a> </span></span>&nbsp; 
                        ",
                id,
                HttpUtility.HtmlEncode(value == string.Empty ? DateTime.Now.Date.ToString("yyyy-MM-dd") : value),
                (type == "Date" ? string.Empty : @"style=""display:none"""),
                ocResources.ImagePath("icons/tiny/grid-cal.gif"),
                ocResources.ImagePath("icons/small/modify.png")
            );

            sb.Append(GetRemoveCode());
            return sb.ToString();
        }

        /// <summary>
        /// Renders the "If ALL/ANY" part; the label upper-cases the stored value, so "any" shows as
        /// "ANY".
        /// </summary>
        private string ConditionAggregate(string id, string selectedValue)
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendFormat(
                @"If <span class=""rule-param""><a href=""javascript:void(0)"" class=""label noBorder"">{1}</a><span class=""element""> <select id=""conditions__{0}__aggregator"" name=""rule[conditions][{0}][aggregator]"" class=""element-value-changer select"">",
                id,
                HttpUtility.HtmlEncode(selectedValue.ToUpper())
            );
            sb.AppendLine();
            sb.AppendLine(GetSelectOption("all", "All", selectedValue));
            sb.AppendLine(GetSelectOption("any", "Any", selectedValue));
            sb.AppendLine("</select></span></span>");
            return sb.ToString();
        }

        /// <summary>
        /// Marks an option as selected only on an exact, case-sensitive match. For example, ("all",
        /// "All", "any") yields no selected attribute.
        /// </summary>
        private string GetSelectOption(string value, string text, string selectedValue)
        {
            return string.Format("<option value=\"{0}\" {2}>{1}</option>",
                value,
                text,
                (value == selectedValue ? " selected=\"selected\"" : string.Empty)
            );
        }

        /// <summary>
        /// The label reads TRUE only for "1" and FALSE for anything else, but an option is marked
        /// only when the value is exactly "1" or "0".
        /// </summary>
        private string ConditionBoolean(string id, string selectedValue)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat(
                @"of these conditions are  <span class=""rule-param""><a href=""javascript:void(0)"" class=""label noBorder"">{1}</a><span class=""element""> <select id=""conditions__{0}__value"" name=""rule[conditions][{0}][value]"" class="" element-value-changer select"">",
                id,
                (selectedValue == "1" ? "TRUE" : "FALSE")
            );
            sb.AppendLine();
            sb.AppendLine(GetSelectOption("1", "TRUE", selectedValue));
            sb.AppendLine(GetSelectOption("0", "FALSE", selectedValue));
            sb.AppendLine("</select></span></span>");
            return sb.ToString();
        }

        /// <summary>
        /// Opens an li and a ul that only ConditionsCombinationEnd closes, so every call must be
        /// paired with an end call for the same id, with the children written in between.
        /// </summary>
        protected string ConditionsCombinationStart(string id, string aggregateValue, string booleanValue,
            bool isEndDelete)
        {
            id = HttpUtility.HtmlEncode(id);
            return string.Format(
                @"
                <li>
                {1}
                {3}
                {4}&nbsp;:
                {2}
                <ul id=""conditions__{0}__children"" class=""rule-param-children"">
                ",
                id,
                GetRuleConditionType(id, conditionCombineSuffix),
                (isEndDelete ? GetRemoveCode() : string.Empty),
                ConditionAggregate(id, aggregateValue),
                ConditionBoolean(id, booleanValue)
                );
        }

        /// <summary>
        /// Closes a combination's children with a new-child select whose options come from
        /// GetSelectOptions, then closes the ul and the li.
        /// </summary>
        protected string ConditionsCombinationEnd(string id)
        {
            string endCombination = @"
                <li>&nbsp;<span class=""rule-param rule-param-new-child""><a href=""javascript:void(0)"" class=""label""><i class=""{2} HyperLinkIcon"" style=""color: #777""></i></a><span class=""element"">
                <select id=""conditions__{0}__new_child"" name=""rule[conditions][{0}][new_child]"" class="" element-value-changer select"">
                {1}
                </select>
                </span></span>&nbsp;</li></ul>
                </li>
                ";

            return string.Format(endCombination, HttpUtility.HtmlEncode(id), GetSelectOptions(), "icon-oc-add");
        }

        protected string ConditionsCombination(string id, string aggregateValue, string booleanValue, bool isEndDelete)
        {
            // An empty combination, with its start and end written back to back.
            return ConditionsCombinationStart(id, aggregateValue, booleanValue, isEndDelete) + ConditionsCombinationEnd(id);
        }

        /// <summary>
        /// The remove link shared by conditions and non-root combinations.
        /// </summary>
        private string GetRemoveCode()
        {
            string removeTemplate = @"
                <span class=""rule-param""><a href=""javascript:void(0)"" class=""rule-param-remove"" title=""Remove""><i class=""{0} HyperLinkIcon""></i></a></span>";
            return string.Format(removeTemplate, "icon-oc-delete");
        }

        /// <summary>
        /// The hidden type value "{RuleDomain}/{suffix}" is the field that ClauseXml reads to check
        /// whether an id exists and what kind it is.
        /// </summary>
        private string GetRuleConditionType(string id, string conditionType)
        {
            string templateString =
                @"
                <input id=""conditions__{0}__type"" name=""rule[conditions][{0}][type]"" value=""{1}/{2}"" class=""hidden"" type=""hidden""/>
                ";
            return string.Format(templateString, id, RuleDomain, conditionType);
        }

        /// <summary>
        /// Builds the new-child options: an empty, selected placeholder, the combination entry, and
        /// one entry for each valid attribute, valued "{RuleDomain}/attr_{id}".
        /// </summary>
        private string GetSelectOptions()
        {
            StringBuilder sb = new StringBuilder();

            sb.Append(@"<option value="""" selected=""selected"">Please choose a condition to add...</option>");

            sb.AppendFormat(@"<option style=""color:MidnightBlue; padding-left:8px; margin:2px 0;"" value=""{0}/{1}"">Conditions Combination</option>", RuleDomain, conditionCombineSuffix);

            sb.Append(@"<optgroup label=""Product Attribute"">");
            foreach (DataRow dataRow in AllAttributes.DataSet.Tables[0].Rows)
            {
                var check = Utility.IsTypeValid(dataRow["type"]);
                if (check) {
                    sb.AppendFormat(@"<option value=""{0}/{1}"">{2}</option>", RuleDomain, attributePrefix + dataRow["id"]?.ToString(), (string)dataRow["name"]);
                }
            }
            sb.Append(@"</optgroup>");

            return sb.ToString();
        }

        #endregion

        #region Allow Parent to Call it

        /// <summary>
        /// Converts the current request's posted form into Filter XML.
        /// </summary>
        public string GetConditionXml()
        {
            ClauseXml clauseXml = new ClauseXml();
            string clauseXmlString = clauseXml.GetXml(Request.Form);
            // Rewrites a raw "<" or ">" at the very start of an oper attribute value as its
            // entity.
            clauseXmlString = clauseXmlString.Replace("oper=\"<", "oper=\"&lt;");
            clauseXmlString = clauseXmlString.Replace("oper=\">", "oper=\"&gt;");
            return clauseXmlString;
        }

        /// <summary>
        /// Wraps the selected field list in FAs and the Filter XML in an MF root; the field list is
        /// inserted as given.
        /// </summary>
        public string GetFilterXml(string commaSeparatedSelectedFieldValues)
        {
            string clauseXmlString = GetConditionXml();
            StringBuilder xmlString = new StringBuilder();
            xmlString.AppendFormat(@"<?xml version=""1.0"" encoding=""utf-8""?> <MF xmlns:xsd=""http://www.w3.org/2001/XMLSchema"" xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance""><FAs>{0}</FAs>{1}</MF>", commaSeparatedSelectedFieldValues, clauseXmlString);
            return xmlString.ToString();
        }

        #endregion

    }

    /// <summary>
    /// Rebuilds the Filter XML from the posted editor fields, using the ids carried in the field
    /// names.
    /// </summary>
    public class ClauseXml
    {
        /**
         * This method returns combination Xml for database's Condition Field
         */

        public string GetXml(System.Collections.Specialized.NameValueCollection formElements)
        {
            // The stack holds the current path, bottom to top, and GetIdFromStack joins it into an
            // id. For example, [1,3,2] gives "1--3--2". Each pass handles the id on top and then
            // moves to a child, the next sibling or the parent.
            StringBuilder xmlDesigner = new StringBuilder();
            Stack<int> ruleIdStack = new Stack<int>();
            // Everything starts at root id "1"; if no type field is posted for it, the loop ends
            // at once and the result is "<Filter></Filter>".
            ruleIdStack.Push(1);
            xmlDesigner.Append(@"<Filter>");
            while (ruleIdStack.Count > 0)
            {
                string idString = GetIdFromStack(ruleIdStack);
                int nextNumber = -1;
                // -1 is the marker PeekNextNumber returns when no later sibling exists; that
                // marker, or a missing id, means the current level is finished.
                if (ruleIdStack.Peek() == -1 || !IsIdExists(formElements, idString))
                {
                    ruleIdStack.Pop();
                    if (ruleIdStack.Count > 0)
                    {
                        // Leaving a level closes the Comb that owns it.
                        PrintCombinationEnd(xmlDesigner);
                        if (ruleIdStack.Count == 1)
                        {
                            // Only the root index is left, so the root combination is complete and
                            // the loop ends.
                            ruleIdStack.Pop();
                        }
                        else
                        {
                            // Otherwise the parent's index is replaced by its next posted sibling,
                            // or by -1 if there is none.
                            nextNumber = PeekNextNumber(ruleIdStack, formElements);
                            ruleIdStack.Push(nextNumber);
                        }
                    }
                }
                else if (IsIdCombine(formElements, idString))
                {
                    PrintCombinationStart(formElements, xmlDesigner, idString);
                    // A 0 placeholder lets PeekNextNumber find the first child number greater than
                    // 0. For example, with 1 (a combination), 1--1 and 1--2 posted, the stack goes
                    // [1], [1,1], [1,2], [1,-1], [1], and then </Comb> is written.
                    ruleIdStack.Push(0);
                    nextNumber = PeekNextNumber(ruleIdStack, formElements);
                    ruleIdStack.Push(nextNumber);
                }
                else if (IsIdCondition(formElements, idString))
                {
                    PrintCondition(formElements, xmlDesigner, idString);
                    nextNumber = PeekNextNumber(ruleIdStack, formElements);
                    ruleIdStack.Push(nextNumber);
                }
                else
                {
                    // An id whose type is neither a combination nor a condition writes nothing,
                    // and the walk moves on to its next sibling.
                    nextNumber = PeekNextNumber(ruleIdStack, formElements);
                    ruleIdStack.Push(nextNumber);
                }
            }
            xmlDesigner.Append("</Filter>");

            return xmlDesigner.ToString();
        }

        /// <summary>
        /// Pops the top index and returns the first child number under the same prefix, in form key
        /// order, that is greater than it, or -1. The caller pushes the result, so the result
        /// follows key order rather than being the smallest number.
        /// </summary>
        private int PeekNextNumber(Stack<int> ruleIdStack, System.Collections.Specialized.NameValueCollection formElements)
        {
            string idString = GetIdFromStack(ruleIdStack);
            // The prefix is the id up to and including the last "--". For example, "1--3--2" gives
            // "1--3--". A single-level id does not match, so nothing is popped.
            System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex(@"(?<prefix>(\d+--)+)\d+");
            System.Text.RegularExpressions.Match match = regex.Match(idString);
            int nextNumber = -1;
            if (match.Success)
            {
                string idPrefix = match.Groups["prefix"].Value;
                int index = ruleIdStack.Pop();
                for (int i = 0; i < formElements.Keys.Count; i++)
                {
                    string regexString = string.Format(@"rule\[conditions\]\[{0}(?<id>\d+)\]\[type\]", idPrefix);
                    System.Text.RegularExpressions.Regex regex2 = new System.Text.RegularExpressions.Regex(regexString);
                    System.Text.RegularExpressions.Match match2 = regex2.Match(formElements.Keys[i]);
                    if (match2.Success)
                    {
                        int newIndex = Convert.ToInt32(match2.Groups["id"].Value);
                        if (newIndex > index)
                        {
                            nextNumber = newIndex;
                            break;
                        }
                    }
                }
            }
            return nextNumber;
        }

        /// <summary>
        /// ToArray lists the stack from top to bottom, so iterating from the end yields the path
        /// root first.
        /// </summary>
        private string GetIdFromStack(Stack<int> ruleIdStack)
        {
            string idString = string.Empty;
            int[] reverseRuleStack = ruleIdStack.ToArray();
            for (int j = ruleIdStack.Count - 1; j >= 0; j--)
            {
                if (idString != string.Empty) { idString += "--"; }
                idString += reverseRuleStack[j].ToString();
            }
            return idString;
        }

        private void PrintCombinationEnd(StringBuilder stringBuilder)
        {
            stringBuilder.Append("</Comb>");
        }

        /// <summary>
        /// The presence of the hidden type field is the only existence test for an id.
        /// </summary>
        private bool IsIdExists(System.Collections.Specialized.NameValueCollection formElements, string idString)
        {
            string checkFormValue = string.Format("rule[conditions][{0}][type]", idString);
            return (formElements[checkFormValue] != null);
        }

        /// <summary>
        /// Writes one self-closing Cond with operator, value and attribute escaped by
        /// SecurityElement.Escape; the type attribute is added only when a valueType was posted, as
        /// date conditions post one.
        /// </summary>
        private void PrintCondition(System.Collections.Specialized.NameValueCollection formElements, StringBuilder stringBuilder, string idString)
        {
            string operFormValue = string.Format("rule[conditions][{0}][operator]", idString);
            string valueFormValue = string.Format("rule[conditions][{0}][value]", idString);
            string attributeFormValue = string.Format("rule[conditions][{0}][attribute]", idString);
            string dateTimeFormValue = string.Format("rule[conditions][{0}][valueType]", idString);
            stringBuilder.AppendFormat(@"<Cond id=""{0}"" oper=""{1}"" value=""{2}"" attr=""{3}"" ", idString, SecurityElement.Escape(formElements[operFormValue]), SecurityElement.Escape(formElements[valueFormValue]), SecurityElement.Escape(formElements[attributeFormValue]));
            if (formElements[dateTimeFormValue] != null)
            {
                stringBuilder.AppendFormat(@"type=""{0}"" ", SecurityElement.Escape(formElements[dateTimeFormValue]));
            }
            stringBuilder.Append(@"/>");
        }

        /// <summary>
        /// Matches the same suffix that conditionProductSuffix gives to the rendered type field.
        /// </summary>
        private bool IsIdCondition(System.Collections.Specialized.NameValueCollection formElements, string idString)
        {
            string valueFormValue = string.Format("rule[conditions][{0}][type]", idString);
            string tempType = formElements[valueFormValue];
            return (tempType != null && tempType.EndsWith("condition_product"));
        }

        /// <summary>
        /// Opens a Comb with its aggregator and boolean value; the matching &lt;/Comb&gt; is
        /// written when GetXml leaves this level.
        /// </summary>
        private void PrintCombinationStart(System.Collections.Specialized.NameValueCollection formElements, StringBuilder stringBuilder, string idString)
        {
            string aggregatorFormValue = string.Format("rule[conditions][{0}][aggregator]", idString);
            string valueFormValue = string.Format("rule[conditions][{0}][value]", idString);
            stringBuilder.AppendFormat(@"<Comb id=""{0}"" aggr=""{1}"" value=""{2}"">", idString, SecurityElement.Escape(formElements[aggregatorFormValue]), SecurityElement.Escape(formElements[valueFormValue]));
        }

        /// <summary>
        /// Matches the same suffix that conditionCombineSuffix gives to the rendered type field.
        /// </summary>
        private bool IsIdCombine(System.Collections.Specialized.NameValueCollection formElements, string idString)
        {
            string checkFormValue = string.Format("rule[conditions][{0}][type]", idString);
            string tempType = formElements[checkFormValue];
            return (tempType != null && tempType.EndsWith("condition_combine"));
        }

    }
}
