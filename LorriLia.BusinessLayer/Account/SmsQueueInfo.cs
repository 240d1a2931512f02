/*
 * Maps one data row describing an SMS message onto properties, reading each column by name once in
 * the constructor.
 */
using System;
using System.Data;

namespace LorriLia.BusinessLayer.Account
{
	public class SmsQueueInfo
	{
		public string SmsProvider { get; set; }

		public string SmsProviderId { get; set; }

		public string UserName { get; set; }

		public int SmsCount { get; set; }

		public DateTime DateCreated { get; set; }

		public string Status { get; set; }

		public string Message { get; set; }

		public string From { get; set; }

		public string To { get; set; }

		public string FailureMessage { get; set; }

		public bool Synced { get; set; }

		/// <summary>
		/// Combines destination and user name for display; for example, To "+100" and UserName
		/// "admin" give "+100 (admin)".
		/// </summary>
		public string SmsTo
		{
			get
			{
				return To + " (" + UserName + ")";
			}
		}

		/// <summary>
		/// Field&lt;T&gt; throws for a null value in the int, DateTime and bool columns, while the
		/// string columns come back as null.
		/// </summary>
		public SmsQueueInfo(DataRow dataRow)
		{
			SmsProvider = dataRow.Field<string>("smsProvider");
			SmsProviderId = dataRow.Field<string>("smsProviderId");
			UserName = dataRow.Field<string>("userName");
			SmsCount = dataRow.Field<int>("smsCount");
			// Only the date part is kept, so the time of day is dropped.
			DateCreated = dataRow.Field<DateTime>("dateCreated").Date;
			Message = dataRow.Field<string>("message");
			From = dataRow.Field<string>("from");
			To = dataRow.Field<string>("to");
			FailureMessage = dataRow.Field<string>("failureMessage");
			Status = dataRow.Field<string>("status");
			Synced = dataRow.Field<bool>("synced");
		}
	}
}
