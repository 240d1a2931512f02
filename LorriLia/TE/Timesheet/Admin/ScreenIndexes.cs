namespace LorriLia.TE.Timesheet.Admin
{
    /// <summary>
    /// The application numbers the admin pages pass to SetFramework: 8 timesheet, 32 time off
    /// (LorriLia.BusinessLayer.Framework.Constants.ApplicationType).
    /// </summary>
    public static class ScreenIndexes
    {
        public const int Index_8 = (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Timesheet;
        public const int Index_32 = (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.TimeOff;
    }
}
