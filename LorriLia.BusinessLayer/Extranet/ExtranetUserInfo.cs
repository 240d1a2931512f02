/*
 * Carries one extranet user's organization, id, external-user flag, names, email and password.
 * UserID starts at -1, and Name joins the first and last names with one space.
 */
namespace LorriLia.BusinessLayer.Extranet
{
    public class ExtranetUserInfo
    {
        public ExtranetUserInfo()
        {
            UserID = -1;
        }

        public int OrganizationId { get; set; }
        public int UserID { get; set; }
        public bool IsExternalUser { get; set; }
        public string Name { get { return FirstName + " " + LastName; } }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string EmailAddress { get; set; }
        public string Password { get; set; }
    }
}
