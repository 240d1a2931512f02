namespace LorriLia.BusinessLayer.Desktop
{
    /// <summary>
    /// Contains Resource information such as ResourceId, ResourceName,ResourceTypeId,...
    /// </summary>
    public class ResourceInfo
    {
        private int _resourceId;
        private int _groupId;
        private int _resourceTypeId;
        private string _resourceType;
        private string _resourceName;
        private string _isActive;
        private int _addressId;
        private Account.AddressInfo _resourceAddress;
        private string _capacity;
        private string _udf1Name;
        private string _udf1Value;
        private string _udf2Name;
        private string _udf2Value;
        private string _features;

        /// <summary>
        /// Blank constructor that sets all values to their defaults
        /// </summary>
        public ResourceInfo()
        {
            // Ids start at Constants.NotAvailable rather than 0, so callers should test against
            // that constant to tell a resource that was never loaded from one whose id is zero.
            _resourceId = Utils.Constants.NotAvailable;
            _groupId = Utils.Constants.NotAvailable;
            _resourceTypeId = Utils.Constants.NotAvailable;
            _resourceType = string.Empty;
            _resourceName = string.Empty;
            // IsActive is a string rather than a bool, so an empty string here means the flag was
            // never set, not that the resource is inactive.
            _isActive = string.Empty;
            _addressId = Utils.Constants.NotAvailable;
            // The address stays null until a caller assigns one, even when AddressId is set; code
            // reading ResourceAddress must check for null before use.
            _resourceAddress = null;
            // Capacity is kept as text because its unit depends on the resource type, for example
            // a head count for one type and a size for another.
            _capacity = string.Empty;
            // Each user-defined field is a name/value pair; an empty name with an empty value
            // means the slot is unused.
            _udf1Name = string.Empty;
            _udf1Value = string.Empty;
            _udf2Name = string.Empty;
            _udf2Value = string.Empty;
            _features = string.Empty;
        }


        //PROPERTIES
        /// <summary>
        /// ResourceId of particular Resource
        /// </summary>
        public int ResourceId
        {
            get => _resourceId;
            set => _resourceId = value;
        }
        /// <summary>
        /// GroupId
        /// </summary>
        public int GroupId
        {
            get => _groupId;
            set => _groupId = value;
        }
        /// <summary>
        /// ResourceTypeId of particular Resource
        /// </summary>
        public int ResourceTypeId
        {
            get => _resourceTypeId;
            set => _resourceTypeId = value;
        }
        /// <summary>
        /// ResourceType of particular Resource
        /// </summary>
        public string ResourceType
        {
            get => _resourceType;
            set => _resourceType = value;
        }
        /// <summary>
        /// ResourceName of particular Resource
        /// </summary>
        public string ResourceName
        {
            get => _resourceName;
            set => _resourceName = value;
        }
        /// <summary>
        /// IsActive property of particular Resource
        /// </summary>
        public string IsActive
        {
            get => _isActive;
            set => _isActive = value;
        }
        /// <summary>
        /// AddressId of particular Resource
        /// </summary>
        public int AddressId
        {
            get => _addressId;
            set => _addressId = value;
        }
        /// <summary>
        /// Address of particular Resource
        /// </summary>
        public Account.AddressInfo ResourceAddress
        {
            get => _resourceAddress;
            set => _resourceAddress = value;
        }
        /// <summary>
        /// Capacity of particular Resource of a particular resource type.i.e. in case of MeetingRoom,it is number of peoples;in case of Document,it is the kilobytes;etc
        /// </summary>
        public string Capacity
        {
            get => _capacity;
            set => _capacity = value;
        }
        /// <summary>
        /// Udf1Name of particular Resource
        /// </summary>
        public string Udf1Name
        {
            get => _udf1Name;
            set => _udf1Name = value;
        }
        /// <summary>
        /// Udf1Value of particular Resource
        /// </summary>
        public string Udf1Value
        {
            get => _udf1Value;
            set => _udf1Value = value;
        }
        /// <summary>
        /// Udf2Name of particular Resource
        /// </summary>
        public string Udf2Name
        {
            get => _udf2Name;
            set => _udf2Name = value;
        }
        /// <summary>
        /// Udf2Value of particular Resource
        /// </summary>
        public string Udf2Value
        {
            get => _udf2Value;
            set => _udf2Value = value;
        }
        /// <summary>
        /// Features of particular Resource
        /// </summary>
        public string Features
        {
            get => _features;
            set => _features = value;
        }
    }
}
