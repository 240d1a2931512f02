namespace ASP
{
    /// <summary>
    /// ~/desktop/Calendar/GoogleGroupSelection.aspx, the Google calendars to sync (isCal=true), linked
    /// from the calendar's import page and the Google sign-in and sync options: the contacts' page,
    /// whose device sync control serves both, under the calendar's path.
    /// </summary>
    public class desktop_calendar_googlegroupselection_aspx : global::ASP.crm_contacts_googlegroupselection_aspx
    {
        public desktop_calendar_googlegroupselection_aspx()
        {
            AppRelativeVirtualPath = "~/desktop/Calendar/GoogleGroupSelection.aspx";
        }
    }
}
