using LorriLia.BusinessLayer.Framework;
using LorriLia.DBLayer.Account;
using LorriLia.DBLayer.Framework;
using System;
using System.Collections.Specialized;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Text;
using LorriLia.Utils;
using System.Net.Mail;
using LorriLia.BusinessLayer.Account;
using LorriLia.BusinessLayer.Setup.Json;
using Constants=LorriLia.BusinessLayer.Framework.Constants;
using Contract=System.Diagnostics.Contracts.Contract;
using LorriLia.Component.EMail;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Data;

namespace LorriLia.Setup.Site
{
    public class RequestLicense : LorriLia.General.OCBase
    {
        protected LorriLia.BusinessLayer.Account.AccountInfo accountInfo = null;
        protected LorriLia.Setup.master.SetupMaster master;

        protected LorriLia.UserControl.Notify notifyMsg;
        protected LorriLia.UserControl.Notify notifyMsg1;

        protected LorriLia.General.OCPackageControl ocPackageCtrl;
        
        protected OCResources ocr = null;
        private int SelectedMenuItem;
        protected OCSysInfo systemInfo;

        protected System.Web.UI.UserControl flo;
        protected HtmlTable rqslic;
        protected Localize loc21;
        protected Localize loc22;
        protected Literal litSerial;
        protected Localize loc23;
        protected Literal litUsers;
        protected Localize Localize2;
        protected Literal litPackage;
        protected Localize Localize8;
        protected Literal litedition;
        protected HtmlTableRow trAdditionalUsers;
        protected Localize Localize1;
        protected TextBox txtAdditionalUsers;
        protected LorriLia.Component.Web.UI.OcButton btnSubmit;
        protected LorriLia.Component.Web.UI.OcButton OcButton1;
        protected LorriLia.Component.Web.UI.OcSmallButton btnCancel;
        protected HtmlTable cnflic;
        protected Localize Localize3;
        protected Localize Localize4;
        protected Literal litcnfSerial;
        protected Localize Localize5;
        protected Literal litcnfPackage;
        protected Localize Localize6;
        protected Literal litcnfUsers;
        protected Literal littotalUsers;
        protected Localize Localize7;
        protected Literal litAmount;
        protected LorriLia.Component.Web.UI.OcButton btnPay;
        protected LorriLia.Component.Web.UI.OcButton btnEmail;
        protected LorriLia.Component.Web.UI.OcSmallButton btnCancel1;

        protected void Page_Init(object sender, EventArgs e)
        {
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            master = (LorriLia.Setup.master.SetupMaster)Master;
            Contract.Assert(master != null, "master cannot be null");
            ocr = new OCResources();
            master.flo.Level1Url = master.flo.Level2Url = ocr.AppPath("Setup/Settings/AllSettings.aspx");
            notifyMsg.Visible = false;
            AccountDB account = new AccountDB();
            accountInfo = account.GetAccountInfo(SessionSettings.AccountId, false);
            systemInfo = (OCSysInfo)ocr.License;
            ocPackageCtrl.AccountingInfo = new AccountingInfo();
            if (!IsPostBack)
            {
                ocPackageCtrl.CurrentPackage = accountInfo.Package;
                ocPackageCtrl.CurrentEdition = accountInfo.Edition;
                ocPackageCtrl.LoadPackageCombo();
                if (systemInfo.IsExpress)
                {
                    litUsers.Text = "0";
                }
                else if (systemInfo.nd == 30)
                {
                    litUsers.Text = "0";
                }
                else
                {
                    litUsers.Text = systemInfo.NumberOfUsers;
                }
                litPackage.Text = systemInfo.ProductName;
            }
            string strSerial = ocr.SerialNumberResource;
            litSerial.Text = strSerial;
            litedition.Text = BusinessLayer.Account.Constants.GetEditionString(SessionSettings.Edition);
        }

