namespace LorriLia.CustomControl.OcGantt
{
    /// <summary>
    /// Time scale of the Gantt chart.
    /// </summary>    
    public enum OcGanttFormat
    {
        /// <summary>
        /// Day.
        /// </summary>
        Day = 1,
        /// <summary>
        /// Week.
        /// </summary>
        Week = 2,
        /// <summary>
        /// Month.
        /// </summary>
        Month = 3
    }
}
