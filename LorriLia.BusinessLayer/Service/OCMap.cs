/*
 * Holds one mapping record: a source id, a destination id, a destination checksum and an IsOkay
 * flag. All four are plain get/set values with no checks or behaviour of their own.
 */
namespace LorriLia.BusinessLayer.Service
{
    public class OCMap
    {
        private string _sourceId;
        private string _destinationId;
        /// <summary>
        /// Kept as a string next to DestinationId; nothing here computes or compares it.
        /// </summary>
        private string _destinationCheckSum;
        private bool _isOkay;

        /// <summary>
        /// Leaves all three strings null and IsOkay false until the properties are set.
        /// </summary>
        public OCMap()
        {
        }

        /// <summary>
        /// Copies the four arguments as given, so null or empty ids are accepted.
        /// </summary>
        public OCMap(string sourceId, string destinationId, string destinationCheckSum, bool isOkay)
        {
            _sourceId = sourceId;
            _destinationId = destinationId;
            _destinationCheckSum = destinationCheckSum;
            _isOkay = isOkay;
        }

        public string SourceId
        {
            get
            {
                return _sourceId;
            }
            set
            {
                _sourceId = value;
            }
        }

        public string DestinationId
        {
            get
            {
                return _destinationId;
            }
            set
            {
                _destinationId = value;
            }
        }

        public string DestinationCheckSum
        {
            get
            {
                return _destinationCheckSum;
            }
            set
            {
                _destinationCheckSum = value;
            }
        }

        public bool IsOkay
        {
            get
            {
                return _isOkay;
            }
            set
            {
                _isOkay = value;
            }
        }

    }
}
