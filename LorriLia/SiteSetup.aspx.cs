/*
 * Creates a new site together with its administrator. Page_Load prepares the package selector,
 * prefills the organization and name fields from the query string and fills the time zone list. In
 * the box version it hides the terms and captcha and refuses to run once any user exists.
 * btnSubmit_Click then, in order, sets _isFree, creates and stores a license (box version only),
 * registers the administrator through SaveSiteAdminInfo, and sets per-application flags through
 * SaveApplications unless the premium suite is chosen. Last, it optionally adds demo data and
 * redirects to default.aspx.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Web;
using System.Web.UI;
using System.Data;
using System.Text;
using LorriLia.BusinessLayer.Account;
using LorriLia.BusinessLayer.Framework;
using LorriLia.BusinessLayer.Framework.Profile;
using LorriLia.DBLayer.Account;
using LorriLia.DBLayer.Framework;
using LorriLia.General;
using LorriLia.Utils;
using System.Net;
using System.Data.SqlClient;
using LorriLia.Tools.Utility;
using LorriLia.DBLayer.Oem;
using Log = LorriLia.Tools.Utility.Log;

namespace LorriLia
{
	public class SetupSite : OCBase
	{
        private readonly OCResources ocr = new OCResources();
        /// <summary>
        /// Defaults to true until btnSubmit_Click sets it from the selected edition.
        /// </summary>
        private bool _isFree = true;

        private StringBuilder _sb = new StringBuilder();
        /// <summary>
        /// Passed to RegisterUser; RecordAffiliate overwrites it with the PartnerID from the
        /// affiliate cookie.
        /// </summary>
        private int partnerId = -1;
        private int solutionId = 0;

        /// <summary>
        /// Package id preselected on first load; choosing it makes btnSubmit_Click skip
        /// SaveApplications.
        /// </summary>
        private const int PremiumSuiteId = 9;

        /// <summary>
        /// Static, so one log is shared by all instances. btnSubmit_Click assigns it before
        /// CreateManualLicense writes to it, and CreateManualLicense needs it to be set.
        /// </summary>
        private static Log _log;

        protected AccountInfo aInfo;
        protected NewAccountApplications applications;
        private DataTable dataTable;

        protected LorriLia.UserControl.ToolTip toolTipTag;
        protected System.Web.UI.HtmlControls.HtmlHead Head1;
        protected System.Web.UI.HtmlControls.HtmlGenericControl Body;
        protected System.Web.UI.HtmlControls.HtmlForm form1;
        protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        protected System.Web.UI.WebControls.Literal litEditionName;
        protected System.Web.UI.WebControls.Literal lit101;
        protected LorriLia.UserControl.Notify error1;
        protected System.Web.UI.WebControls.Literal litTryOut;
        protected System.Web.UI.WebControls.Localize loc311;
        protected System.Web.UI.WebControls.Localize loc3;
        protected System.Web.UI.WebControls.TextBox tbOrgName;
        protected System.Web.UI.WebControls.RequiredFieldValidator rfv1;
        protected System.Web.UI.WebControls.Localize loc94;
        protected System.Web.UI.WebControls.DropDownList ddlTimezone;
        protected System.Web.UI.WebControls.Localize loc312;
        protected System.Web.UI.WebControls.Localize loc95;
        protected System.Web.UI.WebControls.TextBox uSaFn;
        protected System.Web.UI.WebControls.RequiredFieldValidator rfv2;
        protected System.Web.UI.WebControls.Localize loc96;
        protected System.Web.UI.WebControls.TextBox uSaLn;
        protected System.Web.UI.WebControls.RequiredFieldValidator rfv3;
        protected System.Web.UI.WebControls.Localize loc97;
        protected System.Web.UI.WebControls.TextBox uSaEm;
        protected System.Web.UI.WebControls.RequiredFieldValidator rfv4;
        protected System.Web.UI.WebControls.RegularExpressionValidator rev4;
        protected System.Web.UI.WebControls.Localize loc98;
        protected System.Web.UI.WebControls.TextBox uSaEmC;
        protected System.Web.UI.WebControls.RequiredFieldValidator rfv6;
        protected System.Web.UI.WebControls.CompareValidator cv6;
        protected System.Web.UI.WebControls.Localize loc99;
        protected System.Web.UI.WebControls.TextBox uSaPw;
        protected System.Web.UI.WebControls.RequiredFieldValidator rfv7;
        protected System.Web.UI.WebControls.Localize loc100;
        protected System.Web.UI.WebControls.TextBox uSaPwC;
        protected System.Web.UI.WebControls.RequiredFieldValidator rfv8;
        protected System.Web.UI.WebControls.CompareValidator cv8;
        protected System.Web.UI.WebControls.Localize loc92;
        protected LorriLia.General.OCPackageControl ocPackageCtrl;
        protected System.Web.UI.WebControls.CheckBox chkDemoData;
        protected System.Web.UI.WebControls.Localize lblChk;
        protected System.Web.UI.HtmlControls.HtmlTableRow captcha;
        protected System.Web.UI.WebControls.Literal litCaptcha;
        protected System.Web.UI.WebControls.TextBox txtCaptcha;
        protected System.Web.UI.WebControls.Label lblErrmsg;
        protected LorriLia.Component.Web.UI.OCCaptcha OcCaptcha1;
        protected LorriLia.Component.Web.UI.OcButton btnSubmit;
        protected LorriLia.Component.Web.UI.OcButton btnCancel;
        protected System.Web.UI.HtmlControls.HtmlGenericControl divTermsOfUse;

        protected void Page_Load(object sender, EventArgs e)
        {
            // Keeps the browser from filling in a previous captcha answer.
            txtCaptcha.Attributes.Add("autocomplete", "off");
            // Runs on every request, postbacks included: the box version allows a single site, so
            // any existing user makes the page throw.
            if(AppSettings.BoxVersion)
            {
                this.divTermsOfUse.Visible = false;
                if (new OemDB().GetUsersCount() > 0)
                    throw new OCException(ExceptionType.GeneralOCException, "Only one site is allowed for this version of LorriLia");
            }
            // Assigned on every request, before the first-load setup of the control below.
            ocPackageCtrl.AccountingInfo = new AccountingInfo();

            if (!Page.IsPostBack)
            {
                ocPackageCtrl.CurrentEdition = (int)BusinessLayer.Account.Constants.Edition.Free;
                ocPackageCtrl.CurrentPackage = PremiumSuiteId;
                ocPackageCtrl.ShowHeading = false;
                ocPackageCtrl.LoadAllPackages = true;
                ocPackageCtrl.IsPostBackRequired = false;
                ocPackageCtrl.LoadPackageCombo();
                ocPackageCtrl.SelectedEdition = (int)BusinessLayer.Account.Constants.EditionStatus.ComponentsUnlocked;

                // Query string values prefill the form; GetStringValue turns a missing value into
                // an empty string.
                this.tbOrgName.Text = GetStringValue(Request.QueryString["orgName"]);
                this.uSaFn.Text = GetStringValue(Request.QueryString["fName"]);
                this.uSaLn.Text = GetStringValue(Request.QueryString["lName"]);
                this.uSaEm.Text = GetStringValue(Request.QueryString["Email"]);

                if(!string.IsNullOrEmpty(Request.QueryString["isFree"]))
                {
                    ocPackageCtrl.CurrentEdition = (int)BusinessLayer.Account.Constants.Edition.Free;
                }

                // Binding happens inside the using block because the reader is forward-only and is
                // closed when it is disposed.
                using (SqlDataReader reader = new TimezoneDB().GetTimezones())
                {
                    this.ddlTimezone.DataSource = reader;
                    this.ddlTimezone.DataTextField = ("timezone");
                    this.ddlTimezone.DataValueField = ("timezoneId");
                    this.ddlTimezone.DataBind();
                }
            }

            if (AppSettings.BoxVersion)
            {
                this.captcha.Visible = false;
            }
            this.litTryOut.Text = "* For questions contact us at sales@vendor.example or call +1-555-010-0100.";

            // Audio captcha files are looked up under this application-relative folder.
            OcCaptcha1.CaptchaImage.AudioFilesPath = "~/sounds/RadCaptcha";

            SetToolTips();
        }

        private void SetToolTips()
        {
            // Tooltip HTML that explains the demo data checkbox.
            toolTipTag.SetInformation("", @"
                                        <div style='margin:5px'>
                                            Small amount of demo data will be added to each application. These data can be
                                            easily removed for production use.
                                        </div>
                ");
        }

        private string GetStringValue(string requestString)
        {
            return string.IsNullOrEmpty(requestString) ? string.Empty : requestString;
        }

        protected void btnSubmit_Click(object sender, EventArgs e)
		{
            try
            {
                // On invalid input, the captcha's own message is shown only when the captcha is
                // what failed. error1 is then revealed and nothing is saved.
                if (!Page.IsValid)
                {
                    if (!this.OcCaptcha1.IsValid)
                    {
                        this.lblErrmsg.Text = this.OcCaptcha1.ErrorMessage;
                    }
                    else
                    {
                        this.lblErrmsg.Text = string.Empty;
                    }
                    this.error1.Visible = true;
                    return;
                }

                // A new log is created for every valid submit and replaces the shared static one.
                _log = AppSettings.SetNewLog("SiteSetup");
                if (!this.OcCaptcha1.IsValid)
                {
                    this.lblErrmsg.Text = this.OcCaptcha1.ErrorMessage;
                }
                else
                {
                    this.lblErrmsg.Text = string.Empty;
                }

                // Must be set before CreateManualLicense and SaveSiteAdminInfo, which pass it to
                // the license and to RegisterUser.
                _isFree = (ocPackageCtrl.SelectedEdition == (int)BusinessLayer.Account.Constants.Edition.Free);
                // The license is generated and stored before the administrator exists.
                // CreateManualLicense logs and swallows its own errors, so setup continues even if
                // it fails.
                if (AppSettings.BoxVersion)
                    CreateManualLicense((uSaEm.Text).Trim());

                string msg;
                int adminUserId, adminGroupId;
                bool hasError = false;
                // A registration failure shows the message from SaveSiteAdminInfo and stops; no
                // application flags, demo data or redirect follow.
                if (!SaveSiteAdminInfo(out msg, out adminUserId, out adminGroupId))
                {
                    error1.Text = msg;
                    error1.Visible = true;
                    error1.IsError = true;
                    return;
                }
                // For any package other than the premium suite, SaveData sets each application's
                // flag for the new administrator.
                if (ocPackageCtrl.SelectedPackage != PremiumSuiteId)
                {
                    if (!(SaveApplications(ref msg, adminUserId, adminGroupId)))
                    {
                        hasError = true;
                    }
                }
                ocr.SqlServerVersion = new OemDB().GetSqlServerVersion();

                // Writes the administrator's email into dynamic.config; any failure is ignored, so
                // the redirect still happens.
                if(AppSettings.BoxVersion)
                {
                    try
                    {
                        //Replace key in dynamic config
                        WebConfig.Replace(ocr.DiskPath("dynamic.config"), "key=\"adminEmailAddress\" value=", this.uSaEm.Text);
                    }
                    catch (Exception ex)
                    {
                    }
                }

                // Demo data is created for the new administrator's user and group. A -1 result
                // shows an error and stops before the redirect, with the site already created.
                if (chkDemoData.Checked)
                {
                    DBLayer.DemoData demoData = new DBLayer.DemoData();
                    var res = demoData.RunDemoData(adminGroupId,adminUserId);
                    if (res == -1)
                    {
                        //sounds an error has occured in demo data creation, throw an appropriate message
                        error1.Text = "Error in creating Demo Data.";
                        error1.Visible = true;
                        error1.IsError = true;
                        return;
                    }
                }

                // The trimmed administrator email is carried to default.aspx in the login
                // parameter.
                Response.Redirect("default.aspx?login=" + uSaEm.Text.Trim());
            }
            finally 
            {
                // Runs on every return and on exceptions, so the submit button gets its text and
                // enabled state back whatever happens above.
                btnSubmit.Text = "Submit";
                btnSubmit.Enabled = true;
            }
		}

        /// <summary>
        /// Builds license XML from the selected package and edition with License.GetLicenseCode and
        /// stores it through AccountDB. It then loads the XML into an OCSysInfo as ocr.License,
        /// copies its serial number and refreshes application info through GlobalDB. Any exception
        /// is logged and swallowed, so the remaining steps are skipped.
        /// </summary>
        public void CreateManualLicense(string emailAddress)
        {
            _log.WriteMethod(new object[] { emailAddress });
            try
            {
                var licenseXml = License.GetLicenseCode(ocPackageCtrl.SelectedPackage, emailAddress, _isFree, ocPackageCtrl.SelectedEdition);
                var accDB = new AccountDB();
                accDB.InsertLicenseInformation(licenseXml);
                var reader = new StringReader(licenseXml);
                ocr.License = new OCSysInfo(reader);
                ocr.SerialNumberResource = ((OCSysInfo)ocr.License).SerialNumber;

                var glb = new GlobalDB();
                glb.SetApplicationInfo();
                _log.WriteInfo("Function", "CreateManualLicense - Success");
            }
            catch (Exception ee)
            {
                _log.WriteError("Function", "CreateManualLicense - Failed: " + ee.Message);
            }
        }

        /// <summary>
        /// Sets up the LorriLia site by saving the site admin's info and the organization info.
        /// </summary>
        protected bool SaveSiteAdminInfo(out string status, out int adminUserId, out int adminGroupId)
        {
            // Out values start as NotAvailable, so the caller has defined ids even when
            // registration fails.
            adminUserId = LorriLia.Utils.Constants.NotAvailable;
            adminGroupId = LorriLia.Utils.Constants.NotAvailable;
            var edition = ocPackageCtrl.SelectedEdition;
            string ip;
            string referrer;
            string url;
            // Collected first so that they can be passed to RegisterUser.
            GetReferringParameters(out ip, out referrer, out url);

            try
            {
                // The selected time zone id is passed for two parameters. Convert.ToInt32 throws
                // if the value is not numeric, and the catch turns that into the status.
                var res = (new MainDB()).RegisterUser(uSaFn.Text.Trim(), uSaLn.Text.Trim(), uSaEm.Text.Trim(), string.Empty, uSaPw.Text.Trim(), string.Empty, tbOrgName.Text.Trim(), "O", Convert.ToInt32(ddlTimezone.SelectedValue), Convert.ToInt32(ddlTimezone.SelectedValue), null, string.Empty, partnerId, _isFree, ip, url, referrer, out adminUserId, out adminGroupId, edition,ocPackageCtrl.SelectedPackage, true);
                // Non-zero results are error codes: -1 duplicate organization, -2 duplicate email,
                // -5 not enough license. Any other value gets a generic message.
                if (res != 0)
                {
                    switch (res)
                    {
                        case -1:
                            status = ocr["Organization name already exists. Please go back and select a different organization name."];
                            break;
                        case -2:
                            status = ocr["Email address already present. Please choose different email address."];
                            break;
                        case -5:
                            status = ocr["This Site does not have adequate license to create a new user. Please Contact site administrator."];
                            break;
                        default:
                            status = ocr["Sorry but we were unable to setup your account for the unknown reasons. You may try to create the account again or contact LorriLia about this problem."];
                            break;
                    }
                    return false;
                }
                ViewState["AdminEmailAddress"] = uSaEm.Text.Trim().ToLower();
                status = ocr["Successfully created New LorriLia Site and Site Administrator"];
                // The new administrator's contact manager and timesheet profiles are each read,
                // marked as first-time access and written back.
                var profile = new LorriLia.DBLayer.Framework.ProfileDB().GetCRMUserProfile(adminUserId, adminGroupId, BusinessLayer.Framework.Constants.ApplicationType.ContactManager);
                profile.IsFirstTimeContactAccessing = true;
                new LorriLia.DBLayer.Framework.ProfileDB().SetCRMUserProfile(adminUserId, adminGroupId, profile, BusinessLayer.Framework.Constants.ApplicationType.ContactManager);
                var profileTimesheet = new LorriLia.DBLayer.Framework.ProfileDB().GetTimesheetUserProfile(adminUserId,adminGroupId);
                profileTimesheet.IsFirstTimeTimesheetAccessing = true;
                new LorriLia.DBLayer.Framework.ProfileDB().SetTimesheetUserProfile(adminUserId, adminGroupId, profileTimesheet);
                // Affiliate earnings are recorded with amount 0; RecordAffiliate swallows its own
                // failures, so they do not fail the setup.
                RecordAffiliate("Registration", uSaFn.Text.Trim() + " " + uSaLn.Text.Trim(), uSaEm.Text.Trim(), Request.ServerVariables["Remote_Host"], 0);
            }
            catch (Exception ex)
            {
                // Any exception becomes the status with a false result; the out ids keep whatever
                // values they held when it was thrown.
                status = ex.Message;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Fills three strings; each starts empty and keeps the last value assigned before any
        /// exception.
        /// </summary>
        protected void GetReferringParameters(out string ip, out string referrer, out string url)
        {
            ip = string.Empty;
            referrer = string.Empty;
            url = string.Empty;
            try
            {
                // Referrer and landing URL come from two cookies with numeric names and are
                // URL-decoded.
                var refUrl = Request.Cookies["999456"];
                if (refUrl != null)
                {
                    referrer = HttpUtility.UrlDecode(refUrl.Value);
                }
                refUrl = Request.Cookies["999776"];
                if (refUrl != null)
                {
                    url = HttpUtility.UrlDecode(refUrl.Value);
                }
                ip = Request.ServerVariables["Remote_Host"];
                if (ip != null)
                {
                    // Appends the reverse DNS name in parentheses, as "ip(hostname)". If the
                    // lookup throws, the right-hand side fails before the assignment, so ip keeps
                    // the bare Remote_Host value.
                    ip = ip + "(" + Dns.GetHostByAddress(ip).HostName + ")";
                }
            }
            catch (Exception ex)
            {
                // Only references the exception; every error in this method is swallowed.
                GC.KeepAlive(ex);
            }
        }

        protected bool RecordAffiliate(string mode, string name, string email, string ip, float amount)
        {
            try
            {
                // Without the affiliate cookie nothing is recorded and partnerId stays unchanged.
                if (Request.Cookies["OCAffiliateVisitorCookie"] == null)
                {
                    return false;
                }
                var visitorCookie = Request.Cookies["OCAffiliateVisitorCookie"];
                // VisitorID and PartnerID must parse as integers; a missing or non-numeric value
                // throws, and the catch returns false.
                var visitorId = int.Parse(visitorCookie["VisitorID"]);
                // Overwrites the partnerId field as a side effect.
                partnerId = int.Parse(visitorCookie["PartnerID"]);
                var category = visitorCookie["Category"];
                var conn = new SqlConnection(AppSettings.GetMarketingConnectionString());
                conn.Open();

                // One batch updates the visitor and then the partner earnings, using a server-side
                // timestamp from GETDATE.
                var cmdQuery = @"
			        EXEC sp_UpdateVisitor @name, @email, @visitorId
			        DECLARE @dt datetime
			        SET @dt = GETDATE() 		
			        EXEC sp_UpdateAffiliateEarnings @partnerId, @visitorId, @mode, @amount, @dt, @category
			        ";

                var cmd = new SqlCommand(cmdQuery) { Connection = conn };
                // Null strings become empty strings, so each parameter gets a value.
                cmd.Parameters.AddWithValue("@name", name ?? string.Empty);
                cmd.Parameters.AddWithValue("@email", email ?? string.Empty);
                cmd.Parameters.AddWithValue("@visitorId", visitorId);
                cmd.Parameters.AddWithValue("@partnerId", partnerId);
                cmd.Parameters.AddWithValue("@mode", mode ?? string.Empty);
                cmd.Parameters.AddWithValue("@amount", amount);
                cmd.Parameters.AddWithValue("@category", category ?? string.Empty);
                cmd.ExecuteNonQuery();

                conn.Close();
            }
            catch (Exception ex)
            {
                GC.KeepAlive(ex);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Wraps SaveData; status holds either the success text or the exception message, and the
        /// result tells which.
        /// </summary>
        protected bool SaveApplications(ref string status, int adminUserId, int adminGroupId)
		{
			try
			{
				SaveData(adminUserId, adminGroupId);
                status = ocr["Site Applications were successfully updated."];
			}
			catch(Exception ex)
			{
				status = ex.Message;
				return false;
			}
			return true;
		}
        
        /// <summary>
        /// pacApp collects the ids tied to packages other than the selected one; each such
        /// application gets true, and every other keeps its managerBit value. Example: package 2
        /// collects 24, 22, 28, 27, 31, 33 and the issue tracker id, so application 24 gets true
        /// while 8 keeps its managerBit.
        /// </summary>
        public void SaveData(int userId, int groupId)
        {
            var p = new ProfileDB().GetGeneralUserProfile(userId);
            dataTable = new ApplicationDB().GetApplications(userId);
            var pacApp = new List<int>();

            if (ocPackageCtrl.SelectedPackage != 3)
            {
                pacApp.Add(24);
                pacApp.Add(22);
                pacApp.Add(28);
                pacApp.Add(27);
                pacApp.Add(31);
                pacApp.Add(33);
            }
            if (ocPackageCtrl.SelectedPackage != 2)
            {
                pacApp.Add(8);
                pacApp.Add(7);
                pacApp.Add(29);
                // When the package is neither 2 nor 3, id 31 is added twice; Contains is
                // unaffected by the duplicate.
                pacApp.Add(31);
                pacApp.Add(32);
            }
            if (ocPackageCtrl.SelectedPackage != 1)//Tracker
            {
                pacApp.Add((int)BusinessLayer.Framework.Constants.ApplicationType.ISSUETRACKER);
            }
            // One update call per application row, using the row id and the chosen flag.
            foreach (DataRow dr in dataTable.Rows)
            {
                var check = false;
                if (pacApp.Contains(Convert.ToInt32(dr["id"])))
                {
                    check = true;
                }
                else
                {
                    check = (bool)dr["managerBit"];
                }
                new AccountDB().UpdateAccountApplicationBlockForManager(userId, (int)dr["id"], check);
            }
            // The administrator's general profile is then saved with GENERAL as the last visited
            // application.
            p.LastVisitedApplicationId = (int)BusinessLayer.Framework.Constants.ApplicationType.GENERAL;
            new ProfileDB().SetGeneralUserProfile(userId, p);
        }

        /// <summary>
        /// Clears the entry fields listed below and hides error1; the finally block restores the
        /// reset button's text and enabled state.
        /// </summary>
        protected void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                uSaFn.Text = string.Empty;
                uSaLn.Text = string.Empty;
                uSaEm.Text = string.Empty;
                uSaEmC.Text = string.Empty;
                tbOrgName.Text = string.Empty;
                lblErrmsg.Text = string.Empty;
                error1.Visible = false;
            }
            finally
            {
                btnCancel.Text = "Reset";
                btnCancel.Enabled = true;
            }
        }
        #region Web Form Designer generated code
        /// <summary>
        /// InitializeComponent attaches Page_Load and both click handlers before base.OnInit, so
        /// they are in place for the rest of the page life cycle.
        /// </summary>
        override protected void OnInit(EventArgs e)
		{
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			InitializeComponent();
			base.OnInit(e);
		}
		
		/// <summary>
		///		Required method for Designer support - do not modify
		///		the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            Page.Load += new EventHandler(Page_Load);
            this.btnSubmit.Click += new System.EventHandler(this.btnSubmit_Click);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
		}
		#endregion
	}
}
