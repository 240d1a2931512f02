using System;
using LorriLia.BusinessLayer.Framework;

namespace LorriLia.BusinessLayer.Template
{
    /// <summary>
    /// This class correponds to a specific letterhead
    /// </summary>
    public class LetterheadInfo
    {
        /// <summary>
        /// -1 and DateTime.MinValue are the unset defaults. The parameterless constructor keeps
        /// them until the setters run.
        /// </summary>
        private int _letterheadId = -1;
        private decimal _accountId = -1;
        private string _name = string.Empty;

        private string _html = string.Empty;

        private int _createdByUserId = -1;
        private DateTime _createdByTimestamp = DateTime.MinValue;
        private int _lastUpdatedUserId = -1;
        /// <summary>
        /// The full constructor has no parameter for this, so it stays empty unless
        /// LastUpdatedUserName is set afterwards.
        /// </summary>
        private string _lastUpdatedUserName = string.Empty;
        private DateTime _lastUpdatedTimestamp = DateTime.MinValue;

        /// <summary>
        /// Constructor
        /// </summary>
        public LetterheadInfo()
        { }

		/// <summary>
		/// Constructor
		/// </summary>
		public LetterheadInfo(int letterheadId, decimal accountId, string name, string html, int createdByUserId,
        DateTime createdByTimestamp, int lastUpdatedUserId, DateTime lastUpdatedTimestamp)
        {
            // Values are stored as given with no checks, so a null name or html replaces the
            // empty-string default.
            _letterheadId = letterheadId;
            _accountId = accountId;
            _name = name;
            _html = html;
            _createdByUserId = createdByUserId;
            _createdByTimestamp = createdByTimestamp;
            _lastUpdatedUserId = lastUpdatedUserId;
            _lastUpdatedTimestamp = lastUpdatedTimestamp;
        }

        /// <summary>
        /// Specifies letterheadInfo's unique identity
        /// </summary>
        public int LetterheadId
		{
			set	{ _letterheadId = value; }
			get {return _letterheadId;} 	
		}

		/// <summary>
		/// Specifies account id
		/// </summary>
		public decimal AccountId
		{
			set	{ _accountId = value; }
			get {return _accountId;} 	
		}

		/// <summary>
		/// Specifies name of letterhead
		/// </summary>
		public String Name
		{
			set	{ _name = value; }
			get {return _name;} 	
		}

		/// <summary>
		/// Specifies html content of letterhead
		/// </summary>
		public String Html
		{
			set	{ _html = value;; }
			get {return _html;} 	
		}

		/// <summary>
		/// Specifies user id who have created this letterhead in persistant storage
		/// </summary>
		public int CreatedByUserId
		{
			set	{ _createdByUserId = value; }
			get { return _createdByUserId; } 	
		}

		/// <summary>
		/// Specifies time stamp when this record was created in persistant storage
		/// </summary>
		public DateTime CreatedByTimestamp
		{
			set	{ _createdByTimestamp = value; }
			get { return _createdByTimestamp; } 	
		}

		/// <summary>
		/// Specifies user id who have updated this record to persistant storage
		/// </summary>
		public int LastUpdatedUserId
		{
			set	{ _lastUpdatedUserId = value; }
			get { return _lastUpdatedUserId; } 	
		}

		/// <summary>
		/// Specifies time stamp when this record was updated to the persistant storage
		/// </summary>
		public DateTime LastUpdatedTimestamp
		{
			set	{ _lastUpdatedTimestamp = value; }
			get { return _lastUpdatedTimestamp; } 	
		}

		/// <summary>
		/// Specifies user name who have updated this record to persistant storage
		/// </summary>
		public String LastUpdatedUserName
		{
			set	{ _lastUpdatedUserName = value; }
			get { return _lastUpdatedUserName; } 	
		}
    }
}
