/*
 * Serializable pairing of a user id with an account id, plus a flag for whether that user owns the
 * account.
 */
namespace LorriLia.BusinessLayer.Account {
    using System;

    [Serializable]
	public class AccountUserInfo 
	{
		#region Private Member Variables
		
		private int _userId;
		private int _accountId;
		private bool _isOwner;

		#endregion 
		
		#region Constructors and Destructors

		public AccountUserInfo() 
		{
			// Both ids start at -1 and IsOwner at false until a caller assigns them.
			this._userId = -1;
			this._accountId = -1;
			this._isOwner = false;
		}

		#endregion 
	
		#region Properties
		
		public int UserId
		{
			get
			{
				return this._userId;
			}
			set
			{
				this._userId = value;
			}
		}

		public int AccountId
		{
			get
			{
				return this._accountId;
			}
			set
			{
				this._accountId = value;
			}
		}

		public bool IsOwner
		{
			get
			{
				return this._isOwner;
			}
			set
			{
				this._isOwner = value;
			}
		}

		#endregion  
	}
}