        protected void Page_PreRender(Object sender, EventArgs e)
        {
            trAdditionalUsers.Visible = btnSubmit.Visible = (ocPackageCtrl.SelectedEdition != 0);
        }

        protected string GetProductCodeFromProductType(String productType)
        {
            string productCode = string.Empty;

            switch (productType)
            {
                case "1": productCode = "LorriLia Collaboration Suite"; break;
                case "2": productCode = "LorriLia Contact Manager"; break;
                case "3": productCode = "LorriLia Time and Expenses"; break;
                case "4": productCode = "LorriLia Issue Tracker"; break;
                case "5": productCode = "LorriLia Premium Suite"; break;
                case "8": productCode = "LorriLia Contact Manager Enterprise Edition"; break;
                case "9": productCode = "LorriLia Time and Expenses Enterprise Edition"; break;
            }

            return productCode;
        }

        protected string GetProductTypeFromProductCode(string productCode)
        {
            string productType = string.Empty;
            switch (productCode)
            {
                case "LorriLia Collaboration Suite": productType = "1"; break;
                case "LorriLia Contact Manager": productType = "2"; break;
                case "LorriLia Time and Expenses": productType = "3"; break;
                case "LorriLia Issue Tracker": productType = "4"; break;
                case "LorriLia Premium Suite": productType = "5"; break;
                case "LorriLia Contact Manager Enterprise Edition": productType = "8"; break;
                case "LorriLia Time and Expenses Enterprise Edition": productType = "9"; break;
            }

            return productType;
        }

        protected void btnCancel_Click(object sender, EventArgs e)
        {
            if (SelectedMenuItem == 1)
                Response.Redirect(ocr.AppPath("setup/site/license.aspx?Select=1"));
            else
                Response.Redirect(ocr.AppPath("setup/site/license.aspx?Select=3"));
        }

        protected void btnSubmit_Click(object sender, EventArgs e)
        {
            if (!ValidateUsersAndPackage())
                return;

            try
            {
                double iCost = CostCalculation();
                if (iCost == 0)
                    btnPay.Visible = false;

                litAmount.Text = "US$ " + iCost.ToString("N2");
                litcnfPackage.Text = Constants.LorriLiaPackageName(Convert.ToInt32(ocPackageCtrl.SelectedPackage)) + "(" + ((Constants.EditionType)Convert.ToInt32(ocPackageCtrl.SelectedEdition)).ToString() + ")";
                litcnfSerial.Text = litSerial.Text;
                rqslic.Visible = false;
                cnflic.Visible = true;
            }
            catch
            {
                OcButton1.Visible = true;
                notifyMsg.Visible = true;
                notifyMsg.Text = ocr["Cannot connect to LorriLia Server. You can send an email to LorriLia support by pressing Email button"];
            }
        }

        private double CostCalculation()
        {
            double iCost = GetRatePerUser(Convert.ToInt32(ocPackageCtrl.SelectedPackage), Convert.ToInt32(ocPackageCtrl.SelectedEdition));
            double oldCost = 0;
            if ((accountInfo.Edition >= ocPackageCtrl.CurrentEdition) || (accountInfo.Edition == ocPackageCtrl.CurrentEdition && ocPackageCtrl.CurrentPackage == 9 && accountInfo.Package < 9))
            {
                if (litUsers.Text != "0")
                {
                    double oldRate = GetRatePerUser(accountInfo.Package, accountInfo.Edition);
                    oldCost = (iCost - oldRate) * Convert.ToInt32(litUsers.Text);
                }
            }
            iCost = iCost * Convert.ToInt32(txtAdditionalUsers.Text) + oldCost;
            ViewState["cost"] = iCost;
            ViewState["totalusers"] = Convert.ToString(Convert.ToInt32(txtAdditionalUsers.Text) + Convert.ToInt32(litUsers.Text));
            litcnfUsers.Text = txtAdditionalUsers.Text;
            littotalUsers.Text = "(Total users: " + Convert.ToString(Convert.ToInt32(txtAdditionalUsers.Text) + Convert.ToInt32(litUsers.Text)) + ")";
            return iCost;
        }

