/*
 * Holds a role user's id and description, with Dump rendering both as text.
 */
namespace LorriLia.BusinessLayer.Security
{
    using LorriLia.Utils;
    using System.Text;

    public class RoleUser
    {
        private int _roleUserId;
        private string _roleUserDescription;

        public RoleUser()
        {
            // The default object carries Constants.NotAvailable as its id, and the empty
            // description keeps Dump from failing.
            _roleUserId = Constants.NotAvailable;
            _roleUserDescription = string.Empty;
        }

        public RoleUser(int roleUserId, string roleUserDescription)
        {
            _roleUserId = roleUserId;
            _roleUserDescription = roleUserDescription;
        }

        public int RoleUserId { get => _roleUserId; set => _roleUserId = value; }

        public string RoleUserDescription { get => _roleUserDescription; set => _roleUserDescription = value; }

        public string Dump()
        {
            var dump = new StringBuilder();
            dump.Append("(");
            dump.Append("(RoleUserId=" + _roleUserId.ToString() + ")");
            // ToString is called on the description, so a null one set through the constructor or
            // setter throws NullReferenceException here; user 3 named Admin dumps as
            // ((RoleUserId=3)(RoleUserDescription=Admin)).
            dump.Append("(RoleUserDescription=" + _roleUserDescription.ToString() + ")");
            dump.Append(")");

            return dump.ToString();
        }
    }
}
