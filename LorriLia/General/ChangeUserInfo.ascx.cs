using System;
using System.Web.UI.WebControls;
using LorriLia.BusinessLayer;
using LorriLia.BusinessLayer.Account;
using LorriLia.DBLayer.Account;
using LorriLia.DBLayer.Framework;
using LorriLia.Utils;
using Constants = LorriLia.Utils.Constants;

namespace LorriLia.General
{
    /// <summary>
    /// Edits a user's profile (uid in group gid): name, e-mail, organization and department,
    /// phones, addresses, birthday, home page, mobile e-mail, notes, custom fields and, for
    /// members, the payroll details. Written from what its compiled markup (ChangeUserInfo.ascx)
    /// wires to it and what its pages set, after its neighbour, the address book's AddressDetails.
    /// </summary>
    public class ChangeUserInfo : System.Web.UI.UserControl
    {
        protected global::LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
        protected global::LorriLia.UserControl.Notify notifyMsg;
        protected global::System.Web.UI.WebControls.Localize loc1;
        protected global::System.Web.UI.WebControls.Localize loc2;
        protected global::System.Web.UI.WebControls.Localize loc3;
        protected global::System.Web.UI.WebControls.TextBox txtFirstName;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator valFirstNameReq;
        protected global::LorriLia.General.PhotoAttach photoAttachment;
        protected global::System.Web.UI.WebControls.Localize loc4;
        protected global::System.Web.UI.WebControls.TextBox txtLastName;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator valLastNameReq;
        protected global::System.Web.UI.WebControls.Label lblEmailRequired;
        protected global::System.Web.UI.WebControls.Localize loc5;
        protected global::System.Web.UI.WebControls.TextBox txtEmailAddr;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator emailAddrVal;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator emailAddrSyntaxVal;
        protected global::System.Web.UI.WebControls.Localize loc6;
        protected global::System.Web.UI.WebControls.TextBox txtUserOrg;
        protected global::System.Web.UI.WebControls.Localize Localize1;
        protected global::System.Web.UI.WebControls.DropDownList ddlDepartment;
        protected global::System.Web.UI.WebControls.ImageButton btnManageDepartment;
        protected global::System.Web.UI.WebControls.ImageButton btnRefresh;
        protected global::System.Web.UI.WebControls.Localize loc7;
        protected global::System.Web.UI.WebControls.TextBox txtWorkTitle;
        protected global::System.Web.UI.WebControls.Localize loc8;
        protected global::System.Web.UI.WebControls.TextBox txtLocation;
        protected global::System.Web.UI.WebControls.Localize loc50;
        protected global::System.Web.UI.WebControls.Localize loc10;
        protected global::System.Web.UI.WebControls.RadioButton radWorkPhonePrimary;
        protected global::System.Web.UI.WebControls.TextBox txtWorkPhonePrimary;
        protected global::System.Web.UI.WebControls.Localize loc11;
        protected global::System.Web.UI.WebControls.RadioButton radWorkPhoneSecondary;
        protected global::System.Web.UI.WebControls.TextBox txtWorkPhoneSecondary;
        protected global::System.Web.UI.WebControls.Localize loc12;
        protected global::System.Web.UI.WebControls.RadioButton radhomePhone;
        protected global::System.Web.UI.WebControls.TextBox txthomePhone;
        protected global::System.Web.UI.WebControls.Localize loc13;
        protected global::System.Web.UI.WebControls.RadioButton radotherPhone;
        protected global::System.Web.UI.WebControls.TextBox txtotherPhone;
        protected global::System.Web.UI.WebControls.Localize loc14;
        protected global::System.Web.UI.WebControls.RadioButton radcellPhone;
        protected global::System.Web.UI.WebControls.TextBox txtcellPhone;
        protected global::System.Web.UI.WebControls.HyperLink btnSendSMS;
        protected global::System.Web.UI.HtmlControls.HtmlTableCell cellSendSMS;
        protected global::System.Web.UI.WebControls.HyperLink btnManageSMS;
        protected global::System.Web.UI.WebControls.Localize loc15;
        protected global::System.Web.UI.WebControls.TableCell faxPreWidth;
        protected global::System.Web.UI.WebControls.TextBox faxNumber;
        protected global::System.Web.UI.WebControls.Table Table1;
        protected global::System.Web.UI.WebControls.Localize loc16;
        protected global::System.Web.UI.WebControls.Localize loc17;
        protected global::System.Web.UI.WebControls.TextBox txtWorkLine1;
        protected global::System.Web.UI.WebControls.Localize loc18;
        protected global::System.Web.UI.WebControls.TextBox txtWorkLine2;
        protected global::System.Web.UI.WebControls.Localize loc19;
        protected global::System.Web.UI.WebControls.TextBox txtWorkCity;
        protected global::System.Web.UI.WebControls.TextBox txtWorkState;
        protected global::System.Web.UI.WebControls.TextBox txtWorkZip;
        protected global::System.Web.UI.WebControls.Localize loc20;
        protected global::System.Web.UI.WebControls.DropDownList ddlWorkCountries;
        protected global::System.Web.UI.WebControls.Label lblWorkCountry;
        protected global::System.Web.UI.WebControls.Localize loc21;
        protected global::System.Web.UI.WebControls.Localize loc22;
        protected global::System.Web.UI.WebControls.TextBox txtHomeLine1;
        protected global::System.Web.UI.WebControls.Localize loc23;
        protected global::System.Web.UI.WebControls.TextBox txtHomeLine2;
        protected global::System.Web.UI.WebControls.Localize loc24;
        protected global::System.Web.UI.WebControls.TextBox txtHomeCity;
        protected global::System.Web.UI.WebControls.TextBox txtHomeState;
        protected global::System.Web.UI.WebControls.TextBox txtHomeZip;
        protected global::System.Web.UI.WebControls.Localize loc25;
        protected global::System.Web.UI.WebControls.DropDownList ddlHomeCountries;
        protected global::System.Web.UI.WebControls.Label lblHomeCountry;
        protected global::System.Web.UI.WebControls.Localize loc26;
        protected global::System.Web.UI.WebControls.Localize loc27;
        protected global::System.Web.UI.WebControls.DropDownList ddlBirthMonth;
        protected global::System.Web.UI.WebControls.Label lblbirthDateGap;
        protected global::System.Web.UI.WebControls.DropDownList ddlbirthDate;
        protected global::System.Web.UI.WebControls.Label lblDateOfBirth;
        protected global::System.Web.UI.WebControls.Label lblDateErr;
        protected global::System.Web.UI.WebControls.Label Label1;
        protected global::System.Web.UI.WebControls.Localize loc28;
        protected global::System.Web.UI.WebControls.TextBox txtHomePage;
        protected global::LorriLia.UserControl.testUrl testUrlLink;
        protected global::System.Web.UI.WebControls.Localize loc49;
        protected global::System.Web.UI.WebControls.TextBox txtMobileEmail;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator1;
        protected global::System.Web.UI.WebControls.Localize loc29;
        protected global::System.Web.UI.WebControls.TextBox txtNotes;
        protected global::System.Web.UI.WebControls.CustomValidator valNotesCustom;
        protected global::System.Web.UI.WebControls.Localize loc42;
        protected global::System.Web.UI.WebControls.Localize loc43;
        protected global::System.Web.UI.WebControls.TextBox txtudf1Name;
        protected global::System.Web.UI.WebControls.Localize loc44;
        protected global::System.Web.UI.WebControls.TextBox txtudf1Value;
        protected global::System.Web.UI.WebControls.Localize loc45;
        protected global::System.Web.UI.WebControls.TextBox txtudf2Name;
        protected global::System.Web.UI.WebControls.Localize loc46;
        protected global::System.Web.UI.WebControls.TextBox txtudf2Value;
        protected global::System.Web.UI.WebControls.Localize loc30;
        protected global::System.Web.UI.WebControls.Localize loc31;
        protected global::System.Web.UI.WebControls.TextBox txtPayEid;
        protected global::System.Web.UI.WebControls.Localize loc32;
        protected global::System.Web.UI.WebControls.DropDownList ddlPayPeriod;
        protected global::System.Web.UI.WebControls.Label lblPayPeriod;
        protected global::System.Web.UI.WebControls.Localize loc33;
        protected global::LorriLia.Component.Web.UI.OCDatePicker ocdpDateJoining;
        protected global::System.Web.UI.WebControls.Localize loc34;
        protected global::LorriLia.Component.Web.UI.OCDatePicker ocdpDatePayroll;
        protected global::System.Web.UI.WebControls.Localize loc35;
        protected global::LorriLia.Component.Web.UI.OCDatePicker ocdpDateLeaving;
        protected global::System.Web.UI.WebControls.Localize loc36;
        protected global::System.Web.UI.WebControls.TextBox payNotes;
        protected global::System.Web.UI.WebControls.CustomValidator valCustom2;
        protected global::System.Web.UI.WebControls.Localize loc37;
        protected global::System.Web.UI.WebControls.TextBox txtPayFld1;
        protected global::System.Web.UI.WebControls.Localize loc38;
        protected global::System.Web.UI.WebControls.TextBox txtPayFld2;
        protected global::System.Web.UI.WebControls.Localize loc39;
        protected global::System.Web.UI.WebControls.TextBox txtPayFld3;
        protected global::System.Web.UI.WebControls.Localize loc40;
        protected global::System.Web.UI.WebControls.TextBox txtPayFld4;
        protected global::System.Web.UI.WebControls.Localize loc41;
        protected global::System.Web.UI.WebControls.TextBox txtPayFld5;
        protected global::System.Web.UI.HtmlControls.HtmlTable tbPayroll;
        protected global::LorriLia.Component.Web.UI.OcSmallButton btnUpdate;
        protected global::LorriLia.Component.Web.UI.OcSmallButton hypCancel;
        protected global::LorriLia.Component.Web.UI.OcSmallButton hypOk;