        private double GetRatePerUser(int package, int editionId)
        {
            AccountingInfo accountingInfo = new AccountingInfo();
            double iRate = accountingInfo.PerUserRatePerDuration;
            foreach (AccountingPackageInfo apcInfo in accountingInfo.AccountingPackages)
            {
                if (apcInfo.Id == package)
                {
                    foreach (AccountingEditionInfo edtInfo in apcInfo.EditionList)
                    {
                        if (editionId == edtInfo.EditionId)
                        {
                            iRate = edtInfo.PerUserInstalledRate;
                        }
                    }
                    break;
                }
            }

            if (Constants.IsProfessionalPlusEdition && Convert.ToInt32(package) == -1)
                iRate = 10;

            return iRate;
        }

        private bool ValidateUsersAndPackage()
        {
            try
            {
                int iUsersTobeAdded = Convert.ToInt32(txtAdditionalUsers.Text.Trim());
                if (iUsersTobeAdded == 0)
                    throw new Exception("Invalid number of users");
            }
            catch
            {
                notifyMsg.Visible = true;
                notifyMsg.Text = ocr["Invalid number of users.<br/>"];
                return false;
            }

            return true;
        }


        private static void RedirectAndPost(Page page, string destinationUrl, NameValueCollection data)
        {
            String strForm = PreparePostForm(destinationUrl, data);
            page.Controls.Add(new LiteralControl(strForm));
        }

        private static String PreparePostForm(string url, NameValueCollection data)
        {
            StringBuilder strForm = new StringBuilder();
            strForm.Append("<form id=\"form1\" name=\"form1\" action=\"" + url + "\" method=\"POST\">");

            foreach (string key in data)
            {
                strForm.Append("<input type=\"hidden\" name=\"" + key + "\" value=\"" +
                   data[key] + "\">");
            }
            strForm.Append("</form>");

            StringBuilder strScript = new StringBuilder();
            strScript.Append("<script language='javascript'>");
            strScript.Append("var vform1 = document.form1;");
            strScript.AppendFormat("vform1.target = '_top';");
            strScript.Append("vform1.submit();");
            strScript.Append("</script>");

            return strForm + strScript.ToString();
        }

