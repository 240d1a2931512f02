/*
 * Returns, as a JSON string, a count and a list of HTML headlines for recent activity-stream
 * entries of the signed-in user, for page script to call. GetNewNotificationCount reads the user's
 * on-screen notification settings (last run time, whether to skip the user's own activities, and
 * the notification id), loads history across object types since that time, and builds each
 * headline from GetActivityHeading and GetTitle. Those two HTML-encode the stored values, bold the
 * action through ConvertToBold, and use GetCurrency to format "amount - currency" strings as money
 * for a culture looked up from the currency code. Once the JSON is built, the notification id is
 * passed to the history-notification update. Without a session, a fixed empty result is returned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Services;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using LorriLia.BusinessLayer.Account;
using static LorriLia.BusinessLayer.BusinessConstants;
using LorriLia.DBLayer;
using LorriLia.DBLayer.Framework;
using LorriLia.DBLayer.Invoice;
using LorriLia.Utils;
using Telerik.Web.UI;
using Constants = LorriLia.Utils.Constants;

namespace LorriLia.General
{
    public partial class ActivityStreamAjax : System.Web.UI.Page
    {
        protected System.Web.UI.HtmlControls.HtmlForm form1;


        /// <summary>
        /// Static page method callable from client script; it takes no arguments and reads the user
        /// and group only from the session.
        /// </summary>
        [WebMethod]
        public static string GetNewNotificationCount()
        {
            // Without a session the same empty JSON shape is returned as when no notification row
            // exists, so the client can parse both alike.
            if (SessionSettings.IsSessionExists() )
            {
                ActivityStreamDB db = new ActivityStreamDB();
                // Only the first row of the first table is read below; any further rows are
                // ignored.
                System.Data.DataSet ds = db.GetOnScreenNotificationDetails(SessionSettings.UserId, SessionSettings.GroupId);
                // Default window is the last 10 minutes when no notification settings row exists.
                DateTime lastVisitedTime = DateTime.UtcNow.AddMinutes(-10d);
                bool excludeMineActivities = false;
                // NotAvailable doubles as the "no settings row" marker tested after this block.
                int notificationID = Constants.NotAvailable;
                if (!OCExtension.IsEmpty(ds))
                {
                    // Each column falls back to the same default used above.
                    lastVisitedTime = OCConvert.ReplaceDBNull(ds.Tables[0].Rows[0]["lastRunTime"], DateTime.UtcNow.AddMinutes(-10d));
                    excludeMineActivities = OCConvert.ReplaceDBNull(ds.Tables[0].Rows[0]["excludeMyActivities"], false);
                    notificationID = OCConvert.ReplaceDBNull(ds.Tables[0].Rows[0]["notificationId"], Constants.NotAvailable);
                    // In case there is an invalid date
                    if ((DateTime.UtcNow - lastVisitedTime).TotalDays > 10)
                    {
                        // Example: a last run time 15 days ago is more than 10 days old, so the
                        // window starts one day back instead; exactly 10 days is not greater than
                        // 10 and is kept.
                        lastVisitedTime = DateTime.UtcNow.AddDays(-1);
                    }
                }

                // Without a notification row for this user no history query is run and nothing is
                // marked as notified.
                if (notificationID == Constants.NotAvailable) {
                    return "{\"count\":0, \"notifications\": []}";
                }

                // ObjectType -1 with NotAvailable id asks for history across all object types.
                List<ActivityTrackerInfo> lstself = db.GetHistory((ObjectType)(-1), Constants.NotAvailable,SessionSettings.GroupId, SessionSettings.UserId, lastVisitedTime, DateTime.UtcNow, SessionSettings.IsAdmin, true);
                // Collects the quoted, comma-separated array items that go between the brackets of
                // the JSON.
                string all = string.Empty;
                int newCount = 0;

                foreach (ActivityTrackerInfo atracker in lstself)
                {

                    // When the setting is on, the user's own entries are neither counted nor
                    // listed.
                    if (excludeMineActivities && atracker.UserId == SessionSettings.UserId)
                    {
                        continue;
                    }
                    else
                    {
                        // The count includes every non-excluded entry, even those at or before
                        // lastVisitedTime, so count can exceed the number of headlines returned.
                        newCount++;
                        // Entries dated exactly at lastVisitedTime are treated as already seen and
                        // left out of the list.
                        if (atracker.Date <= lastVisitedTime)
                        {
                            continue;
                        }
                        // The JSON array is hand-built; each headline is JS-string encoded so
                        // quotes and backslashes in it keep the JSON valid.
                        all += all != string.Empty ? "," : string.Empty;
                        // Each item is the heading and the title joined by a line break, encoded
                        // together as one JSON string.
                        all += "\"" + HttpUtility.JavaScriptStringEncode(GetActivityHeading(atracker.ObjectTypeId, atracker.Action, atracker.ParentObjectTypeId, atracker.ParentPrimaryTitle, atracker.AttributeName, atracker.Initialvalue, atracker.Finalvalue) + "<br/>" + GetTitle(atracker.PrimaryTitle, atracker.Action)) + "\"";
                    }
                }

                // Doubled braces are literal braces in string.Format; with a count of 3 and items
                // "a" and "b" this gives {"count":3, "notifications": ["a","b"]}.
                string jsonResult = string.Format("{{\"count\":{0}, \"notifications\": [{1}]}}", newCount, all);

                // Marking as notified happens after the result is built, so a failure here loses
                // the response but a repeat call returns the same items again.
                db.UpdateHistoryNotificationForNotifiedUsers(notificationID, "OnScreen", string.Empty);

                return jsonResult;
            }
            else
            {
                string jsonResult = "{\"count\":0, \"notifications\": []}";
                return jsonResult;
            }
        }

        /// <summary>
        /// Method added for the project ask for activity stream
        /// </summary>
        static string GetActivityHeading(object objectTypeId, object action, object parentObjectType, object parentTitle, object attributeName, object initialvalue, object finalValue)
        {
            string strActivityHeading;
            // Values are HTML encoded first because the headline is later shown as HTML with the
            // <b> tags added here.
            string strAction = HttpUtility.HtmlEncode((string)action);
            // Unboxing requires objectTypeId to hold an int; any other boxed type throws
            // InvalidCastException.
            int objectTypeIdint = (int)objectTypeId;

            string strAttributeName = HttpUtility.HtmlEncode((string)attributeName);

            string activefinalvalue = HttpUtility.HtmlEncode((string)finalValue);
            string activeInitialvalue = HttpUtility.HtmlEncode((string)initialvalue);

            // Most cases use the layout "Label: attribute <b>action</b> to final (from initial)",
            // dropping parts whose values are empty; the cases differ in label and in which parts
            // they keep.
            switch ((ObjectType)objectTypeIdint)
            {
                case ObjectType.Invoice:
                    string initialCurrency = string.Empty, finalCurrency = string.Empty;
                    // With no final value, only the bold action is shown and any initial value is
                    // ignored.
                    if (activefinalvalue == string.Empty)
                    {
                        strActivityHeading = "Invoice: " + ConvertToBold(strAction);
                    }
                    else
                    {
                        // A "-" marks an "amount - currency" value, which is formatted as money; a
                        // negative number also contains "-" and takes this path.
                        if (activeInitialvalue.Contains("-"))
                            initialCurrency = GetCurrency(activeInitialvalue);

                        // GetCurrency returns empty when the amount does not parse, so the raw
                        // text is shown instead; e.g. attribute "Amount", action "changed",
                        // initial "100 - USD", final "120 - USD" gives "Invoice: Amount
                        // <b>changed</b> to " plus the formatted 120, then "(from " plus the
                        // formatted 100 and ")", with no space before "(from".
                        if (activefinalvalue.Contains("-"))
                            finalCurrency = GetCurrency(activefinalvalue);

                        // Without an initial value, only the action and the formatted final amount
                        // are shown.
                        strActivityHeading = activeInitialvalue == string.Empty ? "Invoice: " + ConvertToBold(strAction) + " " + finalCurrency : "Invoice: " + strAttributeName + " " + ConvertToBold(strAction) + " to " + (finalCurrency == string.Empty ? activefinalvalue : finalCurrency) + "(from " + (initialCurrency == string.Empty ? activeInitialvalue : initialCurrency) + ")"; }
                    break;
                case ObjectType.Expense:
                    // Without an attribute name, a final value follows the action after a colon
                    // and no initial value is shown.
                    if (strAttributeName == string.Empty)
                    {
                        strActivityHeading = activefinalvalue != string.Empty ? "Expense: " + ConvertToBold(strAction) + ": " + activefinalvalue : "Expense: " + ConvertToBold(strAction);
                    }
                    else
                    {
                        if (activefinalvalue == string.Empty)
                        {
                            strActivityHeading = "Expense: " + ConvertToBold(strAction);
                        }
                        else
                        {
                            strActivityHeading = activeInitialvalue == string.Empty ? "Expense: " + strAttributeName + " " + ConvertToBold(strAction) + " to " + activefinalvalue : "Expense: " + strAttributeName + " " + ConvertToBold(strAction) + " to " + activefinalvalue + " (from " + activeInitialvalue + ")";
                        }
                    }
                    break;
                case ObjectType.Timesheet:
                    // Same as the expense layout, except that with no attribute name the final
                    // value follows " to " rather than ": ".
                    if (strAttributeName == string.Empty)
                    {
                        strActivityHeading = activefinalvalue != string.Empty ? "Timesheet: " + ConvertToBold(strAction) + " to " + activefinalvalue : "Timesheet: " + ConvertToBold(strAction);
                    }
                    else
                    {
                        if (activefinalvalue == string.Empty)
                        {
                            strActivityHeading = "Timesheet: " + ConvertToBold(strAction);
                        }
                        else
                        {
                            strActivityHeading = activeInitialvalue == string.Empty ? "Timesheet: " + strAttributeName + " " + ConvertToBold(strAction) + " to " + activefinalvalue : "Timesheet: " + strAttributeName + " " + ConvertToBold(strAction) + " to " + activefinalvalue + " (from " + activeInitialvalue + ")"; }
                    }
                    break;
                case ObjectType.TimeOff:
                    // Time off ignores the attribute name and the initial value; only the final
                    // value is shown, in parentheses.
                    strActivityHeading = activefinalvalue == string.Empty ? "Time Off: " + ConvertToBold(strAction) : "Time Off: " + ConvertToBold(strAction) + " (to " + activefinalvalue + ")";
                    break;
                // Follows the same layout as expenses, with the label "Issue".
                case ObjectType.Issue:
                    if (strAttributeName == string.Empty)
                    {
                        strActivityHeading = activefinalvalue != string.Empty ? "Issue: " + ConvertToBold(strAction) + ": " + activefinalvalue : "Issue: " + ConvertToBold(strAction);
                    }
                    else
                    {
                        if (activefinalvalue == string.Empty)
                        {
                            strActivityHeading = "Issue: " + ConvertToBold(strAction);
                        }
                        else
                        {
                            strActivityHeading = activeInitialvalue == string.Empty ? "Issue: " + strAttributeName + " " + ConvertToBold(strAction) + " to " + activefinalvalue : "Issue: " + strAttributeName + " " + ConvertToBold(strAction) + " to " + activefinalvalue + " (from " + activeInitialvalue + ")"; }
                    }
                    break;
                // The attribute name is not checked here, so an empty one leaves extra spaces; the
                // first form also has two spaces after the label.
                case ObjectType.Project:
                    if (activefinalvalue == string.Empty)
                    {
                        strActivityHeading = "Tracker Project: " + ConvertToBold(strAction);
                    }
                    else
                    {
                        strActivityHeading = activeInitialvalue == string.Empty ? "Tracker Project:  " + strAttributeName + " " + ConvertToBold(strAction) + " to " + activefinalvalue : "Tracker Project: " + strAttributeName + " " + ConvertToBold(strAction) + " to " + activefinalvalue + " (from " + activeInitialvalue + ")"; }
                    break;
                // Same layout as projects, with the label "Document" and single spacing.
                case ObjectType.Document:
                    if (activefinalvalue == string.Empty)
                    {
                        strActivityHeading = "Document: " + ConvertToBold(strAction);
                    }
                    else
                    {
                        if (activeInitialvalue == string.Empty) { strActivityHeading = "Document: " + strAttributeName + " " + ConvertToBold(strAction) + " to " + activefinalvalue; }
                        else { strActivityHeading = "Document: " + strAttributeName + " " + ConvertToBold(strAction) + " to " + activefinalvalue + " (from " + activeInitialvalue + ")"; }
                    }
                    break;
                // Notes, web documents and document shortcuts show only the action; attribute,
                // initial and final values are ignored.
                case ObjectType.Notes:
                    strActivityHeading = "Notes: " + ConvertToBold(strAction);
                    break;
                case ObjectType.WebDocument:
                    strActivityHeading = "Web Document: " + ConvertToBold(strAction);
                    break;
                case ObjectType.DocumentShortcut:
                    strActivityHeading = "Document Shortcut: " + ConvertToBold(strAction);
                    break;
                // Object types without their own case use the general layout, labelled with the
                // enum value's text.
                default:
                    if (activefinalvalue == string.Empty)
                    {
                        // The enum name is used as the label, so an unknown number appears as its
                        // digits.
                        strActivityHeading = string.Format("{0}: {1}", (ObjectType)objectTypeIdint, ConvertToBold(strAction));
                    }
                    else
                    {
                        strActivityHeading = activeInitialvalue == string.Empty ?
                            string.Format("{0}: {1} {2} to {3}", (ObjectType)objectTypeIdint, strAttributeName, ConvertToBold(strAction),
                            activefinalvalue) :
                            string.Format("{0}: {1} {2} to {3} (from {4})", (ObjectType)objectTypeIdint, strAttributeName,
                            ConvertToBold(strAction), activefinalvalue, activeInitialvalue);
                    }
                    break;
            }
            return strActivityHeading;
        }

        static string GetTitle(object objectTitle, object action)
        {
            // Convert.ToString turns a null title into an empty string, so nothing below sees
            // null.
            string strobjectTitle = Convert.ToString(objectTitle);
            // An invoice title is stored as "text~amount - currency"; only the part after the
            // first "~" is used, e.g. "INV~120.5 - USD" gives "Invoice for " plus 120.5 formatted
            // for USD's culture.
            if (strobjectTitle.Contains("~"))
            {
                // Only the text between the first and any second "~" is kept.
                string invoiceValues = strobjectTitle.Split('~')[1];
                string formattedValue = GetCurrency(invoiceValues);
                // When the amount cannot be parsed, the raw text after "~" is shown; either way it
                // is HTML encoded here.
                return "Invoice for " + HttpUtility.HtmlEncode(formattedValue == string.Empty ? invoiceValues : formattedValue);
            }
            else return HttpUtility.HtmlEncode(strobjectTitle);
        }
        /// <summary>
        /// Callers pass text that is already HTML encoded, so only the added tags are raw markup.
        /// </summary>
        static string ConvertToBold(string value)
        {
            // An empty action stays empty so no empty bold tag is added.
            if (value == string.Empty)
                return value;

            value = "<b>" + value + "</b>";
            return value;
        }
        static string GetCurrency(string activityValue)
        {
            // The last dash is used so that a negative amount keeps its sign: "-5 - EUR" splits
            // into "-5" and "EUR", while "-5" alone leaves an empty amount, fails to parse and
            // returns empty.
            int separatorIndex = activityValue.LastIndexOf('-');
            double invoiceValue;
            // Returns empty when there is no dash or the amount part is not a number as read under
            // the thread's current culture.
            if (separatorIndex < 0 || !double.TryParse(activityValue.Substring(0, separatorIndex).Trim(), out invoiceValue))
                return string.Empty;
            string currency = activityValue.Substring(separatorIndex + 1).Trim();

            // The "c" format writes the amount with the symbol, separators and decimals of the
            // culture returned for the currency code; a new InvoiceDB is made on each call.
            return invoiceValue.ToString("c", new InvoiceDB().GetCultureFromCurrency(currency));
        }
    }
}