        protected OCResources ocr;
        public int uid = Constants.NotAvailable;
        public int gid = Constants.NotAvailable;
        public bool IsEmailRequired;
        public bool IsExtranet;
        public string CancelUrl = string.Empty;
        public string ReturnUrl = string.Empty;
        /// <summary>Whether the control shows its own Update/Cancel/OK buttons (pages with a button bar call OnUpdateCommand).</summary>
        public bool ButtonsVisible = true;
        /// <summary>The user and group ids the markup writes into its hidden inputs.</summary>
        protected string hdnuserIdStr { get { return uid.ToString(); } }
        protected string hdngroupIdStr { get { return gid.ToString(); } }

        protected override void OnInit(EventArgs e)
        {
            this.Init += new EventHandler(this.Page_Init);
            this.PreRender += new EventHandler(this.Page_PreRender);
            this.btnUpdate.Click += new EventHandler(this.OnUpdateCommand);
            this.btnRefresh.Click += (s, a) => PopulateDepartments();
            base.OnInit(e);
        }

        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            this.testUrlLink.txtLink = txtHomePage;
        }

        protected void Page_PreRender(object sender, EventArgs e)
        {
            hypCancel.NavigateUrl = CancelUrl;
            hypOk.NavigateUrl = ReturnUrl;
            lblEmailRequired.Visible = emailAddrVal.Enabled = IsEmailRequired;
            tbPayroll.Visible = !IsExtranet;
            btnUpdate.Visible = hypCancel.Visible = hypOk.Visible = ButtonsVisible;
            if (!IsPostBack)
                ReBind();
        }

