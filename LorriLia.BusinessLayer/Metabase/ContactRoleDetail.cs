/*
 * Carries one contact's first and last name, email address and work phone together with a role id,
 * a role name and a primary flag. Each property only reads or writes its backing field, with no
 * checks, so nulls and any int values pass through. The Serializable attribute lets runtime
 * serializers copy the private fields by name, so renaming a field changes the serialized form.
 */
namespace LorriLia.BusinessLayer.Metabase
{
    using System;

    [Serializable]
    public class ContactRoleDetail
    {
        private int _contactId;
        private string _firstName;
        private string _lastName;
        private int _roleId;
        private string _roleName;
        private string _emailAddress;
        private string _workPhone;
        /// <summary>
        /// Defaults to false until set.
        /// </summary>
        private bool _isPrimary;

        public string WorkPhone
        {
            get { return _workPhone; }
            set { _workPhone = value; }
        }

        public string EmailAddress
        {
            get { return _emailAddress; }
            set { _emailAddress = value; }
        }

        public int ContactId
        {
            get { return _contactId; }
            set { _contactId = value; }
        }

        public string FirstName
        {
            get { return _firstName; }
            set { _firstName = value; }
        }

        public string LastName
        {
            get { return _lastName; }
            set { _lastName = value; }
        }

        public int RoleId
        {
            get { return _roleId; }
            set { _roleId = value; }
        }

        public string RoleName
        {
            get { return _roleName; }
            set { _roleName = value; }
        }

        public bool IsPrimary
        {
            get { return _isPrimary; }
            set { _isPrimary = value; }
        }
    }
}
