/*
 * Pairs a holiday name with its date.
 */
namespace LorriLia.BusinessLayer.TE.TimeOff
{
    using System;
    public class HolidaysInfo
    {
        public DateTime date { get; set; }
        public string Holiday { get; set; }
    }
}
