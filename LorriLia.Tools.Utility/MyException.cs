using System;

namespace LorriLia.Tools.Utility
{
    /// <summary>
    /// The exception the drivers throw and catch under the name Exception (using Exception = MyException).
    /// </summary>
    [Serializable]
    public class MyException : Exception
    {
        public MyException() { }
        public MyException(string message) : base(message) { }
        public MyException(string message, Exception innerException) : base(message, innerException) { }
    }
}
