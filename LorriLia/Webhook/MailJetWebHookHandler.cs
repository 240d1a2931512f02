/*
 * Takes batches of Mailjet events posted as a JSON array and records each one as a campaign email
 * status. ExecuteAsync passes on only requests whose id is "mailjet". ExecuteMailjet checks the
 * request, then walks the array. For each entry, ConvertProperties turns the event name into a
 * status pair and a small JSON detail string. The entry's ids, time, address and history id are
 * then read and handed to SetStatus, which logs them, parses the time and writes through
 * CampaignDB. Any exception answers the whole request with HTTP 500.
 */
using Microsoft.AspNet.WebHooks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using LorriLia.BusinessLayer.Integration;
using LorriLia.DBLayer.Integration;
using LorriLia.DBLayer.Metabase;
using LorriLia.Tools.Utility;
using LorriLia.Utils;
using System;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;


namespace LorriLia.Webhook
{
    /// <summary>
    /// Receive Mailjet notifications and update the campaign email status accordingly
    /// </summary>
    public class MailJetWebHookHandler : WebHookHandler, ISmtp
    {
        /// <summary>
        /// One log per handler instance, named after the Mailjet integration value and shared by
        /// every method below.
        /// </summary>
        private Log log = LorriLia.Utils.AppSettings.SetNewLog(IntegrationApps.Mailjet.ToString());

        public MailJetWebHookHandler()
        {
            // Ties the handler to the generic JSON receiver, so the framework calls it only for
            // that receiver; ExecuteAsync then narrows further by id.
            Receiver = GenericJsonWebHookReceiver.ReceiverName;
        }

        /// <summary>
        /// The time text must be something DateTime.Parse accepts. A parse failure throws up into
        /// ExecuteMailjet's catch and fails the rest of the batch.
        /// </summary>
        public void SetStatus(SmtpStatus type, SmtpSubStatus subType, string description, string localMessageId, string remoteMessageId, string toAddress, string timeStamp, int emailHistoryId)
        {
            // The formatted dump is only for the log line; the raw description is what gets
            // stored.
            string content = OCDebug.DumpJsonHtml(description);
            log.WriteFunction(nameof(SetStatus), type.ToString(), subType.ToString(), content,
                $"Local Message Id: {localMessageId}, Remote Message Id: {remoteMessageId}, To Address: {toAddress}, Timestamp: {timeStamp}, Email History Id: {emailHistoryId}");

            // AssumeUniversal with AdjustToUniversal makes text without a zone count as UTC rather
            // than server local time, and returns a UTC value.
            DateTime parsed_timeStamp = DateTime.Parse(timeStamp, System.Globalization.CultureInfo.InvariantCulture,
                                            System.Globalization.DateTimeStyles.AssumeUniversal
                                            | System.Globalization.DateTimeStyles.AdjustToUniversal);

            var campaignDB = new CampaignDB();
            // emailHistoryId arrives as -1 when the event's history value was not a number.
            campaignDB.UpdateCampaignEmailStatus(localMessageId, type, subType, parsed_timeStamp, description, toAddress, emailHistoryId);
        }


        /// <summary>
        /// Expects the body as a JSON array of event objects.
        /// </summary>
        public Task ExecuteMailjet(WebHookHandlerContext context)
        {
            JArray webHookData = context.GetDataOrDefault<JArray>();
            // The raw batch is logged before the request is verified.
            log.WriteDebug(nameof(MailJetWebHookHandler) + "." + nameof(ExecuteMailjet) + "(): Json data from Mailjet", webHookData.ToString());

            // An exception on any entry ends the loop. Events already saved earlier in the batch
            // stay recorded, and the request is answered with an error so the sender can send the
            // batch again.
            try
            {
                // Runs before any entry is touched, so a failure here stores nothing and returns
                // 500.
                Util.VerifyRequest(context);

                // Process events
                foreach (dynamic entry in webHookData)
                {
                    // The exact, case-sensitive event name chooses the branch in
                    // ConvertProperties.
                    string status = entry["event"].ToString();
                    SmtpStatus type = SmtpStatus.None;
                    SmtpSubStatus subType = SmtpSubStatus.None;
                    string description = string.Empty;

                    ConvertProperties(status, entry, out type, out subType, out description);
                    // ConvertProperties maps unrecognised event names to Failed, not None. Such
                    // events are still recorded, carrying an "Incorrect Status" message.
                    if (type == SmtpStatus.None)
                        continue;

                    // Gets the campaign email local message id from the updates.
                    // It is the original custom unique string
                    string localMessageId = entry["CustomID"].ToString();
                    // Strips every leading '<' and trailing '>', so "<abc>" becomes "abc".
                    localMessageId = localMessageId.TrimStart('<').TrimEnd('>');

                    string remoteMessageId = entry["MessageID"].ToString();
                    // The "u" pattern yields sortable text ending in 'Z', which SetStatus parses
                    // back as UTC.
                    string timeStamp = Util.UnixTimeStampToDateTime(Convert.ToDouble(entry.time)).ToString("u");
                    string toAddress = entry.email.ToString();

                    IntegrationDB intDB = new IntegrationDB();
                    // The custom key is fetched from the database once per event, not once per
                    // batch.
                    var x_header = intDB.GetCustomKey(IntegrationApps.Mailjet);
                    // Item3 is the name of the JSON property that carries the campaign email
                    // history id.
                    string headerKey = x_header.Item3;
                    var campaignEmailHistoryId = entry[headerKey];
                    // Text that is not a number becomes -1 rather than throwing.
                    int emailHistoryId = OCExtension.SafeInt((string) campaignEmailHistoryId.ToString(), -1);

                    SetStatus(type, subType, description, localMessageId, remoteMessageId, toAddress, timeStamp, emailHistoryId);
                }
            }
            catch (Exception ex)
            {
                log.WriteError(nameof(ExecuteMailjet), ex.Message);
                // Sets a 500 response so Mailjet sees a failure; the task result is false.
                context.Response = new HttpResponseMessage(HttpStatusCode.InternalServerError);
                return Task.FromResult(false);
            }
            return Task.FromResult(true);
        }

