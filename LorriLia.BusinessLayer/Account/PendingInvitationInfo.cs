/*
 * Holds an invitee's first and last name, a group's id, type and name, and the inviting user's id.
 * It can also be rebuilt from serialized values.
 */
using System;
using LorriLia.Utils;
using System.Runtime.Serialization;

namespace LorriLia.BusinessLayer.Account
{
	/// <summary>
	/// Summary description for PendingInvitationInfo
	/// </summary>
	[Serializable]
	public class PendingInvitationInfo
	{
		private string _firstName;
		private string _lastName;
		private int _groupId;
		private string _groupType;
		private string _groupName;
		private int _invitedByUserId;

		/// <summary>
		/// Reads the six values back by the lower-case keys firstName, lastName, groupId,
		/// groupType, groupName and invitedByUserId. Each key must be present, or
		/// SerializationInfo.GetValue throws.
		/// </summary>
		public PendingInvitationInfo(SerializationInfo info, StreamingContext context)
		{
			FirstName = (string)info.GetValue("firstName", typeof(string));
			LastName = (string)info.GetValue("lastName", typeof(string));
			GroupId = (int)info.GetValue("groupId", typeof(int));
			GroupType = (string)info.GetValue("groupType", typeof(string));
			GroupName = (string)info.GetValue("groupName", typeof(string));
			InvitedByUserId = (int)info.GetValue("invitedByUserId", typeof(int));
		}

		/// <summary>
		/// Ids start as NotAvailable rather than 0, and text fields start as empty strings.
		/// </summary>
		public PendingInvitationInfo()
		{
			_firstName = string.Empty;
			_lastName = string.Empty;
			_groupId = Utils.Constants.NotAvailable;
			_groupType = string.Empty;
			_groupName = string.Empty;
			_invitedByUserId = Utils.Constants.NotAvailable;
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

		public int GroupId
		{
			get
			{
				return _groupId;
			}
			set
			{
				_groupId = value;
			}
		}

		public string GroupType
		{
			get
			{
				return _groupType;
			}
			set
			{
				_groupType = value;
			}
		}

		public string GroupName
		{
			get
			{
				return _groupName;
			}
			set
			{
				_groupName = value;
			}
		}

		public int InvitedByUserId
		{
			get
			{
				return _invitedByUserId;
			}
			set
			{
				_invitedByUserId = value;
			}
		}
	}
}
