/*
 * Builds a table that maps SMTP reply codes to readable messages, plus three negative codes for
 * local failures. The constructor fills the standard codes first and then adds the local ones to
 * the same table. ReplyCodes hands out that table for lookups, and OCMessage is a separate string
 * slot that callers read and write.
 */
using System.Collections;

namespace LorriLia.Component.EMail
{
	/// <summary>
	/// The reply codes from the SMTP.
	/// </summary>
	public class OCSmtpReplyCodes
	{
		#region Private Variables

		/// <summary>
		/// Keys are boxed ints and values are message strings; created in prepareSmtpCodes.
		/// </summary>
		private Hashtable smtpCodes;
		private string ocMessage;
		/// <summary>
		/// Negative values keep these local codes apart from the positive three-digit SMTP codes,
		/// so -3 never collides with 421.
		/// </summary>
		public static int TemplateDisabled = -2;
		public static int SMTPConnection = -3;
		public static int SMTPLogin = -4;

		#endregion
		#region Public Methods

		/// <summary>
		/// Default constructor.
		/// </summary>
		public OCSmtpReplyCodes()
		{
			// Order matters: prepareOCcodes adds into the table that prepareSmtpCodes creates, and
			// if it ran first its null check would skip every local code.
			prepareSmtpCodes();
			prepareOCcodes();
		}
		/// <summary>
		/// Prepare the SMTP specific codes.
		/// </summary>
		private void prepareSmtpCodes()
		{
			// Hashtable.Add throws on a duplicate key, so each code must appear only once across
			// both prepare methods.
			smtpCodes=new Hashtable();
			
			smtpCodes.Add(211,"System status, or system help reply");
			// Some messages carry CRLF and indentation, so they display as several lines.
			smtpCodes.Add(214,"Help message\r\n            [Information on how to use the receiver or the meaning of a\r\n            particular non-standard command; this reply is useful only\r\n            to the human user]");
			smtpCodes.Add(220,"<domain> SMTP Service ready.");
			smtpCodes.Add(221,"<domain> Service closing transmission channel.");
			smtpCodes.Add(250,"Requested mail action okay, completed.");
			smtpCodes.Add(251,"User not local; will forward to <forward-path>");
			smtpCodes.Add(354,"Start mail input; end with <CRLF>.<CRLF>");
			smtpCodes.Add(421,"<domain> Service not available,\r\n             closing transmission channel\r\n            [This may be a reply to any command if the service knows it\r\n            must shut down]");
			smtpCodes.Add(450,"Requested mail action not taken: mailbox unavailable\r\n            [E.g., mailbox busy]");
			smtpCodes.Add(451,"Requested action aborted: local error in processing.");
			smtpCodes.Add(452,"Requested action not taken: insufficient system storage.");
			smtpCodes.Add(500,"Syntax error, command unrecognized\r\n            [This may include errors such as command line too long]");
			smtpCodes.Add(501,"Syntax error in parameters or arguments.");
			smtpCodes.Add(502,"Command not implemented.");
			smtpCodes.Add(503,"Bad sequence of commands.");
			smtpCodes.Add(504,"Command parameter not implemented.");
			smtpCodes.Add(521,"<domain> does not accept mail.");
			smtpCodes.Add(530,"Access denied, Please verify SMTP settings.");
			smtpCodes.Add(535,"SMTP Authentication unsuccessful / Bad username or password");
			smtpCodes.Add(550,"Requested action not taken: mailbox unavailable\r\n            [E.g., mailbox not found, no access]");
			smtpCodes.Add(551,"User not local; please try <forward-path>");
			smtpCodes.Add(552,"Requested mail action aborted: exceeded storage allocation");
			smtpCodes.Add(553,"Requested action not taken: mailbox name not allowed\r\n            [E.g., mailbox syntax incorrect]");
			smtpCodes.Add(554,"Transaction failed, without a clear reason.");

		}// End of function prepareSmtpCodes

		/// <summary>
		/// Prepare the OCSmtpReplyCodes specific codes.
		/// </summary>
		private void prepareOCcodes()
		{
			if(smtpCodes != null)
			{
				smtpCodes.Add(TemplateDisabled,"Selected template is disabled.");
				smtpCodes.Add(SMTPConnection,"Failed to establish TCP/IP Connection to SMTP Server.");
				smtpCodes.Add(SMTPLogin,"SMTP Login is Incorrect.");
			}
		}// End of function prepareOCcodes

		#endregion

		#region Public Properties

		/// <summary>
		/// Returns the live table rather than a copy; an int key such as ReplyCodes[550] gives its
		/// message, and an unknown key gives null.
		/// </summary>
		public Hashtable ReplyCodes
		{
			get
			{
				return smtpCodes;
			}
		}// End of property ReplyCodes

		/// <summary>
		/// Nothing in this class sets OCMessage; it holds whatever the caller last assigned, null
		/// until then.
		/// </summary>
		public string OCMessage
		{
			get{return ocMessage;}
			set{ocMessage=value;}
		}

		#endregion
	}//End of OCSmtpReplyCodes
}
