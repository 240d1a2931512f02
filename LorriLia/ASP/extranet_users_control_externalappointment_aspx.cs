namespace ASP
{
    /// <summary>
    /// ~/Extranet/Users/Control/ExternalAppointment.aspx, the accept link that an appointment request
    /// mails: the portal's compiled page of this code-behind, served under the extranet's path.
    /// </summary>
    public class extranet_users_control_externalappointment_aspx : global::ASP.customerportal_users_control_externalappointment_aspx
    {
        public extranet_users_control_externalappointment_aspx()
        {
            AppRelativeVirtualPath = "~/Extranet/Users/Control/ExternalAppointment.aspx";
        }
    }
}
