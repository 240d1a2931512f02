namespace LorriLia.TE.PunchClock
{
    /// <summary>
    /// The results of a check-in or check-out: PunchDB's codes (0 done, -1 a slot is already open,
    /// -2 no free slot, -3 no open slot) and -4, a timesheet already past the punch clock.
    /// </summary>
    public enum ResultSet
    {
        Ok = 0,
        AlreadyCheckedIn = -1,
        AllEntriesAreFull = -2,
        NotCheckedIn = -3,
        AlreadySubmit = -4
    }
}
