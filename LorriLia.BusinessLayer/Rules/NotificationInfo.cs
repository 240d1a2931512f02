/*
 * Holds one serializable rule notification: name, description, location and four string arguments,
 * all fixed once a constructor runs. The shorter constructor leaves the four arguments empty.
 */
namespace LorriLia.BusinessLayer.Rules
{
    using System;

    [Serializable]
    public class NotificationInfo
    {
        /// <summary>
        /// Null rather than empty by default, though both constructors assign it.
        /// </summary>
        private string mNotificationName = null;

        private string mArg1 = string.Empty;
        private string mArg2 = string.Empty;
        private string mArg3 = string.Empty;
        private string mArg4 = string.Empty;
        private string mDescription = string.Empty;
        private string mLocation = string.Empty;

        /// <summary>
        /// Arguments are stored as given, so a null argument stays null despite the empty-string
        /// defaults.
        /// </summary>
        public NotificationInfo(string notificationName, string desc, string arg1, string arg2, string arg3, string arg4,
            string location)
        {
            mNotificationName = notificationName;
            mArg1 = arg1;
            mArg2 = arg2;
            mArg3 = arg3;
            mArg4 = arg4;
            mDescription = desc;
            mLocation = location;
        }

        public NotificationInfo(string notificationName, string location, string desc)
        {
            mNotificationName = notificationName;
            mDescription = desc;
            mLocation = location;
        }

        public string NotificationName
        {
            get { return mNotificationName; }
        }

        public string Location
        {
            get { return mLocation; }
        }

        public string Description
        {
            get { return mDescription; }
        }

        public string[] ArgumentList
        {
            // A new four-entry array is built on every read, so edits to it never reach the stored
            // arguments.
            get { return new[] { mArg1, mArg2, mArg3, mArg4 }; }
        }
    }
}
