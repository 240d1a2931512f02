using System;
using LorriLia.Utils;
using System.Web.Security;
using System.Web.Configuration;
using System.Web;
using System.DirectoryServices;
using LorriLia.BusinessLayer.Extranet;

namespace LorriLia.BusinessLayer.Extranet
{
	#region PermissionItem Class
	/// <summary>
	/// Class, that holds the user a permission belongs to
	/// </summary>
	public class PermissionItem
	{
		// Private Member Variable declaration
		private Int32 _userId;

		/// <summary>
		/// One Parameterized Constructor for instantiating the PermissionItem Object
		/// </summary>
		/// <param name="userId">Int value, representing the UserID to be stored in private member variable</param>
		public PermissionItem(Int32 userId)
		{
			// Keeps the given user number; nothing here checks that it refers to an existing user.
			_userId = userId;
		}
	
		
		/// <summary>
		/// Property to Get/Set User ID
		/// </summary>
		public Int32 UserId 
		{
			set
			{
				_userId = value;
			}

			get
			{
				return this._userId;
			}
		}

		
	}
	#endregion
}
