/*
 * Takes an SMS contact from a text box and writes it, with a new verification code, into an
 * SmsInfo. Page_Load sets isSmsTwilio to true, hides the email panels, and reads and reshapes the
 * rows of sms.xml. SetSMSInfoDetails then checks the phone box, gets a code from OCSmsDB and calls
 * SetEmail, which stores the stripped number and turns all four SMS flags off. When editing, the
 * Email setter fills both text boxes.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using LorriLia.UserControl;
using LorriLia.Utils;
using System.Data;
using LorriLia.BusinessLayer.Account;
using LorriLia.DBLayer.Framework;
using LorriLia.BusinessLayer.Framework;
using LorriLia.BusinessLayer.Framework.Version;
using Constants = LorriLia.Utils.Constants;

namespace LorriLia.General
{
    public partial class SMSSelector : System.Web.UI.UserControl
    {
        protected string currentEmail = string.Empty;
        protected bool isSmsTwilio;
        private OCResources ocr;

        //only for edit
        public string Email
        {
            set
            {
                tbEmail.Text = value;
                tbTwilio.Text = value;
                currentEmail = value;
            }
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            ocr = new OCResources();

            Capability mCapability = new Capability(SessionSettings.GetConfigureInfo(), CapabilityName.Sms);

            isSmsTwilio = true;
            if (isSmsTwilio)
            {
                pnlEmail.Visible = false;
                pnlHelpEmail.Visible = false;
            }
            else
            {
                pnlTwilio.Visible = false;
                pnlHelpTwilio.Visible = false;
            }

            FillNetworkList();
        }

        /// <summary>
        /// Must run after Page_Load, which sets isSmsTwilio; before that, the field is false and
        /// the email box is validated instead. An empty entry throws before mSmsInfo is changed.
        /// </summary>
        public void SetSMSInfoDetails(SmsInfo mSmsInfo)
        {
            if (!isSmsTwilio)
            {
                if (tbEmail.Text.Trim().Length == 0)
                {
                    throw new Exception("Error: Email address cannot be empty");
                }
                else if (!Constants.IsValidEmailAddress(tbEmail.Text.Trim()))
                {
                    throw new Exception("Error: Email address is not in correct format");
                }
            }
            else
            {
                if (tbTwilio.Text.Trim().Length == 0)
                {
                    throw new Exception("Error: Phone number cannot be empty");
                }
            }

            // Create a aleatory Code
            string sVeficationCode = OCSmsDB.CreateVerificationCode();

            mSmsInfo.SmsVerficationCode = sVeficationCode;

            //Set Email
            SetEmail(mSmsInfo);
        }

        /// <summary>
        /// Keeps only letters, digits and plus signs, so +44 20-7946 0000 becomes +442079460000.
        /// </summary>
        private string RemoveNonPhoneCharacters(string inputString)
        {
            System.Text.RegularExpressions.Regex regEx = new System.Text.RegularExpressions.Regex("[^a-zA-Z0-9+]");
            return regEx.Replace(inputString, "");
        }

        private void SetEmail(SmsInfo smsInfo)
        {
            // SmsPhoneNumber receives either the stripped phone number or the email text as typed,
            // depending on isSmsTwilio.
            string email = isSmsTwilio ? RemoveNonPhoneCharacters(tbTwilio.Text) : tbEmail.Text;
            smsInfo.SmsPhoneNumber = email;
            // Any newly set number starts unverified, with every notification option off.
            smsInfo.SmsVerfied = false;
            smsInfo.SmsEnabled = false;
            smsInfo.SmsEnableSystemNotification = false;
            smsInfo.SmsEnableManualAlerts = false;
        }
        private void FillNetworkList()
        {
            DataSet myDataSet = new DataSet("SmsItem");
            string path = ocr.ResourceDiskPath("/Desktop/Member/sms.xml");
            myDataSet.ReadXml(path);

            foreach (DataRow dr in myDataSet.Tables["SmsItem"].Select())
            {
                // Rewrites each row in place: Company becomes Country - Company, and Email gets
                // the Size value appended after a space.
                dr["Company"] = string.Format("{0} - {1}", (string)dr["Country"], (string)dr["Company"]);
                dr["Email"] = string.Format("{0} {1}", (string)dr["Email"], (string)dr["Size"]);
            }

            DataTable dt = myDataSet.Tables["SmsItem"].Copy();

            // Sort the copy view based on the Company column  
            dt.DefaultView.Sort = dt.Columns["Company"].ColumnName + " asc";
        }
    }
}
