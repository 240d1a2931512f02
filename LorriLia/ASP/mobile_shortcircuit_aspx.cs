/*
 * Handles a mobile login post by either redirecting to the mobile portal or rendering a
 * one-message error page. Page_Load reads trimmed form fields through the properties. It chooses
 * email-and-password login unless both pin fields are filled, in which case it joins the pins into
 * a key that resolves to a user's email and pin before validating. A non-negative status
 * redirects. Otherwise SetErrorMessage stores HTML that Render writes as the whole body.
 */
using System;
using System.Web.UI;
using LorriLia.DBLayer.Account;
using LorriLia.Utils;

namespace ASP
{
    public class mobile_shortcircuit_aspx : System.Web.UI.Page
    {
        protected string loginFailureMessage;
        protected OCResources ocr;

        protected string TextUrl
        {
            // Missing fields become empty strings, so callers can test Length without null checks.
            get { return (Request.Form["text-url"] ?? string.Empty).Trim(); }
        }

        protected string RequestFormUserEmailAddress
        {
            get { return (Request.Form["userLogin"] ?? String.Empty).Trim(); }
        }

        protected string RequestFormPin1
        {
            get { return (Request.Form["pin1"] ?? string.Empty).Trim(); }
        }

        protected string RequestFormPin2
        {
            get { return (Request.Form["pin2"] ?? string.Empty).Trim(); }
        }

        protected string RequestFormPassword
        {
            get { return (Request.Form["password"] ?? string.Empty).Trim(); }
        }

        protected void SetErrorMessage(string message)
        {
            // The message is wrapped in a red div with a history-back link, and Render writes this
            // field into the body as it stands.
            loginFailureMessage = string.Format("<div style=\"color:red; margin:10px\">{0} Click <a href=\"javascript:history.back()\">here</a> to login again.</div>", message);
        }

        /// <summary>
        /// this is used to check responder is using pin or email address to login
        /// </summary>
        private bool IsPin()
        {
            // Both pins must be non-empty; if either is blank, Page_Load falls back to
            // email-and-password login.
            return RequestFormPin1.Length > 0 && RequestFormPin2.Length > 0;
        }
        
        private void ExtractEmailAddressAndPin(string mobileKey, out string emailAddress, out int pin)
        {
            // These defaults mark failure, and Page_Load skips validation while emailAddress stays
            // empty.
            emailAddress = string.Empty;
            pin = -1;
            if (!IsPin())
            {
                SetErrorMessage("Pin cannot be empty!");
                return;
            }

            int userID;
            OCConvert.ExtractInfoFromMobileKey(mobileKey, out userID, out pin);
            // A userID of -1 from the key extraction means no user was found, so the email stays
            // empty.
            if (userID == -1)
            {
                SetErrorMessage("Pin cannot be empty!");
                return;
            }

            var userDB = new UserInfoDB();
            emailAddress = userDB.GetUserInfo(userID).EmailAddress;
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            ocr = new OCResources();
            MainDB mainDb = new MainDB();
            string errorString = null;
            int returnStatus = -1;
            
            if (!IsPin())
            {
                returnStatus = mainDb.ValidateUserLogin(RequestFormUserEmailAddress, RequestFormPassword, false, out errorString);
            }
            else 
            {
                // For example, pin1 "12" and pin2 "34" give the key "12.34".
                var mobileKey = string.Format("{0}.{1}", RequestFormPin1, RequestFormPin2);
                string email;
                int pin;
                ExtractEmailAddressAndPin(mobileKey, out email, out pin);
                if (email != string.Empty)
                {
                    returnStatus = mainDb.ValidateUserLogin(email, pin.ToString(), true, out errorString);
                }
            }
          
            // returnStatus starts at -1, so a pin path that never validated falls through to the
            // error.
            if (returnStatus >= 0)
            {
                Response.Redirect(ocr.AppPath("mobile/Portal.aspx"));
                return;
            }

            // This replaces any message set earlier by ExtractEmailAddressAndPin.
            SetErrorMessage("Error: " + errorString);
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
        }

        protected override void Render(HtmlTextWriter writer)
        {
            writer.Write("\r\n<!DOCTYPE html>\r\n\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\" id=\"no-fouc\">\r\n<body>\r\n    ");
            writer.Write(loginFailureMessage);
            writer.Write("\r\n</body>\r\n</html>\r\n");
        }
    }
}