        /// <summary>
        /// The anonymous type's member names become the JSON keys stored as the description. For
        /// example, a click event gives {"clickURL":…,"clickIP":…}, so renaming a member changes
        /// the stored text.
        /// </summary>
        public void ConvertProperties(string status, dynamic data, out SmtpStatus smtpStatus, out SmtpSubStatus smtpSubStatus, out string additionalInfo)
        {
            switch (status)
            {
                case "sent":
                    smtpStatus = SmtpStatus.Sent;
                    smtpSubStatus = SmtpSubStatus.None;

                    // Response sent by the email server to Mailjet
                    var send = new
                    {
                        smtp_reply = data["smtp_reply"]
                    };
                    additionalInfo = JsonConvert.SerializeObject(send);
                    break;
                case "open":
                    smtpStatus = SmtpStatus.Opened;
                    smtpSubStatus = SmtpSubStatus.None;

                    var open = new
                    {
                        opentIP = data["ip"],
                        opentAgent = data["agent"]
                    };
                    additionalInfo = JsonConvert.SerializeObject(open);
                    break;
                case "click":
                    smtpStatus = SmtpStatus.Clicked;
                    smtpSubStatus = SmtpSubStatus.None;

                    var click = new
                    {
                        clickURL = data["url"],
                        clickIP = data["ip"]
                    };
                    additionalInfo = JsonConvert.SerializeObject(click);
                    break;
                case "bounce":
                    smtpStatus = SmtpStatus.Bounce;
                    // Bounces carry Bounce as both the status and the sub-status.
                    smtpSubStatus = SmtpSubStatus.Bounce;

                    var bounce = new
                    {
                        hardBounce = data["hard_bounce"],
                        soft_bounce = data["soft_bounce"],
                        blocked = data["blocked"],
                        error = data["error"]
                    };
                    additionalInfo = JsonConvert.SerializeObject(bounce);
                    break;
                case "spam":
                    smtpStatus = SmtpStatus.Complaint;
                    smtpSubStatus = SmtpSubStatus.Spam;

                    var spam = new
                    {
                        spamSource = data["source"]
                    };
                    additionalInfo = JsonConvert.SerializeObject(spam);
                    break;
                case "blocked":
                    // A "blocked" event is recorded as Failed with a Blocked sub-status, not as a
                    // bounce.
                    smtpStatus = SmtpStatus.Failed;
                    smtpSubStatus = SmtpSubStatus.Blocked;

                    var blocked = new
                    {
                        error = data["error"]
                    };
                    additionalInfo = JsonConvert.SerializeObject(blocked);
                    break;
                case "unsub":
                    smtpStatus = SmtpStatus.Unsubscribed;
                    smtpSubStatus = SmtpSubStatus.None;

                    var unsub = new
                    {
                        unsubIP = data["ip"]
                    };
                    additionalInfo = JsonConvert.SerializeObject(unsub);
                    break;
                default:
                    smtpStatus = SmtpStatus.Failed;
                    smtpSubStatus = SmtpSubStatus.None;

                    additionalInfo = JsonConvert.SerializeObject(new { Message = "Incorrect Status " + status});
                    // Unknown names are logged as errors, but the caller still records them.
                    log.WriteError("FromStatusString", "Incorrect status: " + status);
                    break;
            }
        }

        /// <summary>
        /// context.Id is compared case-sensitively. Other ids return false without setting a
        /// response.
        /// </summary>
        public override Task ExecuteAsync(string generator, WebHookHandlerContext context)
        {
            // Is this WebHook for Mailjet?
            if (context.Id != "mailjet")
            {
                return Task.FromResult(false);
            }
            return ExecuteMailjet(context);
        }
    }
}
