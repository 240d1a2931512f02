/*
 * Defines the name prefixes for user-defined fields: the base "Udf_" and one prefix per field
 * kind, each made by placing a short lowercase tag before that base.
 */
namespace LorriLia.General.Tracker
{
    public class TrackerConstants
    {
        public static readonly string UdfPrefix = "Udf_";
        public static readonly string UdfPrefixText = "txtUdf_";
        public static readonly string UdfPrefixList = "lstUdf_";
        public static readonly string UdfPrefixEmail = "emlUdf_";
        public static readonly string UdfPrefixDate = "dtUdf_";
        public static readonly string UdfPrefixLabel = "labUdf_";
        public static readonly string UdfPrefixNumber = "numUdf_";
        public static readonly string UdfPrefixDecimal = "decUdf_";
        public static readonly string UdfPrefixBoolean = "booUdf_";

    }
}
