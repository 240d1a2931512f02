/*
 * Describes one schedule task as a plain record: identifiers, label, resource, dates, duration,
 * progress, a parent link, a predecessor, colours, three free-text fields and budget figures. The
 * parameterless constructor fills every field with a placeholder, and the copy constructor builds
 * a separate record from another task by reading its public properties. No property checks or
 * derives anything, so StartDate, EndDate and Duration are kept only as set and never recomputed
 * from one another.
 */
using System;

namespace LorriLia.CustomControl.OcGantt
{
    public class Task
    {
        private string                _taskInternalId;
        private string                _taskLabel;
        private string                _taskDisplayId;
        private string                _resource;
        private decimal               _duration;
        private decimal               _percentComplete;
        private DateTime              _startDate;
        private DateTime              _endDate;
        private int                   _predecessor;
        private string                _parentInternalId;
        private string                _taskColor;
        private string                _taskIcon;
        private string                _userDefinedField1;
        private string                _userDefinedField2;
        private string                _userDefinedField3;
        private double                _budgetHours;
        private double                _budgetAmount;
        private double                _amountSpent;
        private string                _isActive;
        private string                _contactPhone;

        /// <summary>
        /// Strings start empty rather than null, so callers can read them without a null check
        /// until something assigns null.
        /// </summary>
        public Task()
        {
            _taskInternalId    = string.Empty;
            _taskLabel         = string.Empty;
            _taskDisplayId     = string.Empty;
            _resource          = string.Empty;
            // Duration and PercentComplete both start at zero, since new decimal() equals 0m.
            _duration          = new decimal();
            _percentComplete   = new decimal();
            // The start and end take the widest DateTime range, MinValue to MaxValue, until real
            // dates are set.
            _startDate         = DateTime.MinValue;
            _endDate           = DateTime.MaxValue;
            // -1 in Predecessor and "0" in ParentInternalId are what a new task holds before any
            // predecessor or parent is assigned.
            _predecessor       = -1;
            _parentInternalId  = "0";
            _taskColor         = string.Empty;
            _taskIcon          = string.Empty;
            _userDefinedField1 = string.Empty;
            _userDefinedField2 = string.Empty;
            _userDefinedField3 = string.Empty;
            _budgetHours       = 0.0;
            _budgetAmount      = 0.0;
            _amountSpent       = 0.0;
            _isActive          = string.Empty;
            _contactPhone      = string.Empty;
        }

        /// <summary>
        /// Every value is either a string, which cannot be changed in place, or a value type, so
        /// the copy shares nothing mutable with t and later edits to either side stay separate. A
        /// null t throws NullReferenceException at the first property read.
        /// </summary>
        public Task(Task t)
        {
            _taskInternalId    = t.TaskInternalId;
            _taskLabel         = t.TaskLabel;
            _taskDisplayId     = t.TaskDisplayId;
            _resource          = t.Resource;
            _duration          = t.Duration;
            _percentComplete   = t.PercentComplete;
            _startDate         = t.StartDate;
            _endDate           = t.EndDate;
            _predecessor       = t.Predecessor;
            _parentInternalId  = t.ParentInternalId;
            _taskColor         = t.TaskColor;
            _taskIcon          = t.TaskIcon;
            _userDefinedField1 = t.UserDefinedField1;
            _userDefinedField2 = t.UserDefinedField2;
            _userDefinedField3 = t.UserDefinedField3;
            _budgetHours       = t.BudgetHours;
            _budgetAmount      = t.BudgetAmount;
            _amountSpent       = t.AmountSpent;
            _isActive          = t.IsActive;
            _contactPhone      = t.ContactPhone;
        }

        public string TaskInternalId
        {
            get { return _taskInternalId; }
            set { _taskInternalId = value; }
        }  

        public string TaskLabel
        {
            get { return _taskLabel; }
            set { _taskLabel = value; }
        }  

        public string TaskDisplayId
        {
            get { return _taskDisplayId; }
            set { _taskDisplayId = value; }
        }  

        public string Resource
        {
            get { return _resource; }
            set { _resource = value; }
        }  

        /// <summary>
        /// Duration is independent of StartDate and EndDate; setting one leaves the others
        /// unchanged.
        /// </summary>
        public decimal Duration
        {
            get { return _duration; }
            set { _duration = value; }
        }  

        /// <summary>
        /// Any decimal is accepted, with no clamping to a 0 to 100 or 0 to 1 range.
        /// </summary>
        public decimal PercentComplete
        {
            get { return _percentComplete; }
            set { _percentComplete = value; }
        }  

        public DateTime StartDate
        {
            get { return _startDate; }
            set { _startDate = value; }
        }  

        public DateTime EndDate
        {
            get { return _endDate; }
            set { _endDate = value; }
        }  

        public int Predecessor
        {
            get { return _predecessor; }
            set { _predecessor = value; }
        }  

        public string ParentInternalId
        {
            get { return _parentInternalId; }
            set { _parentInternalId = value; }
        }  

        public string TaskColor
        {
            get { return _taskColor; }
            set { _taskColor = value; }
        }  

        public string TaskIcon
        {
            get { return _taskIcon; }
            set { _taskIcon = value; }
        }  

        public string UserDefinedField1
        {
            get { return _userDefinedField1; }
            set { _userDefinedField1 = value; }
        }  

        public string UserDefinedField2
        {
            get { return _userDefinedField2; }
            set { _userDefinedField2 = value; }
        }  

        public string UserDefinedField3
        {
            get { return _userDefinedField3; }
            set { _userDefinedField3 = value; }
        }  

        /// <summary>
        /// The budget figures are doubles while Duration and PercentComplete are decimals; no
        /// conversion happens between them here.
        /// </summary>
        public double BudgetHours
        {
            get { return _budgetHours; }
            set { _budgetHours = value; }
        }  

        public double BudgetAmount
        {
            get { return _budgetAmount; }
            set { _budgetAmount = value; }
        }  

        public double AmountSpent
        {
            get { return _amountSpent; }
            set { _amountSpent = value; }
        }  

        /// <summary>
        /// IsActive is a string, not a bool; it starts empty, and no value is interpreted here.
        /// </summary>
        public string IsActive
        {
            get { return _isActive; }
            set { _isActive = value; }
        }  

        public string ContactPhone
        {
            get { return _contactPhone; }
            set { _contactPhone = value; }
        }  
    }
}
