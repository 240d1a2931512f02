/*
 * Minimal user record with name, email, active flag, group name and an optional linked admin
 * record of the same type.
 */
namespace LorriLia.BusinessLayer.Account
{
    public class BasicUserInfo
    {
        public int UserId { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string EmailAddress { get; set; }
        public string FullName
        {
            // Last name comes first, and the email is appended in parentheses with no space before
            // them.
            get { return LastName + " " + FirstName + "(" + EmailAddress + ")"; }
        }
        public bool IsActive { get; set; }
        public string GroupName { get; set; }
        public BasicUserInfo AdminInfo { get; set; }
    }
}
