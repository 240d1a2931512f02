using System.Diagnostics;
using System.DirectoryServices;

namespace LorriLia.Tools.Utility
{
    /// <summary>
    /// The order runs from least to most verbose, with OFF first and ALL last.
    /// </summary>
    public enum LogLevel { OFF, FATAL, ERROR, WARNING, INFO, DEBUG, ALL }

    /// <summary>
    /// These values tag each individual log entry, separate from LogLevel.
    /// </summary>
    public enum LogState
    {
        None, Pass, Fail, Warning, Debug, Title,
        SubTitle, Error, FatalError, Info, Event, Property,
        Function, Method
    }
}
