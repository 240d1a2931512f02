/*
 * Stores the user ids allowed to see an item, along with a stored permission level, and answers
 * whether a given user is listed. The ItemPermission getter depends on the list: once any id has
 * been added it reports SelectedExtranetUsers whatever was stored. ItemPermissionString and
 * IsPublic read the stored level directly. Enumeration yields the ids as boxed ints in insertion
 * order.
 */
using System.Collections;
using System.Collections.Generic;
using LorriLia.BusinessLayer.Extranet.Utility;
using LorriLia.Utils;

namespace LorriLia.BusinessLayer.Extranet
{
	public class PermissionItemCollection : ICollection
	{
		/// <summary>
		/// Add does not check for duplicates, and IsAuthorized is a linear Contains scan over this
		/// list.
		/// </summary>
		List<int> permittedUsers = new List<int>();

		public void Add(int userId)
		{
			permittedUsers.Add(userId);
		}

		public bool IsAuthorized(int userId)
		{
            return permittedUsers.Contains(userId);        
		}

		public int this[int index]
		{
			get
			{
				return permittedUsers[index];
			}
		}

		private ItemPermission _permissions;
		public ItemPermission ItemPermission 
		{ 
			get
			{
                // Example: with Public stored and two ids added, this reports
                // SelectedExtranetUsers; with no ids it reports Public.
                return (this.Count > 0) ? ItemPermission.SelectedExtranetUsers : _permissions;
			}
			set
			{
				_permissions = value;
			}
		}

		/// <summary>
		/// Returns a localized label from OCResources for the stored level; any value other than
		/// Public or AllExtranetUsers falls through to the selected-users label.
		/// </summary>
		public string ItemPermissionString
        {
            get
            {
                OCResources resources = new OCResources();
                switch (_permissions)
                {
                    case ItemPermission.Public:
                        return resources["Public"];

                    case ItemPermission.AllExtranetUsers:
                        return resources["All Customer Portal Users"];
                }
                return resources["Selected Customer Portal Users"];
            }
        }

        public bool IsPublic
        {
            get
            {
                return ((_permissions == ItemPermission.Public));
            }
        }

		#region ICollection Members

		public bool IsSynchronized
		{
			get { return true; }
		}

		public int Count
		{
			get { return permittedUsers.Count; }
		}

		public void CopyTo(System.Array array, int index)
		{
		}

		public object SyncRoot
		{
			get { return null; }
		}

		#endregion

		#region IEnumerable Members

		public IEnumerator GetEnumerator()
		{
			return permittedUsers.GetEnumerator();
		}

		#endregion		
	}
}
