using System;
using LorriLia.BusinessLayer.Framework;

namespace LorriLia.BusinessLayer.Template
{
	/// <summary>
	/// This class corresponds to a specific template
	/// </summary>
	[Serializable()]
	public class TemplateInfo
	{
		/// <summary>
		/// Because the class is [Serializable], these private fields, with their names and types,
		/// are what binary serialization writes. Renaming or retyping one stops copies serialized
		/// earlier from reading back. An id of -1 means it has not been set.
		/// </summary>
		private int _templateId = -1;
		private decimal _accountId = -1;
		private decimal _groupId = -1;
		private decimal _userId = -1;

		/// <summary>
		/// None stays until a type and category are assigned. TemplateName is looked up from this
		/// type.
		/// </summary>
		private TemplateType _templateType = TemplateType.None;
		private Category _category = Category.None;
		private bool _isHtml = false;
		private string _name = string.Empty;
		private string _description = string.Empty;
		private string _subject = string.Empty;
		/// <summary>
		/// _status, _createdBy and _criticality back CaseStatus, CaseCreatedBy and CaseCriticality.
		/// _createdBy is a free string, separate from CreatedByUserId.
		/// </summary>
		private string _status = string.Empty;
		private string _createdBy = string.Empty;
		private string _criticality	= string.Empty;
		private string _html = string.Empty;
		private string _text = string.Empty;

		private int _createdByUserId = -1;
		private DateTime _createdByTimestamp = DateTime.MinValue;
		private int _lastUpdatedUserId = -1;
		private DateTime _lastUpdatedTimestamp = DateTime.MinValue;
		/// <summary>
		/// A new template counts as active unless IsActive is cleared.
		/// </summary>
		private bool _isActive = true;
        /// <summary>
        /// Exposed as LetterHeadId, with a capital H, not as LetterheadId as on LetterheadInfo.
        /// </summary>
        private int letterheadId = -1;

        /// <summary>
        /// Constructor
        /// </summary>
        public TemplateInfo()
        { }

        /// <summary>
        /// Specifies templateInfo's unique identity
        /// </summary>
        public int TemplateId
        {
            set { _templateId = value; }
            get { return _templateId; }
        }

        /// <summary>
        /// Specifies if template is active
        /// </summary>
        public bool IsActive
        {
            set { _isActive = value; }
            get { return _isActive; }
        }

        /// <summary>
        /// Specifies account id
        /// </summary>
        public decimal AccountId
        {
            set { _accountId = value; }
            get { return _accountId; }
        }

        /// <summary>
        /// Specifies group id
        /// </summary>
        public decimal GroupId
        {
            set { _groupId = value; }
            get { return _groupId; }
        }

        /// <summary>
        /// Specifies user id
        /// </summary>
        public decimal UserId
        {
            set { _userId = value; }
            get { return _userId; }
        }

        /// <summary>
        /// Specifies template Type
        /// </summary>
        public TemplateType TemplateType
        {
            set { _templateType = value; }

            get
            {
                return (_templateType);
            }
        }

        /// <summary>
        /// Gets Template Type Name
        /// </summary>
        public string TemplateName
        {
            get
            {
                // Computed from the current TemplateType on each read and never stored, so it has
                // no setter and follows any change of type.
                return Constants.GetTemplateTypeName(_templateType);
            }
        }

        /// <summary>
        /// Specifies Template Category
        /// </summary>
        public Category Category
        {
            set { _category = value; }
            get
            {
                return (_category);
            }

        }

        /// <summary>
        /// Specifies if template is html based?
        /// </summary>
        public bool IsHtml
        {
            set { _isHtml = value; }
            get { return _isHtml; }
        }

		/// <summary>
		/// Specifies template name
		/// </summary>
		public string Name
		{
			set	{ _name = value; }
			get {return _name;} 	
		}

		/// <summary>
		/// Description of template
		/// </summary>
		public string Description
		{
			set	{ _description = value; }
			get {return _description;} 	
		}

		/// <summary>
		/// Subject content of template
		/// </summary>
		public string Subject
		{
			set	{ _subject = value;; }
			get {return _subject;} 	
		}

		/// <summary>
		/// Html content of template
		/// </summary>
		public string Html
		{
			set {_html = value;}
			get {return _html;}
		}
		
		/// <summary>
		/// Text content of template
		/// </summary>
		public string Text
		{
			set	{ _text = value; }
			get {return _text;} 	
		}

		/// <summary>
		/// User id who have created this template in persistant storage
		/// </summary>
		public int CreatedByUserId
		{
			set	{ _createdByUserId = value; }
			get { return _createdByUserId; } 	
		}

		/// <summary>
		/// Time stamp when this record was created in persistant storage
		/// </summary>
		public DateTime CreatedByTimestamp
		{
			set	{ _createdByTimestamp = value; }
			get { return _createdByTimestamp; } 	
		}

		/// <summary>
		/// User id who have updated this record to persistant storage
		/// </summary>
		public int LastUpdatedUserId
		{
			set	{ _lastUpdatedUserId = value; }
			get { return _lastUpdatedUserId; } 	
		}

		/// <summary>
		/// Time stamp when this record was updated to the persistant storage
		/// </summary>
		public DateTime LastUpdatedTimestamp
		{
			set	{ _lastUpdatedTimestamp = value; }
			get { return _lastUpdatedTimestamp; } 	
		}

        /// <summary>
        /// Specifies Letterhead Id
        /// </summary>
        public int LetterHeadId
        {
            set { letterheadId = value; }
            get { return letterheadId; }
        }

        public string CaseStatus
        {
            set { _status = value; }
            get { return _status; }

        }
        public string CaseCriticality
        {
            set { _criticality = value; }
            get { return _criticality; }

        }
        public string CaseCreatedBy
        {
            set { _createdBy = value; }
            get { return _createdBy; }

        }
    }
}
