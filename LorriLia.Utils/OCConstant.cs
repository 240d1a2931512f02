namespace LorriLia.Utils
{
    public static class OCConstant
    {
        /// <summary>The id of no item, as Constants.NotAvailable.</summary>
        public const int INVALID_ID = -1;
    }
}
