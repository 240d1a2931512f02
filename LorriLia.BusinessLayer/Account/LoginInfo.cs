using System;

namespace LorriLia.BusinessLayer.Account
{

	/// <summary>
	/// This represents the entity for a Login object
	/// </summary>
	[Serializable]
	public class LoginInfo
	{
		#region Private Member Variables

		private string _emailAddress;
		private string _password;

		#endregion

		#region Constructors and Destructors

		/// <summary>
		/// Both start empty rather than null.
		/// </summary>
		public LoginInfo()
		{
			_emailAddress = string.Empty;
			_password = string.Empty;
		}

		#endregion 
	
		#region Properties
		
		/// <summary>
		/// No format check is made here, so any string is accepted, including an empty one.
		/// </summary>
		public string EmailAddress
		{
			get
			{
				return _emailAddress;
			}
			set
			{
				_emailAddress = value;
			}
		}

		/// <summary>
		/// Holds the account password.
		/// </summary>
		public string Password
		{
			get
			{
				return _password;
			}
			set
			{
				_password = value;
			}
		}

		#endregion  
	}
}
