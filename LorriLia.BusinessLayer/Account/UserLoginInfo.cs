/*
 * Carries one user's login record between callers as a mutable bag of fields, with no checks or
 * storage of its own. Flag fields are kept as "Y"/"N" strings but exposed as bools, and two pairs
 * of bool properties read and write the same backing string. The constructor fills every field
 * with a placeholder (Utils.Constants.NotAvailable for ids and counts, empty strings,
 * DateTime.MinValue), so a fresh object reads as all flags false.
 */
using LorriLia.Utils;
using System;

namespace LorriLia.BusinessLayer.Account
{
	public class UserLoginInfo
	{
		// member variables.
		private int _userId;
		private string _active;
		private string _firstName;
		private string _lastName;
		/// <summary>
		/// Backs both ResetPassword and IsResetPassword; only the exact string "Y" reads as true,
		/// so the empty starting value reads as false.
		/// </summary>
		private string _resetPassword;
		private string _emailAddress;
		/// <summary>
		/// Backs both ReadTermsCond and IsReadTermsAndCondition, so setting either one changes what
		/// the other returns.
		/// </summary>
		private string _readTermsCond;
		private int _lastUpdatedByUserId;
		private DateTime _lastUpdatedTimestamp;
		private string _password;
		private DateTime _userCreatedTimestamp;
		private string _activationCode;
		private string _isCodeActivated;
		private int _numberOfUserGroups;

		// user 2fa informations
		public bool Is2FaEnabled { get; set; }
		public string TwoFaMethod { get; set; }
		public string UniqueKey { get; set; }
		public bool IsAdminAllowed2Fa { get; set; }
		public bool isAdminMandated2Fa { get; set; }
		/// <summary>
		/// Not set by the constructor, so it stays null until assigned, unlike TwoFaMethod and
		/// UniqueKey, which start empty.
		/// </summary>
		public string TwoFaAuthCode { get; set; }
        public bool DontAskFor2Fa { get; set; }
		public bool IsEnforce2FaImmediately { get; set; }

		/// <summary>
		/// Plain string fields start empty rather than null, so callers can compare them straight
		/// away without a null check.
		/// </summary>
		public UserLoginInfo()
		{
			_userId = Utils.Constants.NotAvailable;
			_active = string.Empty;
			_firstName = string.Empty;
			_lastName = string.Empty;
			_resetPassword = string.Empty;
			_emailAddress = string.Empty;
			_readTermsCond = string.Empty;
			_lastUpdatedByUserId = Utils.Constants.NotAvailable;
			_lastUpdatedTimestamp = DateTime.MinValue; 
			_password = string.Empty;
			_userCreatedTimestamp = DateTime.MinValue;
			_activationCode = string.Empty;
			_isCodeActivated = string.Empty;
			_numberOfUserGroups = Utils.Constants.NotAvailable;
			this.Is2FaEnabled = false; // default value should be false as we cannot force topup users to enable 2fa.
			this.TwoFaMethod = string.Empty;
			this.UniqueKey = string.Empty;
			this.isAdminMandated2Fa = false; // default value should be false as we cannot force topup users to enable 2fa.
			this.IsAdminAllowed2Fa = false;
			
		}

		// Properties
		public int UserId
		{
			get
			{
				return _userId;
			}
			set
			{
				_userId = value;
			}
		}
		public string Active
		{
			get
			{
				return _active;
			}
			set
			{
				_active = value;
			}
		}
		public string FirstName
		{
			get
			{
				return _firstName;
			}
			set
			{
				_firstName = value;
			}
		}
		public string LastName
		{
			get
			{
				return _lastName;
			}
			set
			{
				_lastName = value;
			}
		}
		public bool ResetPassword
		{
			get
			{
				return _resetPassword == "Y";
			}
			set
			{
				// Writes "N" rather than clearing the field, so after any assignment the stored
				// string is never empty.
				_resetPassword = value ? "Y" : "N";
			}
		}
		public string EmailAddress
		{
			get
			{
				return _emailAddress;
			}
			set
			{
				_emailAddress = value.ToLower();
			}
		}
		public bool ReadTermsCond
		{
			get
			{
				return _readTermsCond == "Y";
			}
			set
			{
				_readTermsCond = value ? "Y" : "N";
			}
		}
		public int LastUpdatedByUserId
		{
			get
			{
				return _lastUpdatedByUserId;
			}
			set
			{
				_lastUpdatedByUserId = value;
			}
		}
		public DateTime LastUpdatedTimestamp
		{
			get
			{
				return _lastUpdatedTimestamp;
			}
			set
			{
				_lastUpdatedTimestamp = value;
			}
		}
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
		public DateTime UserCreatedTimestamp
		{
			get
			{
				return _userCreatedTimestamp;
			}
			set
			{
				_userCreatedTimestamp = value;
			}
		}
		public string ActivationCode
		{
			get
			{
				return _activationCode;
			}
			set
			{
				_activationCode = value;
			}
		}
		public bool IsCodeActivated
		{
			get
			{
				return _isCodeActivated == "Y";
			}
			set
			{
				_isCodeActivated = value ? "Y" : "N";
			}
		}
		public bool IsReadTermsAndCondition
		{
			get
			{
				return _readTermsCond == "Y";
			}
			set
			{
				_readTermsCond = value ? "Y" : "N";
			}
		}
		public bool IsResetPassword
		{
			get
			{
				return _resetPassword == "Y";
			}
			set
			{
				_resetPassword = value ? "Y" : "N";
			}
		}
		public int NumberOfUserGroups
		{
			get
			{
				return _numberOfUserGroups;
			}
			set
			{
				_numberOfUserGroups = value;
			}
		}
	}
}