        protected void SLenDescription(object sender, ServerValidateEventArgs args)
        {
            TextBox box = sender == valCustom2 ? payNotes : txtNotes;
            args.IsValid = args.Value.Length <= box.MaxLength || box.MaxLength == 0;
        }

        private void PopulateDepartments()
        {
            ddlDepartment.Items.Clear();
            ddlDepartment.Items.Add(new ListItem(string.Empty, Constants.NotAvailable.ToString()));
            foreach (GroupInfo gi in new GroupDB().GetDepartments(gid))
                ddlDepartment.Items.Add(new ListItem(gi.GroupName, gi.GroupId.ToString()));
        }

        private static void Select(DropDownList ddl, string value)
        {
            ListItem item = ddl.Items.FindByValue(value);
            if (item != null) { ddl.ClearSelection(); item.Selected = true; }
        }

        /// <summary>Fills the form again from the stored profile of uid.</summary>
        public void ReBind()
        {
            var countries = new GeneralDB().GetCountries(true, false);
            foreach (DropDownList ddl in new[] { ddlWorkCountries, ddlHomeCountries })
            {
                ddl.DataSource = countries; ddl.DataTextField = "name"; ddl.DataValueField = "id"; ddl.DataBind();
            }
            PopulateDateItems dates = new PopulateDateItems();
            dates.PopulateMonth(ddlBirthMonth, ocr["<<Month>>"]);
            dates.PopulateDay(ddlbirthDate, ocr["<<Day>>"]);
            PopulateDepartments();
            ddlPayPeriod.Items.Clear();
            foreach (BusinessConstants.TimesheetPeriod p in Enum.GetValues(typeof(BusinessConstants.TimesheetPeriod)))
                ddlPayPeriod.Items.Add(new ListItem(p.ToString(), ((int)p).ToString()));

            UserInfo ui = new UserInfoDB().GetUserInfo(uid, gid);
            if (ui == null)
                return;
            photoAttachment.DA_UserId = photoAttachment.DA_Id = uid;
            txtFirstName.Text = ui.FirstName;
            txtLastName.Text = ui.LastName;
            txtEmailAddr.Text = ui.EmailAddress;
            txtUserOrg.Text = ui.Organization;
            Select(ddlDepartment, ui.DepartmentId.ToString());
            txtWorkTitle.Text = ui.WorkTitle;
            txtLocation.Text = ui.Location;
            radWorkPhonePrimary.Checked = ui.PreferredPhoneNumber == 1;
            radWorkPhoneSecondary.Checked = ui.PreferredPhoneNumber == 2;
            radhomePhone.Checked = ui.PreferredPhoneNumber == 3;
            radotherPhone.Checked = ui.PreferredPhoneNumber == 4;
            radcellPhone.Checked = ui.PreferredPhoneNumber == 5;
            txtWorkPhonePrimary.Text = ui.WorkPhonePrimary;
            txtWorkPhoneSecondary.Text = ui.WorkPhoneSecondary;
            txthomePhone.Text = ui.HomePhone;
            txtotherPhone.Text = ui.OtherPhone;
            txtcellPhone.Text = ui.CellPhone;
            faxNumber.Text = ui.FaxNumber;
            txtWorkLine1.Text = ui.WorkAddress.Line1;
            txtWorkLine2.Text = ui.WorkAddress.Line2;
            txtWorkCity.Text = ui.WorkAddress.City;
            txtWorkState.Text = ui.WorkAddress.State;
            txtWorkZip.Text = ui.WorkAddress.Zip;
            Select(ddlWorkCountries, ui.WorkAddress.CountryId.ToString());
            txtHomeLine1.Text = ui.HomeAddress.Line1;
            txtHomeLine2.Text = ui.HomeAddress.Line2;
            txtHomeCity.Text = ui.HomeAddress.City;
            txtHomeState.Text = ui.HomeAddress.State;
            txtHomeZip.Text = ui.HomeAddress.Zip;
            Select(ddlHomeCountries, ui.HomeAddress.CountryId.ToString());
            if (ui.BirthDate != DateTime.MinValue)
            {
                Select(ddlBirthMonth, ui.BirthDate.Month.ToString());
                Select(ddlbirthDate, (ui.BirthDate.Day + 100).ToString().Substring(1));
                lblDateOfBirth.Text = ui.BirthDate.ToString("MMMM dd");
            }
            txtHomePage.Text = ui.HomePage;
            txtMobileEmail.Text = ui.MobileEmailAddress;
            txtNotes.Text = ui.Notes;
            txtudf1Name.Text = ui.CustomField1;
            txtudf1Value.Text = ui.CustomField2;
            txtudf2Name.Text = ui.CustomField3;
            txtudf2Value.Text = ui.CustomField4;

            UserPayrollInfo upi = new UserInfoDB().GetUserPayrollInfo(uid);
            if (upi != null)
            {
                txtPayEid.Text = upi.EmployeeId;
                Select(ddlPayPeriod, ((int)upi.TimesheetPeriod).ToString());
                ocdpDateJoining.SelectedDate = upi.JoiningDate == DateTime.MinValue ? (DateTime?)null : upi.JoiningDate;
                ocdpDatePayroll.SelectedDate = upi.PayrollStartDate == DateTime.MinValue ? (DateTime?)null : upi.PayrollStartDate;
                ocdpDateLeaving.SelectedDate = upi.LeavingDate == DateTime.MinValue ? (DateTime?)null : upi.LeavingDate;
                payNotes.Text = upi.PayrollNotes;
                txtPayFld1.Text = upi.Field1;
                txtPayFld2.Text = upi.Field2;
                txtPayFld3.Text = upi.Field3;
                txtPayFld4.Text = upi.Field4;
                txtPayFld5.Text = upi.Field5;
            }
        }

