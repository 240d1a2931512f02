/*
 * Turns an XML filter tree of Filter, Comb and Cond elements into a SQL WHERE-clause fragment for
 * a metabase entity. The constructor reads the XML once with an XmlTextReader. It pushes each
 * Comb's operator marker, each Cond's SQL text and a ")" for each closed Comb onto a string stack.
 * A second stack of Comb nodes tells each condition whether it must be negated. The string stack
 * is then reversed into prefix order, and PrefixToInfix folds it into nested parenthesised AND/OR
 * text, which is held in sqlStringBuilder and returned by ToString.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.DBLayer.Metabase;
using LorriLia.Utils;

namespace LorriLia.General.Metabase.MetaFilter
{
    /// <summary>
    /// Builds the clause once, in the constructor; GetSelectSql separately builds the SELECT part
    /// from the same attribute set.
    /// </summary>
    public class ClauseSql
    {
        /// <summary>
        /// A Comb whose "value" attribute equals this string wraps every condition directly inside
        /// it in NOT (...).
        /// </summary>
        private const string CombinationValueFalse = "0";
        /// <summary>
        /// Holds the finished WHERE fragment, appended once at the end of the constructor.
        /// </summary>
        private readonly StringBuilder sqlStringBuilder = new StringBuilder();

        public ClauseSql(string filterXml, AttributesWithListValues allAttributes)
        {
            AllAttributes = allAttributes;
            var xmlDocument = new XmlDocument();
            // Re-serialises the filter without indentation before reading; malformed XML throws
            // here, before any database call.
            string xml = XElement.Parse(filterXml).ToString(SaveOptions.DisableFormatting);
            var reader = new XmlTextReader(new StringReader(xml));
            IsPrettyPrint = true;
            // Mirrors Comb nesting: the top node is always the innermost open Comb, so conditions
            // read its "value" attribute to decide on negation.
            var conditionValuesStack = new Stack<XmlNode>();
            // Collects tokens in document order: "[AND"/"[OR" markers, condition SQL strings and
            // ")" closers.
            var stack = new Stack<string>();
            // This table is only passed by ref to the tag-condition builder below.
            var dt = new MetaDB().GetMetaBase(allAttributes.metaEntity, allAttributes.EntityId);
            var metaFilterDB = new MetaFilterDB();

            while (reader.Read())
            {
                if (reader.NodeType == XmlNodeType.Element)
                {
                    switch (reader.LocalName)
                    {
                        case "Filter":
                            break;
                        case "Comb":
                            // Copying the attributes moves the reader onto them, which is why
                            // MoveToElement follows before IsEmptyElement is checked.
                            XmlNode combinationNode = ReturnNodeFromReader(xmlDocument, reader);
                            string prependPlaceholder = "[{0}";
                            // Only aggr="any" gives OR; any other value gives AND. The attribute
                            // must exist, or Value throws.
                            string logicalOperator = combinationNode.Attributes["aggr"].Value == "any" ? "OR" : "AND";
                            // The leading "[" marks the token as an operator; PrefixToInfix strips
                            // it, so "[OR" becomes "OR".
                            string prependCharacter = string.Format(prependPlaceholder, logicalOperator);
                            stack.Push(prependCharacter);
                            reader.MoveToElement();
                            conditionValuesStack.Push(combinationNode);
                            // A self-closing <Comb/> produces no EndElement node, so its ")" is
                            // pushed and its node popped right away to keep both stacks balanced.
                            if (reader.IsEmptyElement)
                            {
                                stack.Push(")");
                                conditionValuesStack.Pop();
                            }
                            break;
                        case "Cond":
                            // Regular attributes have positive ids; the tag and parent-account
                            // attributes are matched against the special ids below. An id that
                            // matches no branch pushes an empty string.
                            int fieldId = Convert.ToInt32(reader.GetAttribute("attr"));
                            string strOperator = reader.GetAttribute("oper");
                            string value = reader.GetAttribute("value");
                            string conditionSql = string.Empty;

                            if (fieldId > 0)
                            {
                                // The builders below match operators in their encoded spelling,
                                // e.g. "&gt;=", so this encoding must run before
                                // CreateSqlCondition.
                                strOperator = OCString.OcEncode(strOperator);
                                // Resolves the attribute's table, column and basic type from the
                                // first table of the attribute set.
                                MetaAttribute metaAttribute = Utility.GetMetaAttributeFromId(allAttributes.DataSet.Tables[0], fieldId);      //dataset has only one table
                                conditionSql = CreateSqlCondition(conditionValuesStack, strOperator, reader.GetAttribute("value"), reader.GetAttribute("type"), metaAttribute);
                            }
                            else if (fieldId == MetaConstants.TagAttributeId)
                            {
                                var values = new string[] { value };
                                // Tag and parent-account conditions come from MetaFilterDB and are
                                // negated here, since they bypass CreateSqlCondition.
                                conditionSql = metaFilterDB.GetFilterTagCondition(allAttributes.metaEntity, ref dt, ref values, strOperator);
                                conditionSql = NegateIfCombinationFalse(conditionValuesStack, conditionSql);
                            }
                            else if( fieldId == MetaConstants.ParentAccountAttributeId )
                            {
                                conditionSql = metaFilterDB.GetParentSearchWhereClausePart(allAttributes.EntityId, Convert.ToInt32(value));
                                conditionSql = NegateIfCombinationFalse(conditionValuesStack, conditionSql);
                            }

                            stack.Push(conditionSql);
                            break;

                        default:
                            throw new Exception("Incorrect Node Name: " + reader.LocalName);
                    }
                }
                else if (reader.NodeType == XmlNodeType.EndElement)
                {
                    // Closing a Comb ends its group: ")" marks where PrefixToInfix returns, and
                    // popping exposes the enclosing Comb for later conditions.
                    if (reader.LocalName == "Comb")
                    {
                        stack.Push(")");
                        conditionValuesStack.Pop();
                    }
                }
            }
            // The stack pops last-pushed first; reversing puts the outermost Comb's marker on top,
            // so PrefixToInfix reads tokens in document order.
            stack = reverseStack(stack);
            sqlStringBuilder.Append(PrefixToInfix(stack));
        }

        /// <summary>
        /// Tolerates a missing Comb or a missing "value" attribute, unlike CreateSqlCondition,
        /// which requires both.
        /// </summary>
        private static string NegateIfCombinationFalse(Stack<XmlNode> stack, string conditionSql)
        {
            if (stack.Count > 0 && stack.Peek().Attributes["value"] != null && stack.Peek().Attributes["value"].Value == CombinationValueFalse)
            {
                return string.Format(" NOT ({0})", conditionSql);
            }
            return conditionSql;
        }

        private AttributesWithListValues AllAttributes { get; set; }

        public bool IsPrettyPrint { get; set; }

        /// <summary>
        /// Moves every element to a new stack, emptying the argument. Example: pushes A, B, C give
        /// pops C, B, A; the result pops A, B, C.
        /// </summary>
        private Stack<string> reverseStack(Stack<string> stack)
        {
            var reverseStack = new Stack<string>();
            while (stack.Count > 0)
            {
                reverseStack.Push(stack.Pop());
            }
            return reverseStack;
        }

        /// <summary>
        /// Consumes one group: pops its "[AND"/"[OR" marker, then appends operands until its ")".
        /// Example: tokens [AND, A, B, ) give "(A AND B)". A nested marker recurses and its "(...)"
        /// result becomes one operand. An empty stack gives "". The first token must be a marker,
        /// so the XML needs a Comb at the top level, or Peek runs off the stack.
        /// </summary>
        private static string PrefixToInfix(Stack<string> stack)
        {
            string returnValue = "(";
            if (stack.Count > 0)
            {
                var popValue = stack.Pop();
                var strOperator = popValue.Replace("[", "");

                while (true)
                {
                    string top = stack.Peek();

                    if (top.StartsWith("[AND") || top.StartsWith("[OR"))
                    {
                        returnValue += PrefixToInfix(stack);
                        // After a nested group, the next operator is added unless the group was
                        // the last operand.
                        returnValue = AppendOperator(stack, returnValue, strOperator);
                        continue;
                    }
                    if (top == ")")
                    {
                        returnValue += stack.Pop();
                        return returnValue;
                    }
                    popValue = stack.Pop();
                    returnValue += popValue;
                    returnValue = AppendOperator(stack, returnValue, strOperator);
                }
            }
            return string.Empty;
        }
        /// <summary>
        /// Adds " OP " only when more operands follow; the closing ")" means none do, so no
        /// trailing operator is left.
        /// </summary>
        private static string AppendOperator(Stack<string> stack, string returnValue, string strOperator)
        {
            if (stack.Peek() != ")")
                returnValue = returnValue + " " + strOperator + " ";
            return returnValue;
        }

        /// <summary>
        /// Builds a detached element copying the reader's current element and its attributes, so
        /// the node stays readable after the reader moves on.
        /// </summary>
        private static XmlNode ReturnNodeFromReader(XmlDocument document, XmlReader xmlReader)
        {
            var node = document.CreateNode(XmlNodeType.Element, xmlReader.Name, string.Empty);
            if (xmlReader.HasAttributes)
            {
                AddAttributeToNode(document, node, xmlReader.Name, xmlReader.Value);
            }

            // MoveToNextAttribute walks each attribute in turn and leaves the reader on the last
            // one.
            while (xmlReader.MoveToNextAttribute())
            {
                AddAttributeToNode(document, node, xmlReader.Name, xmlReader.Value);
            }
            return node;
        }
        private static void AddAttributeToNode(XmlDocument document, XmlNode node, string attributeName, string attributeValue)
        {
            var attribute = document.CreateAttribute(attributeName);
            attribute.Value = attributeValue;
            node.Attributes.Append(attribute);
        }

        public string ToString()
        {
            return sqlStringBuilder.ToString();
        }

        public string GetSelectSql(string commaSeparatedSelectedFieldValues)
        {
            // Keeps only the attribute rows whose id is in the comma-separated list, e.g. "3,7"
            // filters with "id in (3,7)".
            var tblMetaAttribute = AllAttributes.DataSet.Tables[0];
            var dataRows = tblMetaAttribute.Select("id in (" + commaSeparatedSelectedFieldValues + ")");
            // Clone copies only the schema; the chosen rows are imported one by one so the
            // original table is left unchanged.
            var tblSelectedAttribute = tblMetaAttribute.Clone();
            foreach (var dataRow in dataRows)
            {
                tblSelectedAttribute.ImportRow(dataRow);
            }
            return new MetaSqlDB().MainSqlSelection(ref tblSelectedAttribute, false);
        }
        /// <summary>
        /// Reads the innermost Comb's "value" attribute without a null check, so a
        /// regular-attribute Cond must sit inside a Comb that carries it.
        /// </summary>
        private string CreateSqlCondition(Stack<XmlNode> stack, string oper, string value, string type, MetaAttribute metaAttribute)
        {
            XmlNode node = stack.Peek();
            string nodeValue = node.Attributes["value"].Value;
            string conditionString = EvaluateCondition(oper, value, type, metaAttribute);
            if (nodeValue == CombinationValueFalse)
            {
                conditionString = string.Format(" NOT ({0})", conditionString);
            }
            return conditionString;
        }
        /// <summary>
        /// Picks the SQL builder by the attribute's basic type. Bool, reference and foreign-key
        /// fields share the equality builder. Other types get a readable "(Condition ...)"
        /// placeholder.
        /// </summary>
        private string EvaluateCondition(string oper, string value, string type, MetaAttribute metaAttribute)
        {
            switch (metaAttribute.MetaBasicType)
            {
                case MetaConstants.MetaBasicType.MetaString:
                    return GetSqlConditionForString(oper, value, metaAttribute);
                case MetaConstants.MetaBasicType.MetaInteger:
                case MetaConstants.MetaBasicType.MetaDouble:
                    return GetSqlConditionForNumber(oper, value, metaAttribute);
                case MetaConstants.MetaBasicType.MetaBool:
                case MetaConstants.MetaBasicType.MetaReferenceField:
                case MetaConstants.MetaBasicType.MetaForeignKey:
                    return GetSqlConditionForBool(oper, value, metaAttribute);
                case MetaConstants.MetaBasicType.MetaDateTime:
                    return GetSqlConditionForDate(oper, value, type, metaAttribute);
                default:
                    return string.Format("(Condition {0} {1} {2} {3})", oper, value, type, metaAttribute.Id);
            }
        }

        private string GetSqlConditionForDate(string oper, string value, string type, MetaAttribute metaAttribute)
        {
            value = EscapeSqlValue(value);
            // Operators not listed below keep this always-true template.
            var template = "1 = 1";
            // Unknown or missing types leave both bounds at the current moment.
            var valueCheckLower = "GETDATE()";
            var valueCheckUpper = "GETDATE()";
            switch (type)
            {
                case "LastYear":
                    // DATEDIFF from base date 0 counts whole years; DATEADD back to 0 gives 1
                    // January of that year, so the bounds span one calendar year.
                    valueCheckLower = "DATEADD(YEAR, DATEDIFF(YEAR, 0, GETDATE()) - 1, 0)";
                    valueCheckUpper = "DATEADD(YEAR, DATEDIFF(YEAR,0,GETDATE()), 0)";
                    break;
                case "ThisYear":
                    valueCheckLower = "DATEADD(YEAR, DATEDIFF(YEAR, 0, GETDATE()), 0)";
                    valueCheckUpper = "DATEADD(YEAR, DATEDIFF(YEAR,0,GETDATE()) + 1, 0)";
                    break;
                case "NextYear":
                    valueCheckLower = "DATEADD(YEAR, DATEDIFF(YEAR, 0, GETDATE()) + 1, 0)";
                    valueCheckUpper = "DATEADD(YEAR, DATEDIFF(YEAR,0,GETDATE()) + 2, 0)";
                    break;
                case "LastMonth":
                    valueCheckLower = "DATEADD(MONTH, DATEDIFF(MONTH, 0, GETDATE())-1, 0)";
                    // Counting months from -1 (the day before base date 0) gives one more month
                    // than counting from 0, so the upper bound is the first day of the following
                    // month.
                    valueCheckUpper = "DATEADD(MONTH, DATEDIFF(MONTH, -1, GETDATE())-1, 0)";
                    break;
                case "ThisMonth":
                    valueCheckLower = "DATEADD(MONTH, DATEDIFF(MONTH, 0, GETDATE()), 0)";
                    valueCheckUpper = "DATEADD(MONTH, DATEDIFF(MONTH, -1, GETDATE()), 0)";
                    break;
                case "NextMonth":
                    valueCheckLower = "DATEADD(MONTH, DATEDIFF(MONTH, 0, GETDATE())+1, 0)";
                    valueCheckUpper = "DATEADD(MONTH, DATEDIFF(MONTH, -1, GETDATE())+1, 0)";
                    break;
                case "LastWeek":
                    // Bounds are whole weeks counted from base date 0; the last argument shifts
                    // the week start by -7, 7 or 14 days.
                    valueCheckLower = "DATEADD(WEEK, DATEDIFF(WEEK, 0, GETDATE()), -7)";
                    valueCheckUpper = "DATEADD(WEEK, DATEDIFF(WEEK, 0, GETDATE()), 0)";
                    break;
                case "ThisWeek":
                    valueCheckLower = "DATEADD(WEEK, DATEDIFF(WEEK, 0, GETDATE()), 0)";
                    valueCheckUpper = "DATEADD(WEEK, DATEDIFF(WEEK, 0, GETDATE()), 7)";
                    break;
                case "NextWeek":
                    valueCheckLower = "DATEADD(WEEK, DATEDIFF(WEEK, 0, GETDATE()), 7)";
                    valueCheckUpper = "DATEADD(WEEK, DATEDIFF(WEEK, 0, GETDATE()), 14)";
                    break;
                case "Yesterday":
                    valueCheckLower = "DATEADD(DAY,-1, CAST(GETDATE() AS DATE))";
                    valueCheckUpper = "CAST(GETDATE() AS DATE)";
                    break;
                case "Today":
                    valueCheckLower = "CAST(GETDATE() AS DATE)";
                    valueCheckUpper = "DATEADD(DAY,1, CAST(GETDATE() AS DATE))";
                    break;
                case "Tomorrow":
                    valueCheckLower = "DATEADD(DAY,1, CAST(GETDATE() AS DATE))";
                    valueCheckUpper = "DATEADD(DAY,2, CAST(GETDATE() AS DATE))";
                    break;
                case "ThisMonthAnyYear":
                    // Here the bounds are month numbers, not dates; the MONTH template below
                    // compares only the column's month, whatever the year.
                    valueCheckLower = "MONTH(GETDATE())";
                    valueCheckUpper = "MONTH(GETDATE())";
                    break;
                case "NextMonthAnyYear":
                    valueCheckLower = "MONTH(DATEADD(MONTH, 1, GETDATE()))";
                    valueCheckUpper = "MONTH(DATEADD(MONTH, 1, GETDATE()))";
                    break;
                case "ThisQuarter":
                    valueCheckLower = "DATEADD(QQ, DATEDIFF(QQ, 0, GETDATE()), 0)";
                    valueCheckUpper = "DATEADD(QQ, DATEDIFF(QQ, 0, GETDATE()) + 1, 0)";
                    break;
                case "Date":
                    // The escaped user date becomes a one-day half-open range: from that date up
                    // to, but not including, the next day.
                    valueCheckLower = string.Format("CAST('{0}' AS DATE)", value);
                    valueCheckUpper = string.Format("DATEADD(DAY,1, CAST('{0}' AS DATE))", value);
                    break;
            }

            if (IsTypeThisOrNextMonthAnyYear(type))
            {
                // The operator is ignored for these two types: the column's month must equal the
                // bound's month.
                template = "((MONTH({0}) >= {1}) AND (MONTH({0}) <= {2}))";
            }
            else
            {
                // Bounds form a half-open period [lower, upper). "<=" therefore means before
                // upper, so the whole period counts, and ">" means at or after upper. Example:
                // type Today with "==" gives (col >= today's date) AND (col < tomorrow's date).
                switch (oper)
                {
                    case "==":
                        template = "(({0} >= {1}) AND ({0} < {2}))";
                        break;
                    case "!=":
                        template = "(({0} < {1}) OR ({0} >= {2}))";
                        break;
                    case "&gt;=":
                        template = "({0} >= {1})";
                        break;
                    case "&lt;=":
                        template = "({0} < {2})";
                        break;
                    case "&gt;":
                        template = "({0} >= {2})";
                        break;
                    case "&lt;":
                        template = "({0} < {1})";
                        break;
                }
            }

            // {0} in every template is the column cast to DATETIME, {1} the lower bound and {2}
            // the upper bound.
            string val = string.Format("CAST({0}.{1} as DATETIME) ", metaAttribute.TableName, metaAttribute.ColumnName);
            return string.Format(template, val, valueCheckLower, valueCheckUpper);
        }

        private bool IsTypeThisOrNextMonthAnyYear(string type)
        {
            return type == "ThisMonthAnyYear" || type == "NextMonthAnyYear";
        }

        private string GetSqlConditionForBool(string oper, string value, MetaAttribute metaAttribute)
        {
            // Only "==" and "!=" are handled; any other operator yields "1 = 1", because Format
            // ignores unused arguments.
            value = EscapeSqlValue(value);
            string condition = "1 = 1";
            string column = string.Format("{0}.{1}", metaAttribute.TableName, metaAttribute.ColumnName);
            switch (oper)
            {
                case "==":
                    {
                        // Tags columns are matched as a delimited list: value 5 gives like
                        // '%,5,%'.
                        if (metaAttribute.MetaType == MetaConstants.MetaType.Tags)
                            condition = "({0} like '%,{1},%')";
                        else
                        {
                            // Tables whose name contains "udf" are compared as quoted text; others
                            // get a quoted list from QuoteSqlInString, e.g. "1,2" becomes '1','2'.
                            if (metaAttribute.TableName.Contains("udf"))
                                condition = "({0} = '{1}')";
                            else
                            {
                                value = QuoteSqlInString(value);
                                condition = "({0} = {1})";
                            }
                        }

                        break;
                    }
                case "!=":
                    {
                        if (metaAttribute.MetaType == MetaConstants.MetaType.Tags)
                            condition = "({0} not like '%,{1},%')";
                        else
                        {
                            if (metaAttribute.TableName.Contains("udf"))
                                condition = "(ISNULL(CAST({0} AS NVARCHAR), '0') not in ('{1}'))";
                            else
                            {
                                value = QuoteSqlInString(value);
                                // NULL is treated as 0 before the not-in test, so NULL rows pass
                                // unless 0 is in the list.
                                condition = "(ISNULL(CAST({0} AS NUMERIC), 0) not in ({1}))";
                            }
                        }

                        break;
                    }
            }
            return string.Format(condition, column, value);
        }
        private string GetSqlConditionForNumber(string oper, string value, MetaAttribute metaAttribute)
        {
            value = EscapeSqlValue(value);
            string condition = "1 = 1";
            // Strips thousands separators before conversion: '1,234.5' becomes 1234.5. {1} is
            // filled with the escaped value.
            string valueParse = "CONVERT(float, REPLACE('{1}', ',', ''))";
            switch (oper)
            {
                case "==":
                    condition = "(CAST({0} AS FLOAT) = " + valueParse + ")";
                    break;
                case "!=":
                    condition = "(CAST({0} AS FLOAT) != " + valueParse + ")";
                    break;
                case "&gt;=":
                    condition = "(CAST({0} AS FLOAT) >= " + valueParse + ")";
                    break;
                case "&lt;=":
                    condition = "(CAST({0} AS FLOAT) <= " + valueParse + ")";
                    break;
                case "&gt;":
                    condition = "(CAST({0} AS FLOAT) > " + valueParse + ")";
                    break;
                case "&lt;":
                    condition = "(CAST({0} AS FLOAT) < " + valueParse + ")";
                    break;
                case "{}":
                    // Contains test on the text form of the number, with NULL read as ''; "!{}"
                    // keeps rows where CHARINDEX finds no match.
                    condition = "(CHARINDEX(CAST('{1}' AS VARCHAR), CAST(ISNULL({0}, '') AS VARCHAR)) > 0)";
                    break;
                case "!{}":
                    condition = "(CHARINDEX(CAST('{1}' AS VARCHAR), CAST(ISNULL({0}, '') AS VARCHAR)) = 0)";
                    break;
                case "()":
                    // List operators take a comma-separated value: "1, 2" becomes '1','2',
                    // compared without a float cast.
                    value = QuoteSqlInString(value);
                    condition = "({0} IN ({1}))";
                    break;
                case "!()":
                    value = QuoteSqlInString(value);
                    condition = "({0} NOT IN ({1}))";
                    break;
            }
            return string.Format(condition, metaAttribute.TableName + "." + metaAttribute.ColumnName, value);
        }
        private string GetSqlConditionForString(string oper, string value, MetaAttribute metaAttribute)
        {
            value = EscapeSqlValue(value);
            string condition = "1 = 1";
            // IndexOf("()") is greater than 0 only for "!()"; for "()" it is 0, so that operator
            // is quoted by the next branch instead.
            if (oper.IndexOf("()") > 0)
            {
                value = QuoteSqlInString(value);
            }
            if (oper == "()")
            {
                // Split always returns at least one element, so this always runs: "a,b" becomes
                // 'a','b', with no trimming of spaces.
                if (value.Split(',').Any()) value = "'" + value.Replace(",", "','") + "'";
            }
            switch (oper)
            {
                case "==":
                    condition = "({0} = '{1}')";
                    break;
                case "!=":
                    condition = "({0} != '{1}')";
                    break;
                case "&gt;=":
                    condition = "({0} >= '{1}')";
                    break;
                case "&lt;=":
                    condition = "({0} <= '{1}')";
                    break;
                case "&gt;":
                    condition = "({0} > '{1}')";
                    break;
                case "&lt;":
                    condition = "({0} < '{1}')";
                    break;
                case "{}":
                    condition = "({0} LIKE '%{1}%')";
                    break;
                case "!{}":
                    condition = "({0} NOT LIKE '%{1}%')";
                    break;
                case "()":
                    condition = "({0} IN ({1}))";
                    break;
                case "!()":
                    condition = "({0} NOT IN ({1}))";
                    break;
            }
            // Every template takes the qualified column as {0} and the escaped value as {1}.
            return string.Format(condition, string.Format("{0}.{1}", metaAttribute.TableName, metaAttribute.ColumnName), value);
        }
        private string QuoteSqlInString(string input)
        {
            // A null input is treated as an empty string, giving ''. Split always yields at least
            // one element, so Substring(1) only ever removes the leading comma. Example: " a, b "
            // gives 'a','b'.
            string[] values = (input ?? string.Empty).Split(',');
            var whereClausePart = new StringBuilder();
            foreach (var value in values)
            {
                whereClausePart.AppendFormat(",'{0}'", value.Trim());
            }
            return whereClausePart.ToString().Substring(1);
        }
        private static string EscapeSqlValue(string value)
        {
            // Doubles single quotes so values stay inside SQL string literals: O'Neil becomes
            // O''Neil. Null stays null.
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
