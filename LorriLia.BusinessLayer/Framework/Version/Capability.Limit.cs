namespace LorriLia.BusinessLayer.Framework.Version
{
    public partial class Capability
    {
        /// <summary>
        /// How many items an edition without this capability may hold: the CRM data limit for
        /// contacts; none for the other limited capabilities (projects, custom fields, activity
        /// history), since the source names no other number.
        /// </summary>
        public int Limit
        {
            get { return Name == CapabilityName.ContactLimit ? Constants.CRMDataLimit : 0; }
        }

        /// <summary>
        /// Whether an edition without this capability has reached its limit with the current
        /// count, so that no further item may be added. An edition with the capability has none.
        /// </summary>
        public bool IsLimitExceeded(int current)
        {
            return !IsAllowed && current >= Limit;
        }
    }
}
