/*
 * TemplateMail for a time-off request: category, dates, hourly flag with start time and hours,
 * description, status, recipient, names and the request object itself.
 */
using LorriLia.BusinessLayer.TE.TimeOff;
using LorriLia.Utils;
using System;

namespace LorriLia.BusinessLayer.Template
{
    public class TemplateTimeOffMail : TemplateMail
    {
        public string CategoryName { get; set; }
        public int TimeOffId { get; set; }
        /// <summary>
        /// The DateTime properties here default to DateTime.MinValue when never set.
        /// </summary>
        public DateTime TimeOffStartDate { get; set; }
        public DateTime TimeOffEndDate { get; set; }
        public bool TimeOffIsHourly { get; set; }
        public DateTime TimeOffStartTime { get; set; }
        public double TimeOffHours { get; set; }
        public string TimeOffDescription { get; set; }
        public string TimeOffStatus { get; set; }
        public string SendEmailTo { get; set; }
        public string FullName { get; set; }
        public TimeOffRequestInfo TimeOffObj { get; set; }
        public string SenderFirstName { get; set; }
        public string SenderLastName { get; set; }
        /// <summary>
        /// Read-only and rebuilt on each read through OCConvert.ToFullName, which gets the last
        /// name first and the first name second.
        /// </summary>
        public string SenderFullName { get { return OCConvert.ToFullName(SenderLastName, SenderFirstName); } }
    }
}
