namespace LorriLia.BusinessLayer.Integration
{
	public enum IntegrationType
	{
		none=0,
		rest=1,
		webhook=2,
		CloudConnect=3
	}
	public enum IntegrationApps
	{
		/// <summary>
		/// Explicit numbers keep each app's value fixed even if members are reordered.
		/// </summary>
		AmazonSes=0,
		Wufoo=1,
		GoogleForms=2,
		Sendinblue=3,
		SendGrid=4,
		SocketLabs=5,
		TwilioSms=6,
		Stripe=7,
		Paypal=8,
		Mailjet=9,
		Slack=10,
		CustomSmtp=11,
		GoogleSync=12,
		AI=13,
		Paymate=14,
		// The program's own invoice payment (no outside gateway), the payment status page's default provider.
		LorriLia=15
	}

	/// <summary>
	/// Values after None take implicit consecutive numbers, so inserting a member renumbers every
	/// later one.
	/// </summary>
	public enum SmtpStatus
	{
		None = 0,
		Failed,
		Bounced,
		Complaint,
		Delivered,
		Queued,
		Sent,
		Opened,
		Clicked,
		Unsubscribed,
		Resubscribed,
		Deferred,
		// Named by the campaign history page; no other value stands for them.
		All, Rejected, ReadReceipt,
		Bounce = Bounced, Delivery = Delivered
	}

	public enum SmtpSubStatus
	{
		None = 0,
		Permanent,
		Temporary,
		Supressed,
		Bounce,
		Spam,
		Blocked
	}
}
