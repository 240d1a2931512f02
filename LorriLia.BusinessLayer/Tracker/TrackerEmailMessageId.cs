using System;

namespace LorriLia.BusinessLayer.Tracker
{
	/// <summary>
	/// This class is used to represent message Id entered by the end user.
	/// This message Id will be used to filter the tracker items created by
	/// sending an email to OfficeControl E-mail Box.
	/// </summary>
	public class TrackerEmailMessageId
	{		
        /// <summary>
        /// Constructs instance of TrackerEmailMessageId and initialize its property as
        /// IsMarked = false MessageId = String.Empty
        /// </summary>
		public TrackerEmailMessageId()
		{	
			// The message starts unmarked with an empty id, so callers never read a null MessageId
			// from a new instance.
			IsMarked = false;
			MessageId = String.Empty;
		}

		/// <summary>
		/// This property represents whether the message id is marked.
		/// </summary>
		public bool IsMarked
		{
			get;set;
		}

		/// <summary>
		/// This property represents message id for email.
		/// </summary>
		public string MessageId
		{
			get;set;
		}
	}
}