        private void btnPay_Click(object sender, EventArgs e)
        {
            try
            {
                NameValueCollection data = new NameValueCollection();

                data.Add("POnumber", "");
                data.Add("InternalMemo", "");
                DataTable dtaccount = new AccountDB().GetAccountDetailsbyId(SessionSettings.AccountId, SessionSettings.UserId);
                data.Add("OCAccountMetaId", Convert.IsDBNull(dtaccount.Rows[0]["OCAccountMetaId"]) ? String.Empty : dtaccount.Rows[0]["OCAccountMetaId"].ToString());
                data.Add("accountName", SessionSettings.GroupName);
                data.Add("accountNumber", "Installed_" + OCConvert.ReplaceDBNull(dtaccount.Rows[0]["accountNumber"], string.Empty));
                data.Add("mainPhone", Convert.IsDBNull(dtaccount.Rows[0]["mainPhone"]) ? String.Empty : dtaccount.Rows[0]["mainPhone"].ToString());
                data.Add("otherPhone", Convert.IsDBNull(dtaccount.Rows[0]["otherPhone"]) ? string.Empty : dtaccount.Rows[0]["otherPhone"].ToString());
                data.Add("fax", Convert.IsDBNull(dtaccount.Rows[0]["fax"]) ? string.Empty : dtaccount.Rows[0]["fax"].ToString());
                data.Add("address1", Convert.IsDBNull(dtaccount.Rows[0]["address1"]) ? string.Empty : dtaccount.Rows[0]["address1"].ToString());
                data.Add("address2", Convert.IsDBNull(dtaccount.Rows[0]["address2"]) ? string.Empty : dtaccount.Rows[0]["address2"].ToString());
                data.Add("city", Convert.IsDBNull(dtaccount.Rows[0]["city"]) ? string.Empty : dtaccount.Rows[0]["city"].ToString());
                data.Add("zipcode", Convert.IsDBNull(dtaccount.Rows[0]["zipcode"]) ? string.Empty : dtaccount.Rows[0]["zipcode"].ToString());
                data.Add("email_address", Convert.IsDBNull(dtaccount.Rows[0]["email_address"]) ? string.Empty : dtaccount.Rows[0]["email_address"].ToString());
                data.Add("description", string.Empty);
                data.Add("amount", this.ViewState["cost"].ToString());
                data.Add("currency", "USD");

                double amount = Convert.ToDouble(ViewState["cost"]);
                int addusers = Convert.ToInt32(litcnfUsers.Text);
                data.Add("item0_ItemName", "Users");
                data.Add("item0_UnitCost", (amount / (addusers)).ToString());
                data.Add("item0_Quantity", addusers.ToString("F2"));
                data.Add("item0_ItemDescription", "Requested for " + addusers.ToString() + " more users");
                data.Add("item0_ItemTotal", this.ViewState["cost"].ToString());

                data.Add("discount", "0.00");

                CustomData oCustomData = new CustomData
                {
                    NumOfDays = 0,
                    NumOfUsers = Convert.ToInt32(litcnfUsers.Text),
                    Edition = ocPackageCtrl.SelectedEdition,
                    Package = ocPackageCtrl.SelectedPackage,
                    Email = SessionSettings.EmailAddress,
                    AcctId = SessionSettings.AccountId,
                    ExtAcctId = SessionSettings.AccountId,
                    ExtInvId = 0,
                    Amount = this.ViewState["cost"].ToString(),
                    TotalUsers = Convert.ToInt32(this.ViewState["totalusers"]),
                    DnsHost = System.Net.Dns.GetHostName(),
                    SerialNumber = ocr.SerialNumberResource,
                    CustName = OCString.TruncateStr(SessionSettings.GroupName, 20),
                };

                data.Add("notifyUrl", AppSettings.LorriLiaWebSite + "/setup/site/PaymentNotificationInstalled.aspx");
                data.Add("successUrl", AppSettings.LorriLiaWebSite + "/setup/site/Success.aspx");
                data.Add("cancelUrl", AppSettings.LorriLiaWebSite + "/setup/site/Cancel.aspx");
                data.Add("customData", BaseConversion.ToBase64UrlSafeString(JsonConvert.SerializeObject(oCustomData).Replace("\"", "'")));

                if (AppSettings.PaymentProcessingMode.ToLower() == "demo")
                {
                    RedirectAndPost(this.Page, AppSettings.LorriLiaWebSite + "/invoice/externalProcess.aspx", data);
                }
                else
                {
                    RedirectAndPost(this.Page, AppSettings.LorriLiaWebSite.Replace("http:", "https:") + "/invoice/externalProcess.aspx", data);
                }


            }
            catch (Exception ex)
            {
                notifyMsg1.Visible = true;
                notifyMsg1.Text = ocr["Cannot connect to license server. You can send an email to LorriLia support by pressing Email button"];
                OCLogger.WriteException(ex);
            }
        }

