using System;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.BusinessLayer.Account;
using LorriLia.Component.Web.UI;
using LorriLia.DBLayer.Account;
using LorriLia.DBLayer.Framework;
using LorriLia.General;
using LorriLia.Utils;

namespace LorriLia.Extranet.Admin
{
    /// <summary>
    /// Edits a portal user's name, e-mail, organization, phones and work address, and sets a new
    /// password when one is entered. Written from what the compiled page wires to it; the user
    /// comes from uId and gId, as the user list's links give them.
    /// </summary>
    public class EditUser : OCPage
    {
        protected HtmlHead head;
        protected HtmlForm ocform;
        protected LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
        protected OCScriptManager ScriptManager1;
        protected Menus menuup;
        protected LorriLia.UserControl.Notify notifyMsg;
        protected Localize loc1, loc2, loc3, loc4, loc5, loc6, loc7, loc8, loc9, loc10, loc11, loc12, loc13, loc14, loc15, loc16, loc17, loc18;
        protected TextBox txtFirstName;
        protected RequiredFieldValidator valFirstNameReq;
        protected TextBox txtLastName;
        protected RequiredFieldValidator valLastNameReq;
        protected Label lblEmailRequired;
        protected TextBox txtEmailAddr;
        protected RequiredFieldValidator emailAddrVal;
        protected RegularExpressionValidator emailAddrSyntaxVal;
        protected TextBox txtUserOrg;
        protected TextBox txtWorkTitle;
        protected Label lblPassEnter;
        protected TextBox passOriginal;
        protected Label lblPassConfirm;
        protected TextBox passConfirm;
        protected TextBox txtWorkPhonePrimary;
        protected TextBox txthomePhone;
        protected TextBox txtcellPhone;
        protected TextBox faxNumber;
        protected TextBox txtWorkLine1;
        protected TextBox txtWorkLine2;
        protected TextBox txtWorkCity;
        protected TextBox txtWorkState;
        protected TextBox txtWorkZip;
        protected DropDownList ddlWorkCountries;
        protected Label lblWorkCountry;
        protected OcButton btnUpdate;
        protected OcSmallButton hypCancel;

        protected OCResources ocr;
        protected int UserId = LorriLia.Utils.Constants.NotAvailable;
        protected int GroupId = LorriLia.Utils.Constants.NotAvailable;

        /// <summary>The page the user goes back to: the portal's user list.</summary>
        protected virtual string ListUrl
        {
            get { return ocr.AppPath("Extranet/Admin/UserList.aspx"); }
        }

        protected virtual void SetCancelUrl(string url)
        {
            hypCancel.NavigateUrl = url;
        }

        protected override void OnInit(EventArgs e)
        {
            Init += Page_Init;
            Load += Page_Load;
            btnUpdate.Click += btnUpdate_Click;
            base.OnInit(e);
        }

        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            UserId = OcQueryString.Request(Page, "uId", LorriLia.Utils.Constants.NotAvailable);
            GroupId = OcQueryString.Request(Page, "gId", SessionSettings.GroupId);
            SetCancelUrl(ListUrl);
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            menuup.Select(1);
            if (!IsPostBack)
                LoadUser();
        }

        private void LoadUser()
        {
            ddlWorkCountries.DataSource = new GeneralDB().GetCountries(true, false);
            ddlWorkCountries.DataTextField = "name";
            ddlWorkCountries.DataValueField = "id";
            ddlWorkCountries.DataBind();

            UserInfo ui = new UserInfoDB().GetUserInfo(UserId, GroupId);
            if (ui == null)
            {
                notifyMsg.Text = ocr["The user does not exist."];
                btnUpdate.Visible = false;
                return;
            }
            txtFirstName.Text = ui.FirstName;
            txtLastName.Text = ui.LastName;
            txtEmailAddr.Text = ui.EmailAddress;
            txtUserOrg.Text = ui.Organization;
            txtWorkTitle.Text = ui.WorkTitle;
            txtWorkPhonePrimary.Text = ui.WorkPhonePrimary;
            txthomePhone.Text = ui.HomePhone;
            txtcellPhone.Text = ui.CellPhone;
            faxNumber.Text = ui.FaxNumber;
            txtWorkLine1.Text = ui.WorkAddress.Line1;
            txtWorkLine2.Text = ui.WorkAddress.Line2;
            txtWorkCity.Text = ui.WorkAddress.City;
            txtWorkState.Text = ui.WorkAddress.State;
            txtWorkZip.Text = ui.WorkAddress.Zip;
            ListItem country = ddlWorkCountries.Items.FindByValue(ui.WorkAddress.CountryId.ToString());
            if (country != null)
            {
                ddlWorkCountries.ClearSelection();
                country.Selected = true;
            }
        }

        /// <summary>A new password is set only when one is entered, and only when both entries agree.</summary>
        public static string CheckNewPassword(string password, string confirmation)
        {
            if (string.IsNullOrEmpty(password) && string.IsNullOrEmpty(confirmation))
                return null;
            return password == confirmation ? null : "The passwords do not match.";
        }

        protected void btnUpdate_Click(object sender, EventArgs e)
        {
            if (!Page.IsValid)
            {
                notifyMsg.Text = ocr["*** There is an error, please look below for description"];
                return;
            }
            string passwordError = CheckNewPassword(passOriginal.Text, passConfirm.Text);
            if (passwordError != null)
            {
                notifyMsg.Text = ocr[passwordError];
                return;
            }
            UserInfoDB db = new UserInfoDB();
            UserInfo ui = db.GetUserInfo(UserId, GroupId);
            ui.FirstName = txtFirstName.Text;
            ui.LastName = txtLastName.Text;
            ui.EmailAddress = txtEmailAddr.Text.Trim();
            ui.Organization = txtUserOrg.Text;
            ui.WorkTitle = txtWorkTitle.Text;
            ui.WorkPhonePrimary = txtWorkPhonePrimary.Text;
            ui.HomePhone = txthomePhone.Text;
            ui.CellPhone = txtcellPhone.Text;
            ui.FaxNumber = faxNumber.Text;
            ui.WorkAddress.Line1 = txtWorkLine1.Text;
            ui.WorkAddress.Line2 = txtWorkLine2.Text;
            ui.WorkAddress.City = txtWorkCity.Text;
            ui.WorkAddress.State = txtWorkState.Text;
            ui.WorkAddress.Zip = txtWorkZip.Text;
            ui.WorkAddress.CountryId = Convert.ToInt32(ddlWorkCountries.SelectedValue);
            ui.LastUpdatedByUserId = SessionSettings.UserId;
            DateTime updateTime = DateTime.MinValue;
            if (db.SetUserInfo(SessionSettings.UserId, UserId, GroupId, ui, string.Empty, string.Empty, ref updateTime, SessionSettings.IsAdmin) < 0
                || (passOriginal.Text != string.Empty && new MainDB().ResetPassword(UserId, passOriginal.Text) != 0))
            {
                notifyMsg.Text = ocr["Cannot save the user information"];
                return;
            }
            Response.Redirect(ListUrl);
        }
    }
}
