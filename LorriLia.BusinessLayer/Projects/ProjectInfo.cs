/*
 * Holds one project's data as a mutable record of settable properties. The constructor fills most
 * fields with placeholder values so that a fresh instance reads as unset: ids start at
 * Utils.Constants.NotAvailable, text at an empty string, dates at DateTime.MinValue and numbers at
 * zero. AccountName, ProjectNumber and ProjectType are not set by the constructor and so start as
 * null.
 */
using System;

namespace LorriLia.BusinessLayer.Projects
{
    public class ProjectInfo
    {
        public ProjectInfo()
        {
            //initializations
            ProjectId = Utils.Constants.NotAvailable;
            AccountId = Utils.Constants.NotAvailable;
            ProjectName = string.Empty;
            ProjectCode = string.Empty;
            ContactPerson = string.Empty;
            ContactPhone = string.Empty;
            // DateTime.MinValue marks a date that has not been set; because DateTime is a value
            // type, a null check cannot detect an unset StartDate or EndDate.
            StartDate = DateTime.MinValue;
            EndDate = DateTime.MinValue;
            PercentCompleted = 0;
            BudgetedHours = 0;
            BudgetedAmount = 0;
            AmountSpent = 0;
            Notes = string.Empty;
            // IsActive is a string rather than a bool, so its empty default is neither a true nor
            // a false value.
            IsActive = string.Empty;
            ScreenName = string.Empty;
            ProjectManagerId = Utils.Constants.NotAvailable;
            ProjectManagerName = string.Empty;
            CreatedByUserId = Utils.Constants.NotAvailable;
            CreatedByFullName = string.Empty;
        }

        public int ProjectId
        { get; set; }
        public int AccountId
        { get; set; }
        public int CreatedByUserId { get; set; }

        /// <summary>
        /// Not assigned in the constructor, so it stays null until set, unlike ProjectName and the
        /// other text fields.
        /// </summary>
        public string AccountName
        { get; set; }
        public string ProjectName
        { get; set; }
        public string ProjectCode
        { get; set; }
        public string ContactPerson
        { get; set; }
        public string ContactPhone { get; set; }
        public DateTime StartDate
        { get; set; }
        public DateTime EndDate
        { get; set; }
        public double PercentCompleted
        { get; set; }
        public double BudgetedHours
        { get; set; }
        public double BudgetedAmount
        { get; set; }
        public double AmountSpent
        { get; set; }
        public string Notes
        { get; set; }
        public string IsActive
        { get; set; }
        public string ScreenName
        { get; set; }
        public int ProjectManagerId { get; set; }
        public string ProjectManagerName { get; set; }
        /// <summary>
        /// ProjectNumber and ProjectType are also left null by the constructor.
        /// </summary>
        public string ProjectNumber { get; set; }
        public string ProjectType { get; set; }
        public string CreatedByFullName { get; set; }
    }
}
