namespace LorriLia.Tools.Utility
{
    /// <summary>Settings and the last error state shared by the database and file helpers.</summary>
    public class Constants
    {
        /// <summary>Seconds a SQL command may run.</summary>
        public const int SqlCommandTimeout = 600;

        /// <summary>Line of the script file where the batch being run starts, added to a SQL error's line.</summary>
        public static int LineNum;

        /// <summary>Set when the last operation failed, with its message.</summary>
        public static bool IsError;
        public static string ErrorMessage = string.Empty;
    }
}
