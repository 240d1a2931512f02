/*
 * Emails each qualified user an HTML table of the activity recorded in their group since they were
 * last notified, and it runs from a timer callback. SendNotification checks the upgrade state and
 * the reminder setting, reads the users due for notice, and calls SendNotifications once per user
 * with a window that ends at the current time. SendNotifications loads the user's account, time
 * zones and history for that window. It turns each counted activity into a table row through the
 * row template, GetColorCode, GetActivityHeading and the relative-time formatter, then sends the
 * mail only when at least one row was counted and, after a clean send, moves the user's
 * last-notified time to the window end. GetActivityHeading picks wording and tracking-ticket links
 * by object type, using GetCurrency, GetinvoiceCurrency and ConvertToItalic for invoice amounts
 * and changed values. Each method creates its own data-access objects, and no mutable static state
 * is shared between calls.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Net;
using System.Threading;
using LorriLia.DBLayer;
using LorriLia.DBLayer.Template;
using LorriLia.Utils;
using BusinessConstants = LorriLia.BusinessLayer.BusinessConstants;

namespace LorriLia.General.History
{
    /// <summary>
    /// An instance carries a timer reference, the Started flag and a logger, and SendNotification
    /// reads only Started from the instance it is given as timer state. All the notification work
    /// is done by static methods.
    /// </summary>
    public class HistoryNotification
    {
        /// <summary>
        /// A System.Threading.Timer stays alive only while something references it, because an
        /// unreferenced timer can be garbage-collected and stop firing. This public field can hold
        /// that reference for as long as the instance is reachable.
        /// </summary>
        public System.Threading.Timer RecurringTimer;
        /// <summary>
        /// SendNotification runs the batch only while this is false. It reads the flag from the
        /// state object passed to the callback and not from any static field.
        /// </summary>
        public bool Started = false;
        public static Tools.Utility.Log Logger1 { get; }
        public Tools.Utility.Log Logger { get; set; }

        /// <summary>
        /// This is a timer callback, and state must be a HistoryNotification, or the cast inside
        /// the try fails.
        /// </summary>
        public static void SendNotification(Object state)
        {
            // The upgrade check comes before everything else. While the database is being
            // upgraded, the callback returns before it reads the reminder setting or queries any
            // user.
            OCResources ocResources = new OCResources();
            //Check if there is a new upgrade in progress or not
            if (ocResources.IsUpgradingDatabase)
            {
                return;
            }

            try
            {
                //Check for Activity reminder setting
                if (!LorriLia.Utils.AppSettings.ReminderActivated)
                    return;

                // A state of another type throws InvalidCastException here. The outer catch traces
                // it, so a timer set up with the wrong state only adds a trace entry on every call
                // and sends nothing.
                HistoryNotification hn = (HistoryNotification)state;
                // The qualified users are read only when Started is false. Tables[0] of the
                // returned set must hold the user_id, group_id, last_notified_timestamp and
                // exclude_my_activities columns read below.
                if (!hn.Started)
                {
                    //Get All the user's which are qualified
                    DataSet dsQualifiedUsers = new ActivityStreamDB().GetQualifiedUsersToNotify();

                    //Send History Notification to each
                    foreach (DataRow dr in dsQualifiedUsers.Tables[0].Rows)
                    {
                        // These direct casts need non-null values of exactly int, DateTime and
                        // bool. A DBNull or another type throws here, outside the per-user try, so
                        // the outer catch ends the run for this user and for every user after it
                        // in the table.
                        int userId = (int)dr["user_id"];
                        int groupId = (int)dr["group_id"];
                        DateTime lastNotifiedTimestamp = (DateTime)dr["last_notified_timestamp"];
                        bool excludeMyActivities = (bool)dr["exclude_my_activities"];
                        // DateTime.Now is read once per user and this same value becomes the new
                        // last-notified time on success, so the next run starts exactly where this
                        // window ended.
                        try
                        {
                            // Users are handled one after another on the callback's thread, so a
                            // slow lookup or send for one user delays all the users after it in
                            // the list.
                            SendNotifications(userId, groupId, lastNotifiedTimestamp, DateTime.Now, excludeMyActivities);
                        }
                        catch (Exception userEx)
                        {
                            // A throw anywhere before the final update in SendNotifications leaves
                            // that user's last-notified time unchanged, so the same window is
                            // tried again on a later run.
                            System.Diagnostics.Trace.TraceError("Exception while sending history notification: " + userEx);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure for one user is traced and the loop goes on with the next user. Any
                // other failure is traced and not rethrown, as this runs in a timer callback.
                System.Diagnostics.Trace.TraceError("Exception while sending history notification: " + ex);
            }
        }

        /// <summary>
        /// Exceptions from the account and profile lookups, the time-zone lookups, the history
        /// query, the settings link and the send are not caught here and reach the caller's
        /// per-user catch. Only a throw while building a single row is swallowed below.
        /// </summary>
        public static void SendNotifications(int userId, int groupId, DateTime lastNotifiedTimestamp,
            DateTime notificationsTillDateTime, bool excludeMyActivities)
        {
            // The account gives the recipient's email address and the IsAdmin flag for the history
            // query. The profile gives the time-zone id used below.
            BusinessLayer.Account.UserInfo oUserInfo = new DBLayer.Account.UserInfoDB().GetUserInfo(userId, groupId);
            BusinessLayer.Framework.Profile.GeneralUserProfile userProfile =
                new DBLayer.Framework.ProfileDB().GetGeneralUserProfile(userId);

            // The server and user time zones let FormatDateAgo turn the stored server time into
            // the user's local relative time.
            LorriLia.Utils.TimeZoneInfo serverTimeZone =
                new DBLayer.Framework.TimezoneDB().GetTimeZoneFromId(AppSettings.ServerTimeZoneId);
            // The server zone comes from application settings and the user zone from the profile.
            // Changing the server setting therefore changes the input to FormatDateAgo for every
            // user's rows.
            LorriLia.Utils.TimeZoneInfo userTimeZone =
                new DBLayer.Framework.TimezoneDB().GetTimeZoneFromId(userProfile.UserTimezoneId);

            // The history covers lastNotifiedTimestamp up to notificationsTillDateTime. IsAdmin is
            // passed through so the query can apply the user's visibility.
            List<BusinessLayer.Account.ActivityTrackerInfo> activityInfoList = new ActivityStreamDB().GetHistory(
                LorriLia.BusinessLayer.BusinessConstants.ObjectType.All, -1, groupId,
                userId, lastNotifiedTimestamp, notificationsTillDateTime, oUserInfo.IsAdmin);

            // Counts only the entries that get a row, and this count drives both the row striping
            // and whether any email is sent. For example, with three entries where the second is
            // the user's own and excluded, the count ends at 2, the rows get #eee and then #fff,
            // and the email is sent.
            int activityCount = 0;

            // The header cell spans three columns to match the three cells of each activity row.
            string Content = @"<table style=""background - color: #EEE; margin: 10px; border: 0"" cellpadding=""0"" cellspacing=""0"">
                                        <tr>
                                            <td colspan = ""3"" style = ""background-color: lightblue; text-align: center; vertical-align: middle; padding: 10px"" >
                                                <span style = ""color: #333; font-size: x-large"" > LorriLia Activity Stream</span >
                                            </td>
                                     </tr>";

            // Rows appear in the order GetHistory returns them, because this loop does no sorting
            // of its own.
            foreach (BusinessLayer.Account.ActivityTrackerInfo activityInfo in activityInfoList)
            {
                // Skipped entries do not raise activityCount, so a user who excludes their own
                // activity gets an email only when someone else did something. Row striping also
                // follows the counted entries only.
                if (excludeMyActivities && activityInfo.UserId == userId) continue;
                activityCount++;
                // A throw while building a row leaves activityCount incremented without adding a
                // row. That shifts the striping and still lets the email go out.
                try
                {
                    // The five arguments fill {0} to {4} of the row template: row style, badge
                    // colour, initials, heading and relative time. activityCount is already
                    // incremented here, so the first row is odd and gets #eee.
                    Content += string.Format(GetActivityEmailNotificationhtmlContentString(),
                        activityCount % 2 != 0
                            ? @"style=""background-color: #eee;"""
                            : @"style=""background-color: #fff;""",
                        GetColorCode(activityInfo.UserId), WebUtility.HtmlEncode(activityInfo.UserInitial),
                        GetActivityHeading(activityInfo),
                        DateTimeConst.FormatDateAgo(activityInfo.Date, serverTimeZone, userTimeZone));
                }
                catch (Exception)
                {
                }
            }

            // The table is closed before the settings link, so the link is rendered under the
            // table and outside its cells.
            Content += @"</table>";

            // The settings link is added every time, but it is only sent when there is at least
            // one counted activity.
            Content += String.Format(@"<div style=""padding:10px;""><a href=""{0}"">Change history notification settings</a></div>",
                              new OCResources().CreateTrackingTicket("Setup/Personal/ActivityStreamNotification.aspx?",groupId));

                // With no counted activity, no email goes out and the last-notified time stays
                // where it is. The next run therefore covers the older start plus the new period.
                if (activityCount > 0)
                {
                    // The send happens only after the whole HTML has been built, so a half-built
                    // table is never mailed. Rows that threw were already left out above.
                    TemplateDB templateDb = new TemplateDB();
                    // Must start empty, because the check after SendEmail judges success by this
                    // value still being empty.
                    string strerrmsg = "";

                    // The subject shows the start of the window in the "MMM dd, yyyy hh:mm tt"
                    // 12-hour format, without any time-zone conversion.
                    bool couldBeingEmailProperly = templateDb.SendEmail(true, Content, string.Empty,
                        oUserInfo.EmailAddress, string.Empty, "LorriLia", "no-reply@lorrilia.com", "LorriLia History Notification since " + lastNotifiedTimestamp.ToString("MMM dd, yyyy hh:mm tt"), "Normal", null, ref strerrmsg, groupId, "");

                    // A send counts as successful only when no error message comes back, and the
                    // return value is not checked. Only then does the last-notified time move
                    // forward, so a failed send retries the same window on the next run.
                    if (strerrmsg == string.Empty)
                    {
                        ActivityStreamDB actStreamDb = new ActivityStreamDB();
                        actStreamDb.UpdateHistoryNotificationForNotifiedUsers(userId, groupId,
                            notificationsTillDateTime);
                    }
                }
        }

        /// <summary>
        /// Used only for invoice headings, where its result takes the place of the type name before
        /// the title. A null title throws at Contains, and GetActivityHeading's caller then drops
        /// the row.
        /// </summary>
        protected static string GetinvoiceCurrency(string title)
        {
            if (title.Contains("~"))
            {
                // The part after the first '~' is passed to GetCurrency, so it must also be
                // "amount-code". A title without '~' gives an empty prefix.
                string currency = title.Split('~')[1];
                // For the title "Web work~100-USD", Split gives "Web work" and "100-USD". Index 1
                // is "100-USD", and GetCurrency formats 100 as currency for USD. When there are
                // several '~', only the text between the first and the second is used. If
                // GetCurrency returns empty, the result is just "Invoice for ".
                return "Invoice for " + GetCurrency(currency);
            }
            return string.Empty;
        }

        /// <summary>
        /// The colour depends on the id alone, so the same person's initials badge has the same
        /// colour in every row and in every email.
        /// </summary>
        protected static string GetColorCode(int userId)
        {
            // The colour comes from the user id modulo 9 and matches the cases 0 to 8. For
            // example, user 23 gives 23 % 9 = 5, which is #00CED1. A negative id gives a negative
            // remainder, no case matches, and the colour stays empty.
            int colorKey = userId%9;

            string colorCode = string.Empty;

            switch (colorKey)
            {
                case 0:
                    colorCode = "#4B0082";
                    break; // indigo
                case 1:
                    colorCode = "#FF0000";
                    break; // red
                case 2:
                    colorCode = "#008000";
                    break; // green
                case 3:
                    colorCode = "#FFA500";
                    break; // orange
                case 4:
                    colorCode = "#1E90FF";
                    break; // dodgerblue
                case 5:
                    colorCode = "#00CED1";
                    break; // darkturqiose
                case 6:
                    colorCode = "#00FF7F";
                    break; // springgreen
                case 7:
                    colorCode = "#B22222";
                    break; // firebrick
                case 8:
                    colorCode = "#FF00FF";
                    break; // fuchscia
            }

            return colorCode;
        }

        /// <summary>
        /// A template for one activity row with placeholders {0} to {4}. Any literal brace added to
        /// it would need doubling for string.Format.
        /// </summary>
        protected static string GetActivityEmailNotificationhtmlContentString()
        {
            // {0} goes inside the opening tr tag, so it must be a whole attribute such as
            // style="...". {1} goes into a CSS colour value. {2} and {4} are placed as text, which
            // is why the caller encodes the initials. {3} is inserted as markup.
            string htmlContentString = @"<tr {0}>
            <td style = ""padding: 10px; vertical-align: top;color:#333;"">
                 <div style = ""background-color: {1}; color: white; border-radius: 3px; padding: 2px; font-weight: bold; width: 25px; text-align: center""> {2} </div>
              </td>
              <td style = ""padding: 10px 0;color:#333;"">
                    {3}</td>
                <td style = ""white-space: nowrap; font-style: italic; text-align: right; padding: 0 10px 0 10px"">
                        {4}
                    </td>
                </tr>";

            return htmlContentString;
        }

        /// <summary>
        /// Builds the HTML description of one activity, with links made through tracking tickets.
        /// The result is inserted into the email unencoded.
        /// </summary>
        public static string GetActivityHeading(BusinessLayer.Account.ActivityTrackerInfo activityInfo)
        {
            // Starts empty. Any branch that assigns nothing, such as a value change with an empty
            // AttributeName, returns this empty string.
            string activityHeading = string.Empty;
            // Every field is HTML-encoded before it goes into the format strings, because the
            // heading is inserted into the email markup as is. The checks below test the raw
            // activityInfo values, while the output uses the encoded copies.
            string userFullname = WebUtility.HtmlEncode(activityInfo.UserFullname);
            string action = WebUtility.HtmlEncode(activityInfo.Action);
            string primaryTitle = WebUtility.HtmlEncode(activityInfo.PrimaryTitle);
            string parentPrimaryTitle = WebUtility.HtmlEncode(activityInfo.ParentPrimaryTitle);
            string attributeName = WebUtility.HtmlEncode(activityInfo.AttributeName);
            string finalValue = WebUtility.HtmlEncode(activityInfo.Finalvalue);
            string initialValue = WebUtility.HtmlEncode(activityInfo.Initialvalue);
            // Each object type chooses its own wording and link. The enum cast turns ObjectTypeId
            // into its name in the text, so an id with no enum member prints as a number.
            switch (activityInfo.ObjectTypeId)
            {
                // Website items never get a link. The heading is plain text whatever the action or
                // values are.
                case (int)BusinessConstants.ObjectType.WebsiteProject:
                case (int)BusinessConstants.ObjectType.WebsitePage:
                case (int)BusinessConstants.ObjectType.HtmlWebsitePage:
                case (int)BusinessConstants.ObjectType.WebsiteTheme:
                    activityHeading = String.Format("<strong>{0}</strong> {1}  {2}:{3}", userFullname,
                        action, (BusinessConstants.ObjectType)activityInfo.ObjectTypeId,
                        primaryTitle);
                    break;
                // The link is built before the branch, so a tracking ticket is created even for a
                // deleted item whose heading shows no link.
                case (int)BusinessConstants.ObjectType.VirtualOffice:
                    string objectUrl2 =
                        new OCResources().CreateTrackingTicket(
                            BusinessConstants.GetDetailPageUrlForApplications(activityInfo.ObjectId,
                                activityInfo.ObjectTypeId, Constants.NotAvailable, Constants.NotAvailable,
                                activityInfo.GroupId, -1, -1, ""), activityInfo.GroupId);

                    // An empty Finalvalue means there is no new value to show. A "Deleted" action
                    // gets a heading with no link, while any other action links to the object.
                    if (activityInfo.Finalvalue == string.Empty)
                    {
                        // Contains is case-sensitive, so only actions containing "Deleted" in
                        // exactly that case lose the link. A null Action throws here, and the
                        // caller drops the row. A null Finalvalue does not equal string.Empty, so
                        // it goes to the branch that shows a new value.
                        if (activityInfo.Action.Contains("Deleted"))
                            activityHeading = String.Format("<strong>{0}</strong> {1} {2}:{3}", userFullname,
                                                            action,
                                                            (BusinessConstants.ObjectType)
                                                            activityInfo.ObjectTypeId,
                                                            primaryTitle);
                        else
                            activityHeading = String.Format("<strong>{0}</strong> {1} a <a href=\"{2}\"> {3}: {4}</a>",
                                                            userFullname,
                                                            action, objectUrl2,
                                                            (BusinessConstants.ObjectType)
                                                            activityInfo.ObjectTypeId,
                                                            primaryTitle);
                    }
                    else
                    {
                        activityHeading = String.Format("<strong>{0}</strong> {1} a <a href=\"{2}\"> {3}: {4}</a> to {5}",
                                                        userFullname,
                                                        action, objectUrl2,
                                                        (BusinessConstants.ObjectType)
                                                        activityInfo.ObjectTypeId,
                                                        primaryTitle,
                            ConvertToItalic(finalValue));
                    }

                    break;
                // Notebook and SecureNote use the VirtualOffice wording and branches, except that
                // the new value is inserted without italics.
                case (int)BusinessConstants.ObjectType.Notebook:
                case (int)BusinessConstants.ObjectType.SecureNote:
                    string notebookObjectUrl = new OCResources().CreateTrackingTicket(
                            BusinessConstants.GetDetailPageUrlForApplications(activityInfo.ObjectId,
                                activityInfo.ObjectTypeId, Constants.NotAvailable, Constants.NotAvailable,
                                activityInfo.GroupId, -1, -1, ""), activityInfo.GroupId);

                    if (activityInfo.Finalvalue == string.Empty)
                    {
                        if (activityInfo.Action.Contains("Deleted"))
                            activityHeading = String.Format("<strong>{0}</strong> {1} {2}:{3}", userFullname,
                                                            action,
                                                            (BusinessConstants.ObjectType)
                                                            activityInfo.ObjectTypeId,
                                                            primaryTitle);
                        else
                            activityHeading = String.Format("<strong>{0}</strong> {1} a <a href=\"{2}\"> {3}: {4}</a>",
                                                            userFullname,
                                                            action, notebookObjectUrl,
                                                            (BusinessConstants.ObjectType)
                                                            activityInfo.ObjectTypeId,
                                                            primaryTitle);
                    }
                    else
                    {
                        activityHeading = String.Format("<strong>{0}</strong> {1} a <a href=\"{2}\"> {3}: {4}</a> to {5}",
                                                        userFullname,
                                                        action, notebookObjectUrl,
                                                        (BusinessConstants.ObjectType)
                                                        activityInfo.ObjectTypeId,
                                                        primaryTitle, finalValue);
                    }

                    break;
                // These portal, profile and settings types leave out the article "a" that the
                // VirtualOffice and Notebook wording puts before the link. Otherwise their three
                // outcomes (deleted, linked, linked with new value) match.
                case (int)BusinessConstants.ObjectType.OfficePortal:
                case (int)BusinessConstants.ObjectType.OfficeMinConnectedApPsOffice:
                case (int)BusinessConstants.ObjectType.OfficeMinConnectedOffice:
                case (int)BusinessConstants.ObjectType.Profile:
                case (int)BusinessConstants.ObjectType.OfficeMConnectedApPsOffice:
                case (int)BusinessConstants.ObjectType.OfficeMConnectedOffice:
                case (int)BusinessConstants.ObjectType.OfficeLounge:
                case (int)BusinessConstants.ObjectType.OfficeRoom:
                case (int)BusinessConstants.ObjectType.OfficeCollaborationOptions:
                case (int)BusinessConstants.ObjectType.GroupSettings:
                    string objectUrl = new OCResources().CreateTrackingTicket(
                            BusinessConstants.GetDetailPageUrlForApplications(activityInfo.ObjectId,
                                activityInfo.ObjectTypeId, Constants.NotAvailable, Constants.NotAvailable,
                                activityInfo.GroupId, -1, -1, ""), activityInfo.GroupId);

                    if (activityInfo.Finalvalue == string.Empty)
                    {
                        if (activityInfo.Action.Contains("Deleted"))
                            activityHeading = String.Format("<strong>{0}</strong> {1} {2}:{3}", userFullname,
                                                            action,
                                                            (BusinessConstants.ObjectType)
                                                            activityInfo.ObjectTypeId,
                                                            primaryTitle);
                        else
                            activityHeading = String.Format("<strong>{0}</strong> {1} <a href=\"{2}\"> {3}: {4}</a>",
                                                            userFullname,
                                                            action, objectUrl,
                                                            (BusinessConstants.ObjectType)
                                                            activityInfo.ObjectTypeId,
                                                            primaryTitle);
                    }
                    else
                    {
                        activityHeading = String.Format("<strong>{0}</strong> {1} <a href=\"{2}\"> {3}: {4}</a> to {5}",
                                                        userFullname,
                                                        action, objectUrl,
                                                        (BusinessConstants.ObjectType)
                                                        activityInfo.ObjectTypeId,
                                                        primaryTitle,
                            ConvertToItalic(finalValue));
                    }
                    break;
                case (int)BusinessConstants.ObjectType.Note:
                    // Rows[0] throws when the note lookup returns no row. The caller catches that,
                    // so the activity's row is left out.
                    DataRow noteRow = new DBLayer.OfficePortal.NotesDB().GetNote(activityInfo.ObjectId,
                        activityInfo.UserId).Tables[0].Rows[0];
                    // The note is looked up with the acting user's id, not the recipient's. The
                    // URL uses the parent id and the note row's notebookId, and Convert.ToInt32
                    // throws on a DBNull notebookId, which also drops the row. GetNote runs before
                    // the parent check, so it is queried for deleted notes as well.
                    string noteUrl = new OCResources().CreateTrackingTicket(
                            BusinessConstants.GetDetailPageUrlForApplications(activityInfo.ObjectId,
                                activityInfo.ObjectTypeId, activityInfo.ParentObjectId, Constants.NotAvailable,
                                activityInfo.GroupId, Convert.ToInt32(noteRow["notebookId"]), Constants.NotAvailable, 
                                Convert.ToString(activityInfo.ParentObjectId)), activityInfo.GroupId);

                    // A note that has a parent is shown as added to that parent, linking to the
                    // parent's page, with the note title and its own link underneath.
                    if (activityInfo.ParentObjectTypeId != Constants.NotAvailable)
                    {
                        string objectUrl3 =
                            new OCResources().CreateTrackingTicket(
                                BusinessConstants.GetDetailPageUrlForApplications(activityInfo.ParentObjectId,
                                    activityInfo.ParentObjectTypeId, activityInfo.ParentObjectId, Constants.NotAvailable,
                                    activityInfo.GroupId,Constants.NotAvailable,Constants.NotAvailable, 
                                    Constants.NotAvailable.ToString()), activityInfo.GroupId);

                        // With a parent, Finalvalue and the Deleted check are not consulted. The
                        // heading always links to the parent, using the parent's type name and
                        // title, and then to the note itself.
                        activityHeading = String.Format(
                                                        "<strong>{0}</strong> {1} note to <a href=\"{2}\"> {3}: {4}</a>" +
                                                        @"
                                                <br/>
                                                <div style=""padding: 5px; margin: 0 0 0 15px; width: 600px;"">
                                                    {5} <a href=""{6}"" rel=""nofollow"">link to Note</a>
                                                </div>",
                                                        userFullname,
                                                        action, objectUrl3,
                                                        (BusinessConstants.ObjectType)
                                                        activityInfo.ParentObjectTypeId,
                                                        parentPrimaryTitle,
                                                        primaryTitle, noteUrl);
                    }
                    else
                    {
                        // Without a parent, a note follows the same three outcomes as the portal
                        // types, but the new value is not put in italics.
                        if (activityInfo.Finalvalue == string.Empty)
                        {
                            if (activityInfo.Action.Contains("Deleted"))
                                activityHeading = String.Format("<strong>{0}</strong> {1} {2}:{3}", userFullname,
                                                                action,
                                                                (BusinessConstants.ObjectType)
                                                                activityInfo.ObjectTypeId,
                                                                primaryTitle);
                            else
                                activityHeading = String.Format(
                                    "<strong>{0}</strong> {1} <a href=\"{2}\"> {3}: {4}</a>",
                                    userFullname,
                                    action, noteUrl, (BusinessConstants.ObjectType)activityInfo.ObjectTypeId,
                                    primaryTitle);
                        }
                        else
                        {
                            activityHeading = String
                                .Format("<strong>{0}</strong> {1} <a href=\"{2}\"> {3}: {4}</a> to {5}",
                                    userFullname,
                                    action, noteUrl, (BusinessConstants.ObjectType)activityInfo.ObjectTypeId,
                                    primaryTitle,
                                    finalValue);
                        }
                    }
                    break;
                // Invoice headings put GetinvoiceCurrency's prefix where other types show the type
                // name. A title with no '~' leaves that prefix empty, so the link text starts with
                // ":" and the title. The deleted wording still shows the type name.
                case (int)BusinessConstants.ObjectType.Invoice:
                    // The invoice's own link is built for every invoice, while the parent link
                    // below is built only when a parent exists.
                    string objectUrl11 =
                        new OCResources().CreateTrackingTicket(
                            BusinessConstants.GetDetailPageUrlForApplications(activityInfo.ObjectId,
                                activityInfo.ObjectTypeId, Constants.NotAvailable, Constants.NotAvailable,
                                activityInfo.GroupId, -1, -1, ""), activityInfo.GroupId);

                    string InitialvalueCurrency=string.Empty;
                    string FinalvalueCurrency = string.Empty;
                  
                    // Only values that contain '-' are treated as amount-code pairs and shown as
                    // formatted currency. Other values fall back to the plain italic text below.
                    if (activityInfo.Initialvalue.Contains("-"))
                    {
                      // For "250.5-EUR" GetCurrency reads 250.5 and the code EUR. A value such as
                      // "a-b" contains '-' but does not parse, so GetCurrency returns empty,
                      // ConvertToItalic keeps it empty, and the plain fallback still applies. A
                      // null value throws at Contains, and the caller drops the row.
                      InitialvalueCurrency = ConvertToItalic(GetCurrency(activityInfo.Initialvalue));
                    }
                    if (activityInfo.Finalvalue.Contains("-"))
                    {
                      FinalvalueCurrency = ConvertToItalic(GetCurrency(activityInfo.Finalvalue));
                    }

                    // Invoices with a parent get a second link to the parent after "for". Invoices
                    // without one link only to the invoice.
                    if (activityInfo.ParentObjectTypeId != Constants.NotAvailable)
                    {
                        // This parent link passes NotAvailable as the third argument, while the
                        // Note case passes the parent id there.
                        string objectUrl3 =
                            new OCResources().CreateTrackingTicket(
                                BusinessConstants.GetDetailPageUrlForApplications(activityInfo.ParentObjectId,
                                    activityInfo.ParentObjectTypeId, Constants.NotAvailable, Constants.NotAvailable,
                                    activityInfo.GroupId, -1, -1, ""), activityInfo.GroupId);

                        if (activityInfo.Finalvalue == string.Empty)
                        {
                            if (activityInfo.Action.Contains("Deleted"))
                                activityHeading = String.Format("<strong>{0}</strong> {1} {2}:{3}", userFullname,
                                                                action,
                                                                (BusinessConstants.ObjectType)
                                                                activityInfo.ObjectTypeId,
                                                                primaryTitle);
                            else
                                activityHeading = String.Format(
                                    "<strong>{0}</strong> {1} <a href=\"{2}\"> {3}:{4} </a> for <a href=\"{5}\"> {6}:{7}</a>",
                                    userFullname,
                                    action, objectUrl11, 
                                    GetinvoiceCurrency(activityInfo.PrimaryTitle),
                                    primaryTitle, objectUrl3,
                                    (BusinessConstants.ObjectType)
                                    activityInfo.ParentObjectTypeId,
                                    parentPrimaryTitle);
                        }
                        else
                        {
                            if (activityInfo.Initialvalue == string.Empty)
                            {
                                // When AttributeName is empty, no format is applied, and the
                                // heading stays empty for this activity.
                                if (activityInfo.AttributeName != string.Empty)
                                    activityHeading = String.Format(
                                        "<strong>{0}</strong> {1} {2} to {3} <a href=\"{4}\"> {5}:{6} </a> for <a href=\"{7}\"> {8}:{9}</a>",
                                        userFullname,
                                        action,
                                        ConvertToItalic(attributeName),
                                        (FinalvalueCurrency == string.Empty) ? ConvertToItalic(finalValue) : FinalvalueCurrency,
                                        objectUrl11, 
                                        GetinvoiceCurrency(activityInfo.PrimaryTitle),
                                        primaryTitle,
                                        objectUrl3, (BusinessConstants.ObjectType)activityInfo.ParentObjectTypeId,
                                        parentPrimaryTitle);
                            }
                            else
                            {
                                // With both an old and a new value, the old one is added in
                                // parentheses after the new one. Each side uses its currency form
                                // when one was found and the italic text when not.
                                if (activityInfo.AttributeName != string.Empty)
                                    activityHeading = String.Format(
                                        "<strong>{0}</strong> {1} {2} to {3} (from {4}) <a href=\"{5}\"> {6}:{7} </a> for <a href=\"{8}\"> {9}:{10}</a>",
                                        userFullname,
                                        action,
                                        ConvertToItalic(attributeName),
                                        (FinalvalueCurrency == string.Empty) ? ConvertToItalic(finalValue) : FinalvalueCurrency,
                                        (InitialvalueCurrency == string.Empty) ? ConvertToItalic(initialValue) : InitialvalueCurrency,
                                        objectUrl11,
                                        GetinvoiceCurrency(activityInfo.PrimaryTitle), 
                                        primaryTitle, 
                                        objectUrl3,
                                        (BusinessConstants.ObjectType)
                                        activityInfo.ParentObjectTypeId,
                                        parentPrimaryTitle);
                            }
                        }
                    }
                    else
                    {
                        // An invoice without a parent uses the same branches as above, without the
                        // trailing "for" link to a parent.
                        if (activityInfo.Finalvalue == string.Empty)
                        {
                            if (activityInfo.Action.Contains("Deleted"))
                                activityHeading = String.Format("<strong>{0}</strong> {1} {2}:{3}", userFullname,
                                                                action,
                                                                (BusinessConstants.ObjectType)
                                                                activityInfo.ObjectTypeId,
                                                                primaryTitle);
                            else
                                activityHeading = String.Format(
                                    "<strong>{0}</strong> {1} <a href=\"{2}\"> {3}:{4} </a>",
                                    userFullname,
                                    action, objectUrl11,
                                    GetinvoiceCurrency(activityInfo.PrimaryTitle),
                                    primaryTitle);
                        }
                        else
                        {
                            if (activityInfo.Initialvalue == string.Empty)
                            {
                                if (activityInfo.AttributeName != string.Empty)
                                    activityHeading = String.Format(
                                        "<strong>{0}</strong> {1} {2} to {3} <a href=\"{4}\"> {5}:{6} </a>",
                                        userFullname,
                                        action,
                                        ConvertToItalic(attributeName),
                                        (FinalvalueCurrency == string.Empty) ? ConvertToItalic(finalValue) : FinalvalueCurrency,
                                        objectUrl11,
                                        GetinvoiceCurrency(activityInfo.PrimaryTitle),
                                        primaryTitle);
                            }
                            else
                            {
                                if (activityInfo.AttributeName != string.Empty)
                                    activityHeading = String.Format(
                                        "<strong>{0}</strong> {1} {2} to {3} (from {4}) <a href=\"{5}\"> {6}:{7} </a>",
                                        userFullname,
                                        action,
                                        ConvertToItalic(attributeName),
                                        (FinalvalueCurrency == string.Empty) ? ConvertToItalic(finalValue) : FinalvalueCurrency,
                                        (InitialvalueCurrency == string.Empty) ? ConvertToItalic(initialValue) : InitialvalueCurrency,
                                        objectUrl11,
                                        GetinvoiceCurrency(activityInfo.PrimaryTitle),
                                        primaryTitle);
                            }
                        }
                    }
                    break;
                // User headings never contain a link. Both sides of the Deleted check use the same
                // format, so only an empty or present Finalvalue changes the text.
                case (int)BusinessConstants.ObjectType.User:
                    if (activityInfo.Finalvalue == string.Empty)
                    {
                        if (activityInfo.Action.Contains("Deleted"))
                            activityHeading = String.Format("<strong>{0}</strong> {1} {2}:{3}", userFullname,
                                                                action,
                                                                (BusinessConstants.ObjectType)
                                                                activityInfo.ObjectTypeId,
                                                                primaryTitle);
                        else
                            activityHeading = String.Format("<strong>{0}</strong> {1} {2}:{3}", userFullname,
                                                    action,
                                                    (BusinessConstants.ObjectType)
                                                    activityInfo.ObjectTypeId,
                                                    primaryTitle);
                    }
                    else
                    {
                        activityHeading = String.Format("<strong>{0}</strong> {1} {2}:{3} to {4}",
                                                        userFullname,
                                                        action,
                                                        (BusinessConstants.ObjectType)activityInfo.ObjectTypeId,
                                                        primaryTitle,
                                                        ConvertToItalic(finalValue));
                    }
                    break;
                default:
                    // Object types with no case of their own link through the generic detail-page
                    // URL.
                    string trackingUrl = GetTrackingUrl(activityInfo);
                    // The branches here match the Invoice case, but they show the type name
                    // instead of the invoice prefix and never format values as currency.
                    if (activityInfo.ParentObjectTypeId != Constants.NotAvailable)
                    {
                        string objectUrl3 = new OCResources().CreateTrackingTicket(
                            BusinessConstants.GetDetailPageUrlForApplications(activityInfo.ParentObjectId,
                                activityInfo.ParentObjectTypeId, Constants.NotAvailable, Constants.NotAvailable,
                                activityInfo.GroupId, -1, -1, ""), activityInfo.GroupId);

                        if (activityInfo.Finalvalue == string.Empty)
                        {
                            if (activityInfo.Action.Contains("Deleted"))
                                activityHeading = String.Format("<strong>{0}</strong> {1} {2}:{3}", userFullname,
                                                                action,
                                                                (BusinessConstants.ObjectType)
                                                                activityInfo.ObjectTypeId,
                                                                primaryTitle);
                            else
                                activityHeading = String.Format(
                                    "<strong>{0}</strong> {1} <a href=\"{2}\"> {3}:{4} </a> for <a href=\"{5}\"> {6}:{7}</a>",
                                    userFullname,
                                    action, trackingUrl,
                                    (BusinessConstants.ObjectType)
                                    activityInfo.ObjectTypeId,
                                    primaryTitle, objectUrl3,
                                    (BusinessConstants.ObjectType)
                                    activityInfo.ParentObjectTypeId,
                                    parentPrimaryTitle);
                        }
                        else
                        {
                            if (activityInfo.Initialvalue == string.Empty)
                            {
                                if (activityInfo.AttributeName != string.Empty)
                                    activityHeading = String.Format(
                                        "<strong>{0}</strong> {1} {2} to {3} <a href=\"{4}\"> {5}:{6} </a> for <a href=\"{7}\"> {8}:{9}</a>",
                                        userFullname,
                                        action,
                                        ConvertToItalic(attributeName),
                                        ConvertToItalic(finalValue),
                                        trackingUrl,
                                        (BusinessConstants.ObjectType)activityInfo.ObjectTypeId,
                                        primaryTitle,
                                        objectUrl3, (BusinessConstants.ObjectType)activityInfo.ParentObjectTypeId,
                                        parentPrimaryTitle);
                            }
                            else
                            {
                                if (activityInfo.AttributeName != string.Empty)
                                    activityHeading = String.Format(
                                        "<strong>{0}</strong> {1} {2} to {3} (from {4}) <a href=\"{5}\"> {6}:{7} </a> for <a href=\"{8}\"> {9}:{10}</a>",
                                        userFullname,
                                        action,
                                        ConvertToItalic(attributeName),
                                        ConvertToItalic(finalValue),
                                        ConvertToItalic(initialValue),
                                        trackingUrl,
                                        (BusinessConstants.ObjectType)
                                        activityInfo.ObjectTypeId,
                                        primaryTitle,
                                        objectUrl3,
                                        (BusinessConstants.ObjectType)
                                        activityInfo.ParentObjectTypeId,
                                        parentPrimaryTitle);
                            }
                        }
                    }
                    else
                    {
                        if (activityInfo.Finalvalue == string.Empty)
                        {
                            if (activityInfo.Action.Contains("Deleted"))
                                activityHeading = String.Format("<strong>{0}</strong> {1} {2}:{3}", userFullname,
                                                                action,
                                                                (BusinessConstants.ObjectType)
                                                                activityInfo.ObjectTypeId,
                                                                primaryTitle);
                            else
                                activityHeading = String.Format(
                                    "<strong>{0}</strong> {1} <a href=\"{2}\"> {3}:{4} </a>",
                                    userFullname,
                                    action, trackingUrl,
                                    (BusinessConstants.ObjectType)
                                    activityInfo.ObjectTypeId,
                                    primaryTitle);
                        }
                        else
                        {
                            if (activityInfo.Initialvalue == string.Empty)
                            {
                                if (activityInfo.AttributeName != string.Empty)
                                    activityHeading = String.Format(
                                        "<strong>{0}</strong> {1} {2} to {3} <a href=\"{4}\"> {5}:{6} </a>",
                                        userFullname,
                                        action,
                                        ConvertToItalic(attributeName),
                                        ConvertToItalic(finalValue),
                                        trackingUrl,
                                        (BusinessConstants.ObjectType)activityInfo.ObjectTypeId,
                                        primaryTitle);
                            }
                            else
                            {
                                if (activityInfo.AttributeName != string.Empty)
                                    activityHeading = String.Format(
                                        "<strong>{0}</strong> {1} {2} to {3} (from {4}) <a href=\"{5}\"> {6}:{7} </a>",
                                        userFullname,
                                        action,
                                        ConvertToItalic(attributeName),
                                        ConvertToItalic(finalValue),
                                        ConvertToItalic(initialValue),
                                        trackingUrl,
                                        (BusinessConstants.ObjectType)
                                        activityInfo.ObjectTypeId,
                                       primaryTitle);
                            }
                        }
                    }
                    break;
            }
            // An empty heading still produces a row in the email, with blank text between the
            // initials badge and the relative time.
            return activityHeading;
        }

        /// <summary>
        /// This produces the same tracking URL that the VirtualOffice, Notebook and Invoice cases
        /// build inline.
        /// </summary>
        private static string GetTrackingUrl(BusinessLayer.Account.ActivityTrackerInfo activityInfo)
        {
            OCResources ocResources = new OCResources();
            string trackingUrl = ocResources.CreateTrackingTicket(
                BusinessConstants.GetDetailPageUrlForApplications(activityInfo.ObjectId, activityInfo.ObjectTypeId,
                    Constants.NotAvailable, Constants.NotAvailable, activityInfo.GroupId, -1, -1, ""), activityInfo.GroupId);

            return trackingUrl;
        }

        /// <summary>
        /// Splits at the last '-', so a leading minus stays with the amount. "-5-USD" gives
        /// separator index 2, amount "-5" and code "USD". The result is empty when there is no '-'
        /// or when the amount does not parse.
        /// </summary>
        private static string GetCurrency(string activityValue)
            {
                int separatorIndex = activityValue.LastIndexOf('-');
                double activityvalueDiffamt;
                // double.TryParse without a provider uses the current thread's culture, so the
                // decimal separator in a stored value is read by that culture's rules.
                if (separatorIndex < 0 || !double.TryParse(activityValue.Substring(0, separatorIndex).Trim(), out activityvalueDiffamt))
                    return string.Empty;
                string CurrencyCode = activityValue.Substring(separatorIndex + 1).Trim();
                // The "c" format takes the symbol, decimal places and layout from the culture
                // returned for the code. The code text itself does not appear in the result.
                return (activityvalueDiffamt.ToString("c",new LorriLia.DBLayer.Invoice.InvoiceDB().GetCultureFromCurrency(CurrencyCode)));
            }

        /// <summary>
        /// The Invoice case relies on this returning an empty string for empty input. Its checks
        /// against string.Empty on the currency results detect a value with no currency form that
        /// way.
        /// </summary>
        private static string ConvertToItalic(string value)
        {
            // An empty value is returned unwrapped, so an empty <i></i> never appears.
            if (value == string.Empty) return value;
            value = "<i>" + value + "</i>";
            return value;
        }
    }
}
