namespace LorriLia.Utils
{
    /// <summary>
    /// this class is meant to hold the proxy user details
    /// </summary>
    public class ProxyUserDetails
    {
        #region

        /// <summary>
        /// Plain numeric identifiers with no checks; unset values stay 0.
        /// </summary>
        public int ProxyUserId { get; set; }
        public int ProxyGroupId { get; set; }
        public int ProxyApplicationId { get; set; }

        #endregion
    }
}
