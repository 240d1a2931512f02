using LorriLia.BusinessLayer.Framework;
using LorriLia.Tools.Utility;

namespace LorriLia.BusinessLayer.Account
{
	/// <summary>
	/// Numbers are explicit, so VERIFIED is 0 and is what a default-initialised value holds.
	/// </summary>
	public enum SmsInfoVerifiedState
	{
		VERIFIED = 0,
		NOTSENT = 1,
		SENT = 2,
		// Other names of the states above: no code was sent, or it was sent and not yet confirmed.
		Verified = VERIFIED, NotFound = NOTSENT, NotVerified = SENT
	}

}
