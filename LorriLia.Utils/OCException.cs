using System;
using System.Data.SqlClient;
using System.Web;
using System.Runtime.Serialization;

namespace LorriLia.Utils
{
    /// <summary>
    /// Additional information about what priority the Exception is. We can throw the 
    /// application into specific priority modes based on the exception detected.
    /// For example, if the DB is not running, we want to prevent further DB requests
    /// and also limit the number of pages viewable to the user.
    /// </summary>

    /// <summary>
    /// The serialization constructor supports the Serializable attribute, but _priority is not
    /// added to SerializationInfo, so a deserialized instance reads NonCritical.
    /// </summary>
    [Serializable()]
    public class OCException : ApplicationException
    {
        public static readonly string defaultMessage = "General Error";

        public OCException(SerializationInfo info, StreamingContext context) : base(info, context) { }
        
        public OCException()
        {
        }

        public OCException(string message) : base(message)
        {
        }

        public OCException(string message, Exception inner) : base(message, inner)
        {
        }

        public OCException(ExceptionType exceptionType, string message, Exception inner)
            : base(message, inner)
        {
            Priority = exceptionType;
        }


        public OCException(ExceptionType pr, Exception inner)
            : base(defaultMessage, inner)
        {
            Priority = pr;
        }

        public OCException( ExceptionType pr )
            : base(defaultMessage)
        {
            Priority = pr;
        }

        public OCException( ExceptionType pr, string message )
            : base(message)
        {
            Priority = pr;
        }

        /// <summary>
        /// Constructors that take no ExceptionType keep NonCritical and never touch the session
        /// flag.
        /// </summary>
        private int _priority = (int)Utils.ExceptionType.NonCritical;
        public Utils.ExceptionType Priority
        {
            get
            {
                return (ExceptionType)_priority;
            }
            set
            {
                // Setting the priority also copies it into the session's ErrFlag, so creating an
                // exception with a priority changes session state before it is ever thrown.
                _priority = (int)value;

                // store the error flag in the session
                try
                {
                    // Any failure, including no current HTTP context, is swallowed so that
                    // building the exception never throws itself.
                    if (System.Web.HttpContext.Current.Session != null )
                    {
                        // touch the configure info to load it if necessary
                        if (System.Web.HttpContext.Current.Session[Constants.LorriLiaSessionName] != null)
                        {
                            SessionSettings.GetConfigureInfo().ErrFlag = _priority;
                        }
                    }
                }
                catch { }
            }
        }
    }
}
