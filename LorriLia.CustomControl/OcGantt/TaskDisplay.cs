/*
 * Holds display settings for a task list: for each column a flag saying whether it is shown and,
 * for most, the header text to use. It has no behaviour of its own. Every property is a plain get
 * and set over one field, with no checks, so null or any text is stored as given and can be
 * changed at any time. The constructor sets the defaults that take effect, overriding the field
 * initializers: six show flags start true and eleven start false.
 */
namespace LorriLia.CustomControl.OcGantt
{
    /// <summary>
    /// Seventeen show flags, fifteen of which pair with a header string; ShowTaskIcon and
    /// ShowTaskBorder have no header.
    /// </summary>
    public class TaskDisplay
    {
        //Has option to be displayed or hidden.
        private bool _showTaskDisplayId = true;
        //Is customizable.
        private string _taskDisplayIdHeader;
        //Has option to be displayed or hidden.
        private bool _showTaskIcon = false;
        //Has option to be displayed or hidden.
        private bool _showResource = true;
        //Is customizable.
        private string _resourceHeader = string.Empty;
        //Has option to be displayed or hidden.
        private bool _showDuration = true;
        //Is customizable.
        private string _durationHeader = string.Empty;
        //Has option to be displayed or hidden.
        private bool _showPercentComplete = true;
        //Is customizable.
        private string _percentCompleteHeader = string.Empty;
        //Has option to be displayed or hidden.
        private bool _showStartDate = true;
        //Is customizable.
        private string _startDateHeader = string.Empty;
        //Has option to be displayed or hidden.
        private bool _showEndDate = true;
        //Is customizable.
        private string _endDateHeader = string.Empty;
        //Has option to be displayed or hidden.
        private bool _showPredecessor = false;
        //Is customizable.
        private string _predecessorHeader;
        //Has option to be displayed or hidden.
        private bool _showUserDefinedField1 = false;
        //Is customizable.
        private string _userDefinedField1Header;
        //Has option to be displayed or hidden.
        private bool _showUserDefinedField2 = false;
        //Is customizable.
        private string _userDefinedField2Header;
        //Has option to be displayed or hidden.
        private bool _showUserDefinedField3 = false;
        //Is customizable.
        private string _userDefinedField3Header;
        //Has option to be displayed or hidden.
        private bool _showTaskBorder = false;
        //Has option to be displayed or hidden.
        private bool _showBudgetHours = false;
        //Is customizable.
        private string _budgetHoursHeader = string.Empty;
        //Has option to be displayed or hidden.
        private bool _showBudgetAmount = false;
        //Is customizable.
        private string _budgetAmountHeader = string.Empty;
        //Has option to be displayed or hidden.
        private bool _showAmountSpent = false;
        //Is customizable.
        private string _amountSpentHeader = string.Empty;
        //Has option to be displayed or hidden.
        private bool _showIsActive = false;
        //Is customizable.
        private string _isActiveHeader = string.Empty;
        //Has option to be displayed or hidden.
        private bool _showContactPhone = false;
        //Is customizable.
        private string _contactPhoneHeader = string.Empty;

        /// <summary>
        /// Runs after the field initializers, so its values win. For example, _resourceHeader
        /// starts as an empty string and ends as "Resource", and the header fields with no
        /// initializer, which start null, end as empty strings.
        /// </summary>
        public TaskDisplay()
        {
            this._showTaskDisplayId = true;
            // The id column is shown by default but with an empty header text.
            this._taskDisplayIdHeader = string.Empty;
                                       
            // The icon flag has no matching header field.
            this._showTaskIcon = false;
            
            this._showResource = true;
            this._resourceHeader = "Resource";
                       
            this._showDuration = true;
            this._durationHeader = "Duration";
                        
            this._showPercentComplete = true;
            this._percentCompleteHeader = "% Comp.";
                        
            this._showStartDate = true;
            this._startDateHeader = "Start Date";
                                    
            this._showEndDate = true;
            this._endDateHeader = "End Date";
                                    
            // Predecessor and the three user-defined columns start hidden with empty headers, so
            // switching one on without setting its header leaves that header blank.
            this._showPredecessor = false;
            this._predecessorHeader = string.Empty;
                       
            this._showUserDefinedField1 = false;
            this._userDefinedField1Header = string.Empty;
                       
            this._showUserDefinedField2 = false;
            this._userDefinedField2Header = string.Empty;
                        
            this._showUserDefinedField3 = false;
            this._userDefinedField3Header = string.Empty;
                        
            // The only flag besides ShowTaskIcon with no header field.
            this._showTaskBorder = false;

            // The budget, spending, active and phone columns start hidden but already carry header
            // text. Setting ShowBudgetHours = true alone therefore leaves BudgetHoursHeader at
            // "Budget Hours", unlike the predecessor and user-defined headers, which stay empty.
            this._showBudgetHours = false;
            this._budgetHoursHeader = "Budget Hours";

            this._showBudgetAmount = false;
            this._budgetAmountHeader = "Budget Amount";

            this._showAmountSpent = false;
            this._amountSpentHeader = "Amount Spent";

            this._showIsActive = false;
            // The header is a plain string and can be replaced through IsActiveHeader like any
            // other.
            this._isActiveHeader = "IsActive";

            this._showContactPhone = false;
            this._contactPhoneHeader = "Contact Phone";
        }

