/*
 * A serializable set of one user's email preferences, each with a default set at declaration. Two
 * flags are kept in private fields as "Y"/"N" strings and exposed as bools.
 */
using System;
using System.Data.SqlClient;

using LorriLia.Utils;

namespace LorriLia.BusinessLayer.Desktop.Email
{
	[Serializable]
	public class EmailPreferenceInfo
	{
		public int UserId { get; set; } = -1;

		private string _signature = string.Empty;
		public string Signature { get { return _signature; } set { _signature = value; } }

		/// <summary>
		/// The getter returns true only for exactly "Y"; any other text in the field, including "y"
		/// or empty, reads as false. The setter writes only "Y" or "N".
		/// </summary>
		private string _replyIncludeOriginalText = "Y";
		public bool ReplyIncludeOriginalText { get { return _replyIncludeOriginalText == "Y"; } set { _replyIncludeOriginalText = value ? "Y" : "N"; } }

		/// <summary>
		/// Defaults to "&gt;" as the marker put before quoted original text.
		/// </summary>
		private string _replyOriginalTextIndicator = ">";
		public string ReplyOriginalTextIndicator { get { return _replyOriginalTextIndicator; } set { _replyOriginalTextIndicator = value; } }

		private string _replyToAddress = string.Empty;
		public string ReplyToAddress { get { return _replyToAddress; } set { _replyToAddress = value; } }

		private string _useRichTextFormat = "Y";
		public bool UseRichTextFormat { get { return _useRichTextFormat == "Y"; } set { _useRichTextFormat = value ? "Y" : "N"; } }

		/// <summary>
		/// Stays Constants.NotAvailable until an account is chosen, so callers can tell "no send
		/// account set" apart from a real id.
		/// </summary>
		private int _sendAccountId = Constants.NotAvailable;
		public int SendAccountId { get { return _sendAccountId; } set { _sendAccountId = value; } }
            
		private bool _isCheckOnStart = false;
		public bool IsCheckOnStart { get { return _isCheckOnStart; } set { _isCheckOnStart = value; } }
            
		private bool _isSaveMessage = true;
		public bool IsSaveMessage { get { return _isSaveMessage; } set { _isSaveMessage = value; } }		
	}
}