        private void SendLicense(string numberOfUsers, string totalUsers)
        {
            try
            {
                string strBody = "Thank you for requesting the new license. We will process it soon and get back to you.<br/>" +
                    "<br/>In case of any problem, Kindly contact us at +1-555-010-0100<br/><br/>" +
                    "Requested Number Of Users : " + numberOfUsers + "&nbsp;(Total Users : " + totalUsers + ")<br/>" +
                    "Machine Name : " + System.Net.Dns.GetHostName() + "<br/>" +
                    "Package : " + BusinessLayer.Account.Constants.GetPackageString(ocPackageCtrl.SelectedPackage) + "<br/>" +
                    "Edition : " + BusinessLayer.Account.Constants.GetEditionString(ocPackageCtrl.SelectedEdition) + "<br/>" +
                    "Email Address : " + SessionSettings.EmailAddress + "<br/>" +
                    "Serial Number : " + ocr.SerialNumberResource + "<br/>" +
                    "Edition : " + ((Constants.EditionType)SessionSettings.Edition).ToString() + "&nbsp;(" + SessionSettings.Edition + ")<br/>" +
                    "<br/>Regards,<br/>LorriLia Support";

                string strSubject = "Your request for new license";
                bool success = SendLicenseEmail(strBody, strSubject);
                if (!success)
                {
                    notifyMsg1.Visible = true;
                    string fmtStr = ocr["Sending email failed. Contact LorriLia support ({0}) with serial number,package and number of users"];
                    notifyMsg1.Text = String.Format(fmtStr, AppSettings.OcEmailAddress);
                }
                else
                {
                    notifyMsg1.Visible = true;
                    notifyMsg1.Text = ocr["Email sent successfully"];
                    notifyMsg1.IsError = false;
                }
                
            }
            catch (Exception ex)
            {
                Utils.OCLogger.WriteException(new Utils.OCException(Utils.ExceptionType.ApplicationError, ex.Message));
                notifyMsg1.Visible = true;
                string fmtStr = ocr["Sending email failed. Contact LorriLia support ({0}) with serial number,package and number of users"];
                notifyMsg1.Text = String.Format(fmtStr, AppSettings.OcEmailAddress);
            }
        }

        protected void btnEmail_Click(object sender, EventArgs e)
        {
            SendLicense(litcnfUsers.Text, ((string)ViewState["totalusers"]));
        }

        private bool SendLicenseEmail(string html, string text)
        {
            List<EmailAddressInfo> ToAddresses = new List<EmailAddressInfo>
            {
                new EmailAddressInfo(AppSettings.OcEmailAddress),
                new EmailAddressInfo(SessionSettings.EmailAddress),
            };

            LorriLia.Component.EMail.MailMessageInfo message = new LorriLia.Component.EMail.MailMessageInfo
            {
                From = new EmailAddressInfo(SessionSettings.EmailAddress),
                ToList = ToAddresses,
                Subject = "Your request for new license",
                Priority = @"1",
                HtmlBody = @"<html><body>" + html + "</body></html>",
                PlainTextTextAlternateBody = text
            };

            return LorriLia.DBLayer.Framework.OCEmail.SendMail(message, out string dummy, out string prmtLnk, -1);
        }

        protected void OcButton1_Click(object sender, EventArgs e)
        {
            int totalUsers;
            try
            {
                if (!ValidateUsersAndPackage())
                    return;
                totalUsers = Convert.ToInt32(litUsers.Text) + Convert.ToInt32(txtAdditionalUsers.Text);
            }
            catch (Exception ex)
            {
                OCLogger.WriteException(new Exception(ex.Message));
                notifyMsg1.Visible = true;
                notifyMsg1.Text = "Incorrect value in the user field";
                return;
            }
            SendLicense(txtAdditionalUsers.Text, totalUsers.ToString());
        }

        protected void OcButton2_Click(object sender, EventArgs e)
        {
            Response.Redirect(ocr.AppPath("setup/site/license.aspx"));
        }

        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Init += new EventHandler(Page_Init);
            this.Load += new EventHandler(Page_Load);
            this.PreRender += new EventHandler(Page_PreRender);
            btnCancel.Click += new EventHandler(btnCancel_Click);
            btnSubmit.Click += new EventHandler(btnSubmit_Click);
            btnEmail.Click += new EventHandler(btnEmail_Click);
            btnPay.Click += new EventHandler(btnPay_Click);
            OcButton1.Click += new EventHandler(OcButton1_Click);
            btnCancel1.Click += new EventHandler(OcButton2_Click);
        }
    }
}
