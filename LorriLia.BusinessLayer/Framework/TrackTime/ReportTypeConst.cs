namespace LorriLia.BusinessLayer.Framework.TrackTime
{
    /// <summary>
    /// The ids of the track-time reports in the custom report catalogue (reports/customreports.xml,
    /// the "id" its entries carry and the report links pass as "id"). A details report reads its
    /// second table from the entry that follows it (id + 1), so the details ids are two apart.
    /// </summary>
    public enum ReportTypeConst
    {
        TrackTimeDetailsByInvoiceable = 1,
        TrackTimeDetailsByNotInvoiceable = 3,
        TrackTimeTotalsByInvoiceable = 5,
        TrackTimeTotalsByNotInvoiceable = 6
    }
}