        /// <summary>Saves the form (the Update button, or the page's button bar).</summary>
        public void OnUpdateCommand(object sender, EventArgs e)
        {
            lblDateErr.Visible = false;
            if (!Page.IsValid)
            {
                notifyMsg.Text = ocr["*** There is an error, please look below for description"];
                return;
            }
            DateTime dob = DateTime.MinValue;
            try
            {
                if (ddlBirthMonth.SelectedValue != "-1" && ddlbirthDate.SelectedValue != "-1")
                    dob = new DateTime(2000, Convert.ToInt32(ddlBirthMonth.SelectedValue), Convert.ToInt32(ddlbirthDate.SelectedValue));
            }
            catch (ArgumentOutOfRangeException)
            {
                lblDateErr.Text = " Not a Valid Date";
                lblDateErr.Visible = true;
                return;
            }

            UserInfoDB db = new UserInfoDB();
            UserInfo ui = db.GetUserInfo(uid, gid);
            ui.FirstName = txtFirstName.Text;
            ui.LastName = txtLastName.Text;
            ui.EmailAddress = txtEmailAddr.Text;
            ui.Organization = txtUserOrg.Text;
            ui.DepartmentId = Convert.ToInt32(ddlDepartment.SelectedValue);
            ui.WorkTitle = txtWorkTitle.Text;
            ui.Location = txtLocation.Text;
            ui.PreferredPhoneNumber = radWorkPhonePrimary.Checked ? 1 : radWorkPhoneSecondary.Checked ? 2 : radhomePhone.Checked ? 3 : radotherPhone.Checked ? 4 : radcellPhone.Checked ? 5 : ui.PreferredPhoneNumber;
            ui.WorkPhonePrimary = txtWorkPhonePrimary.Text;
            ui.WorkPhoneSecondary = txtWorkPhoneSecondary.Text;
            ui.HomePhone = txthomePhone.Text;
            ui.OtherPhone = txtotherPhone.Text;
            ui.CellPhone = txtcellPhone.Text;
            ui.FaxNumber = faxNumber.Text;
            ui.WorkAddress.Line1 = txtWorkLine1.Text;
            ui.WorkAddress.Line2 = txtWorkLine2.Text;
            ui.WorkAddress.City = txtWorkCity.Text;
            ui.WorkAddress.State = txtWorkState.Text;
            ui.WorkAddress.Zip = txtWorkZip.Text;
            ui.WorkAddress.CountryId = Convert.ToInt32(ddlWorkCountries.SelectedValue);
            ui.HomeAddress.Line1 = txtHomeLine1.Text;
            ui.HomeAddress.Line2 = txtHomeLine2.Text;
            ui.HomeAddress.City = txtHomeCity.Text;
            ui.HomeAddress.State = txtHomeState.Text;
            ui.HomeAddress.Zip = txtHomeZip.Text;
            ui.HomeAddress.CountryId = Convert.ToInt32(ddlHomeCountries.SelectedValue);
            ui.BirthDate = dob;
            ui.HomePage = txtHomePage.Text;
            ui.MobileEmailAddress = txtMobileEmail.Text;
            ui.Notes = txtNotes.Text;
            ui.CustomField1 = txtudf1Name.Text;
            ui.CustomField2 = txtudf1Value.Text;
            ui.CustomField3 = txtudf2Name.Text;
            ui.CustomField4 = txtudf2Value.Text;
            ui.LastUpdatedByUserId = SessionSettings.UserId;
            DateTime updateTime = DateTime.MinValue;
            if (db.SetUserInfo(SessionSettings.UserId, uid, gid, ui, string.Empty, string.Empty, ref updateTime, SessionSettings.IsAdmin) < 0)
            {
                notifyMsg.Text = ocr["Cannot save the user information"];
                return;
            }
            if (tbPayroll.Visible)
            {
                UserPayrollInfo upi = new UserPayrollInfo
                {
                    EmployeeId = txtPayEid.Text,
                    TimesheetPeriod = (BusinessConstants.TimesheetPeriod)Convert.ToInt32(ddlPayPeriod.SelectedValue),
                    JoiningDate = ocdpDateJoining.SelectedDate ?? DateTime.MinValue,
                    PayrollStartDate = ocdpDatePayroll.SelectedDate ?? DateTime.MinValue,
                    LeavingDate = ocdpDateLeaving.SelectedDate ?? DateTime.MinValue,
                    PayrollNotes = payNotes.Text,
                    Field1 = txtPayFld1.Text, Field2 = txtPayFld2.Text, Field3 = txtPayFld3.Text, Field4 = txtPayFld4.Text, Field5 = txtPayFld5.Text
                };
                db.SetUserPayrollInfo(SessionSettings.UserId, uid, upi);
            }
            Response.Redirect(ReturnUrl);
        }
    }
}