        //------------------------------------------------------------
        public bool ShowTaskDisplayId
        {
            // The setter only stores the value; nothing is raised or recalculated when it changes.
            get { return _showTaskDisplayId; }
            set { _showTaskDisplayId = value; }
        }

        public string TaskDisplayIdHeader
        {
            // Starts as an empty string, not null, because the constructor sets it; assigning null
            // here stores null.
            get { return _taskDisplayIdHeader; }
            set { _taskDisplayIdHeader = value; }
        }
		//------------------------------------------------------------

		public bool ShowTaskIcon
        {
            get { return _showTaskIcon; }
            set { _showTaskIcon = value; }
        }

		//------------------------------------------------------------

		public bool ShowResource
        {
            get { return _showResource; }
            set { _showResource = value; }
        }

        public string ResourceHeader
        {
            // Defaults to "Resource" from the constructor and is replaced by whatever is assigned,
            // including null or an empty string.
            get { return _resourceHeader; }
            set { _resourceHeader = value; }
        }
		//------------------------------------------------------------

		public bool ShowDuration
        {
            get { return _showDuration; }
            set { _showDuration = value; }
        }

		public string DurationHeader
        {
            get { return _durationHeader; }
            set { _durationHeader = value; }
        }
		//------------------------------------------------------------
		
		public bool ShowPercentComplete
        {
            // Defaults to true with header "% Comp."; the header is not derived from the flag or
            // from any other field.
            get { return _showPercentComplete; }
            set { _showPercentComplete = value; }
        }

		public string PercentCompleteHeader
		{
			get { return _percentCompleteHeader; }
			set { _percentCompleteHeader = value; }
		}
		//------------------------------------------------------------
		
		public bool ShowStartDate
        {
            get { return _showStartDate; }
            set { _showStartDate = value; }
        }

		public string StartDateHeader
		{
			get { return _startDateHeader; }
			set { _startDateHeader = value; }
		}
		//------------------------------------------------------------
		
		public bool ShowEndDate
        {
            get { return _showEndDate; }
            set { _showEndDate = value; }
        }

		public string EndDateHeader
		{
			get { return _endDateHeader; }
			set { _endDateHeader = value; }
		}
		//------------------------------------------------------------
		
		public bool ShowPredecessor
        {
            get { return _showPredecessor; }
            set { _showPredecessor = value; }
        }

        public string PredecessorHeader
        {
            // Empty by default even though the field initializer leaves it null, so reading it on
            // a fresh instance returns "" rather than null.
            get { return _predecessorHeader; }
            set { _predecessorHeader = value; }
        }
		//------------------------------------------------------------
		
		public bool ShowUserDefinedField1
        {
            get { return _showUserDefinedField1; }
            set { _showUserDefinedField1 = value; }
        }

        public string UserDefinedField1Header
        {
            // The three user-defined headers behave alike: each is empty by default and
            // independent of the others and of its show flag.
            get { return _userDefinedField1Header; }
            set { _userDefinedField1Header = value; }
        }
		//------------------------------------------------------------
		
		public bool ShowUserDefinedField2
        {
            get { return _showUserDefinedField2; }
            set { _showUserDefinedField2 = value; }
        }

        public string UserDefinedField2Header
        {
            get { return _userDefinedField2Header; }
            set { _userDefinedField2Header = value; }
        }
		//------------------------------------------------------------
		
		public bool ShowUserDefinedField3
        {
            get { return _showUserDefinedField3; }
            set { _showUserDefinedField3 = value; }
        }

        public string UserDefinedField3Header
        {
            get { return _userDefinedField3Header; }
            set { _userDefinedField3Header = value; }
        }
		//------------------------------------------------------------
		
		public bool ShowTaskBorder
        {
            // Flag only; no header is stored for it.
            get { return _showTaskBorder; }
            set { _showTaskBorder = value; }
        }


		//------------------------------------------------------------

        public bool ShowBudgetHours
        {
            // Independent of BudgetHoursHeader: hiding the column keeps the header text, so
            // turning it back on restores "Budget Hours" or whatever was last set.
            get { return _showBudgetHours; }
            set { _showBudgetHours = value; }
        }

        public string BudgetHoursHeader
        {
            get { return _budgetHoursHeader; }
            set { _budgetHoursHeader = value; }
        }


        //------------------------------------------------------------

        public bool ShowBudgetAmount
        {
            get { return _showBudgetAmount; }
            set { _showBudgetAmount = value; }
        }

        public string BudgetAmountHeader
        {
            get { return _budgetAmountHeader; }
            set { _budgetAmountHeader = value; }
        }

        //------------------------------------------------------------

        public bool ShowAmountSpent
        {
            get { return _showAmountSpent; }
            set { _showAmountSpent = value; }
        }

        public string AmountSpentHeader
        {
            get { return _amountSpentHeader; }
            set { _amountSpentHeader = value; }
        }

        //------------------------------------------------------------

        public bool ShowIsActive
        {
            get { return _showIsActive; }
            set { _showIsActive = value; }
        }

        public string IsActiveHeader
        {
            get { return _isActiveHeader; }
            set { _isActiveHeader = value; }
        }


        //------------------------------------------------------------

        public bool ShowContactPhone
        {
            // As with every pair in the class, the flag and the header are set separately and in
            // any order.
            get { return _showContactPhone; }
            set { _showContactPhone = value; }
        }

        public string ContactPhoneHeader
        {
            get { return _contactPhoneHeader; }
            set { _contactPhoneHeader = value; }
        }

    }
}
