/*
 * Turns integer SMTP reply codes into readable messages, including negative codes for failures
 * that never reach a server. A single static table is shared by all instances. It is rebuilt on
 * every construction and on every ReplyMessage call. ReplyCodes returns null until one of those
 * two has run.
 */
using System.Collections;

namespace LorriLia.Component.EMail
{
	/// <summary>
	/// OC Smtp Reply... Converts SMTP reply codes to answers
	/// </summary>
	public class OcSmtpReplyCodes
	{
		/// <summary>
		/// Keys are boxed ints, so a lookup only matches when the key is an int; a long such as
		/// 250L finds nothing.
		/// </summary>
		private static Hashtable smtpCodes = null;

		public OcSmtpReplyCodes()
		{
			PrepareSmtpCodes();
		}

		public static string ReplyMessage(int code)
		{
			// Rebuilding here lets the static method work without any instance being created, and
			// it replaces the shared reference each time.
			PrepareSmtpCodes();
			// The Hashtable indexer gives null for a missing key, which triggers the fallback. For
			// example, 250 returns "Requested mail action okay, completed.", while 999 returns
			// "Code: 999".
			return smtpCodes[code] == null ? "Code: " + code.ToString() : (string)smtpCodes[code];
		}

		private static void PrepareSmtpCodes()
		{
			// Negative keys are local outcomes, such as a failed TCP connection (-3); positive
			// keys are three-digit server replies, and 510 and 511 share one text. Each entry goes
			// through Add, so a repeated key throws ArgumentException on every rebuild.
			smtpCodes = new Hashtable()
			{
                //Custom Codes
                { -2, "Selected template is disabled" },
                { -3, "Failed to establish TCP/IP Connection to SMTP Server" },
                { -4, "SMTP Login is Incorrect" },

                //General SMTP Codes
				{ 101, "Cannot Open Connection" },
				{ 111, "Connection Refused" },
				{ 211, "System status, or system help reply"},
				{ 214, @"Help oldMessage
            [Information on how to use the receiver or the meaning of a
            particular non-standard command; this reply is useful only
            to the human user]"},
				{ 220, "<domain> SMTP Service ready."},
				{ 221, "<domain> Service closing transmission channel."},
				{ 250, "Requested mail action okay, completed."},
				{ 251, "User not local; will forward to <forward-path>"},
				{ 252, "Cannot VRFY (verify) the user – the server will accept the oldMessage and attempt to deliver it " },
				{ 354, "Start mail input; end with <CRLF>.<CRLF>"},
				{420,"Timeout Communication problem encountered during transmission" },
				{ 421, @"<domain> Service not available,
             closing transmission channel
            [This may be a reply to any command if the service knows it
            must shut down]"},
				{ 422, "The recepient mailbox is over its storage limit"},
				{ 431, "The recepient mailserver is experiencing a Disk Full condition"},
				{ 432, "The recipient’s Exchange Server incoming mail queue has been stopped " },
				{ 441, "The recipient’s server is not responding " },
				{ 442, "Connection Dropped during transmission " },
				{ 446, "The maximum hop count was exceeded for the oldMessage" },
				{ 447, "Your outgoing oldMessage timed out" },
				{ 449, "Routing Error" },
				{ 450, "Requested mail action not taken: mailbox unavailable [E.g., mailbox busy]"},
				{ 451, "Requested action aborted: local error in processing." },
				{ 452, "Requested action not taken: insufficient system storage." },
				{ 465, "Code page unavailable on the recipient server."},
				{ 471, "Local Error with the sending server, often followed by try again later." },
				{ 500, "Syntax error, command unrecognized [This may include errors such as command line too long]"},
				{ 501, "Syntax error in parameters or arguments." },
				{ 502, "Command not implemented." },
				{ 503, "Bad sequence of commands." },
				{ 504, "Command parameter not implemented." },
				{ 510, "Bad Email Address."},
				{ 511, "Bad Email Address."},
				{ 512, "Host Server for the Recipient domain name not found." },
				{ 513, "Address type incorrect."},
				{ 521, "<domain> does not accept mail."},
				{ 523, "The Recipient's mailbox cannot receive messages this big"},
				{ 530, "Access denied, Please verify SMTP settings."},
				{ 535, "SMTP Authentication unsuccessful / Bad username or password"},
				{ 541, "Recipient Address Rejected - Access Denied"},
				
				{ 550, @"Requested action not taken: mailbox unavailable
            [E.g., mailbox not found, no access]"},
				{ 551, "User not local; please try <forward-path>" },
				{ 552, "Requested mail action aborted: exceeded storage allocation"},
				{ 553, @"Requested action not taken: mailbox name not allowed
            [E.g., mailbox syntax incorrect]"},
				{ 554, "Transaction failed, without a clear reason (Happens mostly when the recipient server interprets the oldMessage as spam)" },
				{ 555, "Access from this email is not authorized." },
				{ 571, "I have been told not to work with you." },
			};
		}

		/// <summary>
		/// Hands out the shared table itself. Any edits made through it are lost at the next
		/// construction or ReplyMessage call, because both replace the table.
		/// </summary>
		public Hashtable ReplyCodes
		{
			get
			{
				return smtpCodes;
			}
		}

		public string OCMessage { get; set; }

	}
}
