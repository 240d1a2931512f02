/*
 * Holds a notification's name, location and description, set once in the constructor and only
 * readable afterwards; the class is marked [Serializable].
 */
using System;

namespace LorriLia.General.Rules
{
    #region Notification
    [Serializable]
    public class Notification
    {
        private string _notification;
        public Notification(string notification, string loc, string desc)
        {
            _notification = notification;
            _location = loc;
            _description = desc;
        }

        public string NotificationName
        {
            get
            {
                return _notification;
            }
        }
        /// <summary>
        /// Returns the location passed to the constructor.
        /// </summary>
        public string GetControl()
        {
            return _location;
        }

        private string _location;
        public string Description
        {
            get
            {
                return _description;
            }
        }
        private string _description;	
    }
    #endregion

 }
