/*
 * Base class for the item controls that Feature loads: Feature sets Argument, QueryStringArgument,
 * GroupID, ItemID, UserID, UserEmail and IsSecure, then calls LoadData with the item's detail XML
 * and adds the control to the page. The properties are virtual wrappers over private fields, and
 * LoadData throws OCException unless a subclass overrides it.
 */
using System.Web.UI;
using LorriLia.Utils;

namespace LorriLia.Extranet.Users
{
    public class UsersBase : System.Web.UI.UserControl
    {
        #region Protected Methods
        /// <summary>
        /// Called after every property is set, so an override can rely on them while reading the
        /// XML.
        /// </summary>
        public virtual void LoadData(string xml)
        {
            throw new OCException(ExceptionType.Other, "LoadData function must be implemented");
        }

        #endregion

        #region Public properties
        public virtual string Argument
        {
            get { return this._argument; }
            set { this._argument = value; }
        }

        //queryStringArgument is set when user set expiry date for sharing in My Shares
        // and user are  getting redirect url with querystring query=<var_value>
        // this <var_value> is passing as queryStringArgument.
        public virtual string QueryStringArgument
        {
            // Feature assigns it only when the decoded argument is non-empty, so otherwise it
            // stays null.
            get { return this._queryStringArgument; }
            set { this._queryStringArgument = value; }
        }
        public virtual int GroupID
        {
            get { return this._groupID;}
            set { this._groupID = value; }
        }
        public virtual int ItemID
        {
            get { return this._itemID; }
            set { this._itemID = value; }

        }

        public virtual int UserID
        {
            get { return this._userID; }
            set { this._userID = value; }
        }

        /// <summary>
        /// Feature sets it only when an extranet session exists and the argument is empty or "-1";
        /// otherwise it stays null.
        /// </summary>
        public virtual string UserEmail
        {
            get { return this._userEmail; }
            set { this._userEmail = value; }
        }

        public virtual bool IsSecure { get; set; }

        #endregion

      
        #region Private fields

        private string _argument;
        private string _queryStringArgument;
        private string _userEmail;
        private int _groupID;
        private int _itemID;
        private int _userID;
        #endregion

    }
}
