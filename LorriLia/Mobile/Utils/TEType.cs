using System;

namespace LorriLia.Mobile.Utils
{
    /// <summary>
    /// Enum for TE Status
    /// </summary>
    public enum TEType
    {
        /// <summary>
        /// With explicit values, each status keeps its number if members are reordered.
        /// </summary>
        Saved = 0,
        Pending = 1,
        Submitted = 2,
        Approved = 3,
        Rejected = 4
    }
}
