/*
 * Holds one client's account data as a plain mutable record: ids, display and contact details, a
 * postal address, notes, an active flag and a list of projects. The constructor puts every field
 * into a known starting state. Each property reads or writes its field directly with no checks, so
 * callers may fill and read them in any order.
 */
using System;
using System.Collections;
using LorriLia.Utils;

namespace LorriLia.BusinessLayer.Projects
{
    public class ClientInfo
    {
        #region Vars & Construcor

        /// <summary>
        /// Both ids start at Constants.NotAvailable rather than 0, so a caller can tell an id that
        /// was never set from a real one by comparing with that constant.
        /// </summary>
        private int _accountId;
        private int _groupId;
        private string _name;
        private string _screenName;
        private string _contactPerson;
        private string _contactPhone;
        private string _emailAddress;
        private string _notes;
        /// <summary>
        /// The active flag is kept as text, not a bool, and starts empty, so whoever assigns it
        /// decides what values it holds.
        /// </summary>
        private string _isActive;
        private ArrayList _projects;
        private string _streetAddress1;
        private string _streetAddress2;
        private string _state;
        private string _city;
        private string _zip;
        private string _country;

        /// <summary>
        /// Every string starts as String.Empty rather than null, so string members can be used on a
        /// new instance without null checks; only the project list stays null.
        /// </summary>
        public ClientInfo()
        {
            _accountId = Constants.NotAvailable;
            _groupId = Constants.NotAvailable;
            _name = String.Empty;
            _screenName = String.Empty;
            _contactPerson = String.Empty;
            _contactPhone = String.Empty;
            _emailAddress = String.Empty;
            _notes = String.Empty;
            _isActive = String.Empty;
            // This stays null, not an empty list, until a caller assigns one, so code that reads
            // Projects must check for null.
            _projects = null;
            _streetAddress1 = String.Empty;
            _streetAddress2 = String.Empty;
            _state = String.Empty;
            _city = String.Empty;
            _zip = String.Empty;
            _country = String.Empty;
        }

        #endregion

        #region Properties

        public string StreetAddress1
        {
            get { return _streetAddress1; }
            set { _streetAddress1 = value; }
        }

        public string StreetAddress2
        {
            get { return _streetAddress2; }
            set { _streetAddress2 = value; }
        }

        public string City
        {
            get { return _city; }
            set { _city = value; }
        }

        public string State
        {
            get { return _state; }
            set { _state = value; }
        }

        public string Zip
        {
            get { return _zip; }
            set { _zip = value; }
        }

        public string Country
        {
            get { return _country; }
            set { _country = value; }
        }

        public int AccountId
        {
            get { return _accountId; }
            set { _accountId = value; }
        }

        public int GroupId
        {
            get { return _groupId; }
            set { _groupId = value; }
        }

        /// <summary>
        /// The lower-case name is kept as declared; renaming it changes the public member that
        /// callers bind to.
        /// </summary>
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }

        public string ScreenName
        {
            get { return _screenName; }
            set { _screenName = value; }
        }

        public string ContactPerson
        {
            get { return _contactPerson; }
            set { _contactPerson = value; }
        }

        public string ContactPhone
        {
            get { return _contactPhone; }
            set { _contactPhone = value; }
        }

        public string EmailAddress
        {
            get { return _emailAddress; }
            set { _emailAddress = value; }
        }

        public string Notes
        {
            get { return _notes; }
            set { _notes = value; }
        }

        public string IsActive
        {
            get { return _isActive; }
            set { _isActive = value; }
        }

        /// <summary>
        /// The getter returns the stored list itself, so changes made through it alter this
        /// client's list.
        /// </summary>
        public ArrayList Projects
        {
            get { return _projects; }
            set { _projects = value; }
        }

        #endregion
    }
}
