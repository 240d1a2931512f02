/*
 * Links an event and a user to how that user shows for it; both ids start as NotAvailable and the
 * status starts as Busy until set.
 */
using LorriLia.Utils;

namespace LorriLia.BusinessLayer.Account
{
	/// <summary>
	/// Summary description for UserAvailability
	/// </summary>
	public class UserAvailability
	{
		private int _eventId;
		private int _userId;
		private EventShowAs _showAs;

		public UserAvailability()
		{
			_eventId = Utils.Constants.NotAvailable;
			_userId = Utils.Constants.NotAvailable;
			_showAs = EventShowAs.Busy;
		}

		public int EventId
		{
			get { return _eventId; }
			set { _eventId = value; }
		}

		public int UserId
		{
			get { return _userId; }
			set { _userId = value; }
		}

		public EventShowAs ShowAs
		{
			get { return _showAs; }
			set { _showAs = value; }
		}
	}
}
