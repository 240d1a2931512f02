/*
 * Code-behind for the page that creates or edits one address-book entry. Page_Init reads the query
 * string into fields: the book id, the entry id when isEdit is Y, and the list's name and filter.
 * It also builds ReturnUrl, which both the Cancel link and a successful save go back to. On the
 * first request PreRender fills the country, month and day lists and, when editing, copies the
 * stored record into the form. On a postback the save button runs OnUpdateCommand, which checks
 * page validation, has SaveAddress turn the form into a UserInfo and update or insert it, then
 * redirects.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using LorriLia.Utils;
using LorriLia.DBLayer.Desktop;
using LorriLia.DBLayer.Framework;
using LorriLia.BusinessLayer.Account;
using LorriLia.BusinessLayer.Framework;
using LorriLia.General;
using Telerik.Web.UI;

namespace LorriLia.Desktop.AddressBook 
{
	public partial class AddressDetails : OCPage 
	{
		protected string helpurl = String.Empty;
		protected LorriLia.Utils.OCResources ocr;
		protected string name;
		protected string filterv;
		/// <summary>
		/// Stays -1 unless the query string marks the request as an edit; then SaveAddress sends it
		/// as the UserId to update.
		/// </summary>
		protected int addressId=-1;
		protected int addressBookId=-1;
		protected bool isEdit;
		protected string ReturnUrl;

		#region Protected Events
		protected void Page_Init(object sender, System.EventArgs e)
		{
			this.ocr = new OCResources();
			this.testUrlLink.txtLink = txtHomePage;

			name = Request.QueryString["name"];
			filterv = Request.QueryString["filterv"];
			isEdit  = Request.QueryString["isEdit"] == "Y";

			// Convert.ToInt32 turns a missing id into 0 and throws on a non-numeric one; the same
			// holds for aid below.
			addressBookId = Convert.ToInt32(Request.QueryString["id"]);
			if (isEdit)
			{
				addressId = Convert.ToInt32(Request.QueryString["aid"]);
			}
			
			// Carries the book id, filter and name back so that Cancel and a successful save
			// return to the same list view.
			ReturnUrl = ocr.AppPath(String.Format("desktop/addressbook/addresslist.aspx?id={0}&filterv={1}&name={2}",addressBookId,filterv,name));
			hypCancel.NavigateUrl = ReturnUrl;	
		}
		protected void Page_Load(object sender, System.EventArgs e)
		{
			// Menu item 1 is highlighted when editing and item 2 when adding; the title likewise
			// uses the Edit Address resource or item 2's text.
			menuup.Select(isEdit ? 1 : 2);
			helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("Address_Book.Using_Address_Book.New_Address.html");
			base.SetFramework(false, (int)BusinessLayer.Framework.Constants.ApplicationType.AddressBook,isEdit ? ocr["Edit Address"] : menuup.GetMenuItem(2).Text, helpurl,"");
		}
		protected void Page_PreRender(object sender, System.EventArgs e)
		{
			valFirstNameReq.ErrorMessage = ocr["*<br />Information Required"];
			valLastNameReq.ErrorMessage = ocr["*<br />Information Required"];
			emailAddrVal.ErrorMessage = ocr["*<br />Information Required"];

			// The email-required label and both email validators are hidden from the rendered
			// form.
			lblEmailRequired.Visible = false;
			emailAddrVal.Visible = false;
			emailAddrSyntaxVal.Visible = false;

   			valNotesCustom.ErrorMessage = ocr["*<br />(Notes is too long! Maximum allowed is 2048 characters)"];

			// Dropdowns are filled and the record loaded only on the first request, so a postback
			// keeps what the user entered instead of overwriting it with stored values.
			if(!IsPostBack)
			{
				populateDropdowns();
	
				if (isEdit)
					loadScreenData();
			}
		}
		protected void IsEmailValid(Object Sender, ServerValidateEventArgs args)
		{
			args.IsValid = LorriLia.Utils.Constants.IsValidEmailAddress(args.Value.Trim());
		}

		/// <summary>
		/// Valid when the notes are no longer than the text box's MaxLength; the error message set
		/// in PreRender quotes 2048.
		/// </summary>
		protected void SLenDescription(Object Sender, ServerValidateEventArgs args)
		{
			args.IsValid = (args.Value.Length <= txtNotes.MaxLength);
		}

		#endregion
		#region Private methods
		private void populateDropdowns()
		{
			// One country table feeds both the work and home lists, each showing name and keyed by
			// id.
			GeneralDB dbObj = new GeneralDB();
			DataTable dtCountries = dbObj.GetCountries(true,false);

			ddlWorkCountries.DataSource = dtCountries;	
			ddlWorkCountries.DataTextField = "name";
			ddlWorkCountries.DataValueField = "id";
			ddlWorkCountries.DataBind();

			ddlHomeCountries.DataSource = dtCountries;	
			ddlHomeCountries.DataTextField = "name";
			ddlHomeCountries.DataValueField = "id";
			ddlHomeCountries.DataBind();

			PopulateDateItems obj = new PopulateDateItems();
			obj.PopulateMonth(ddlBirthMonth,ocr["<<Month>>"]);
			obj.PopulateDay(ddlbirthDate,ocr["<<Day>>"]);

		}
		/// <summary>
		/// Takes the first UserInfo the lookup returns for addressId, so it expects at least one
		/// entry.
		/// </summary>
		protected void loadScreenData()
		{
			AddressBookDB db = new AddressBookDB();
			List<UserInfo> aList = db.GetAddresses(LorriLia.Utils.Constants.NotAvailable,addressId);

			UserInfo objUser = aList[0];
			txtFirstName.Text = objUser.FirstName;
			txtLastName.Text = objUser.LastName;
			txtEmailAddr.Text = objUser.EmailAddress;
			txtUserOrg.Text = objUser.Organization;
			txtWorkTitle.Text = objUser.WorkTitle;
			txtLocation.Text = objUser.Location;

			// Codes 1 to 5 match the ones SaveAddress writes from the same radio buttons; any
			// other value leaves all of them unchecked.
			switch(objUser.PreferredPhoneNumber)
			{
				case 1:
					radWorkPhonePrimary.Checked=true;
					break;
				case 2:
					radWorkPhoneSecondary.Checked=true;
					break;
				case 3:
					radhomePhone.Checked=true;
					break;
				case 4:
					radotherPhone.Checked=true;
					break;
				case 5:
					radcellPhone.Checked=true;
					break;
			}

			txtWorkPhonePrimary.Text = objUser.WorkPhonePrimary;
			txtWorkPhoneSecondary.Text = objUser.WorkPhoneSecondary;
			txthomePhone.Text = objUser.HomePhone;
			txtotherPhone.Text = objUser.OtherPhone;
			txtcellPhone.Text = objUser.CellPhone;
			faxNumber.Text = objUser.FaxNumber;

			AddressInfo objAddress = objUser.WorkAddress;
			txtWorkLine1.Text = objAddress.Line1;
			txtWorkLine2.Text =objAddress.Line2;
			txtWorkCity.Text = objAddress.City;
			txtWorkState.Text = objAddress.State;
			txtWorkZip.Text = objAddress.Zip;

			// FindItemByValue gives null when the stored country id is not in the list, and the
			// selection is then left as bound.
			RadComboBoxItem cmbItem = ddlWorkCountries.Items.FindItemByValue(objAddress.CountryId.ToString());

			if(cmbItem != null)
			{
				cmbItem.Selected = true;
			}

			objAddress = objUser.HomeAddress;
			txtHomeLine1.Text = objAddress.Line1;
			txtHomeLine2.Text =objAddress.Line2;
			txtHomeCity.Text =objAddress.City;
			txtHomeState.Text = objAddress.State;
			txtHomeZip.Text = objAddress.Zip;
			cmbItem  = ddlHomeCountries.Items.FindItemByValue(objAddress.CountryId.ToString());

			if(cmbItem != null)
			{
				cmbItem.Selected = true;
			}

			// DateTime.MinValue marks an entry with no birthday; both lists then keep their
			// placeholder items.
			if(objUser.BirthDate != DateTime.MinValue)
			{
				cmbItem = ddlBirthMonth.Items.FindItemByValue(objUser.BirthDate.Month.ToString());
				if(cmbItem != null)
				{
					cmbItem.Selected = true;
				}
				// Adding 100 and dropping the first digit zero-pads the day to two characters to
				// match the day list's values: day 7 gives 107 and then 07, and day 23 gives 123
				// and then 23.
				cmbItem = ddlbirthDate.Items.FindItemByValue((objUser.BirthDate.Day+100).ToString().Substring(1));
				if(cmbItem != null)
				{
					cmbItem.Selected = true;
				}

				lblDateOfBirth.Text = objUser.BirthDate.ToString("MMMM dd");
				
				// When IsAdminOrCreator is true for this entry's UserId, the month and day lists
				// stay editable and the label is hidden; otherwise the lists are hidden and only
				// the read-only label shows the birthday.
				if(SessionSettings.IsAdminOrCreator(Convert.ToInt32(objUser.UserId))) 
					lblDateOfBirth.Visible = false;

				else
				{
					ddlBirthMonth.Visible = false;
					ddlbirthDate.Visible = false;
					lblDateOfBirth.Visible = true;
				}
			}

            txtHomePage.Text = objUser.HomePage;
			txtudf1Name.Text = objUser.CustomField1;
			txtudf1Value.Text = objUser.CustomField2;
			txtudf2Name.Text = objUser.CustomField3;
			txtudf2Value.Text = objUser.CustomField4;

			txtNotes.Text = objUser.Notes;
		}
		/// <summary>
		/// Returns -1 when the birth date cannot be built, otherwise the value from UpdateAddress
		/// or InsertAddress; OnUpdateCommand treats any value of 0 or more as success.
		/// </summary>
		protected int SaveAddress()
		{
			DateTime dob = DateTime.MinValue;
			
			try
			{
		
				// A month value of -1 means no birthday. Otherwise the date uses the leap year
				// 2000, so 29 February is accepted. A day that does not exist in the month, such
				// as 31 April, or a non-numeric value throws and is reported below.
				dob = ((ddlBirthMonth.SelectedItem.Value == "-1") && (ddlBirthMonth.SelectedItem.Value == "-1"))  ? DateTime.MinValue : new DateTime(2000,Convert.ToInt32(ddlBirthMonth.SelectedItem.Value),Convert.ToInt32(ddlbirthDate.SelectedItem.Value));
			}
			catch(Exception)
			{
				lblDateOfBirth.Visible = false;
				lblDateErr.Text = " Not a Valid Date";
				lblDateErr.Visible = true;
			
				return -1;
			}

			AddressBookDB db = new AddressBookDB();
			UserInfo objUser = new UserInfo();

			objUser.FirstName = txtFirstName.Text;
			objUser.LastName = txtLastName.Text;
			objUser.EmailAddress = txtEmailAddr.Text;
			objUser.Organization = txtUserOrg.Text;
			objUser.WorkTitle = txtWorkTitle.Text;
			objUser.Location = txtLocation.Text;
			objUser.Notes = txtNotes.Text;

			// If none of the radio buttons is checked, PreferredPhoneNumber keeps whatever value
			// UserInfo starts with.
			if (radWorkPhonePrimary.Checked)
			{
				objUser.PreferredPhoneNumber = 1;
			}
			else if (radWorkPhoneSecondary.Checked)
			{
				objUser.PreferredPhoneNumber = 2;
			}
			else if (radhomePhone.Checked)
			{
				objUser.PreferredPhoneNumber = 3;
			}
			else if (radotherPhone.Checked)
			{
				objUser.PreferredPhoneNumber = 4;
			}
			else if (radcellPhone.Checked)
			{
				objUser.PreferredPhoneNumber = 5;
			}

			objUser.WorkPhonePrimary = txtWorkPhonePrimary.Text;
			objUser.WorkPhoneSecondary = txtWorkPhoneSecondary.Text;
			objUser.HomePhone = txthomePhone.Text;
			objUser.OtherPhone = txtotherPhone.Text;
			objUser.CellPhone = txtcellPhone.Text;
			objUser.FaxNumber = faxNumber.Text;

			objUser.WorkAddress.Line1 = txtWorkLine1.Text;
			objUser.WorkAddress.Line2 = txtWorkLine2.Text;
			objUser.WorkAddress.City = txtWorkCity.Text;
			objUser.WorkAddress.State = txtWorkState.Text;
			objUser.WorkAddress.Zip = txtWorkZip.Text;
			objUser.WorkAddress.CountryId = Convert.ToInt32(ddlWorkCountries.SelectedItem.Value);

			objUser.HomeAddress.Line1 = txtHomeLine1.Text;
			objUser.HomeAddress.Line2 = txtHomeLine2.Text;
			objUser.HomeAddress.City = txtHomeCity.Text;
			objUser.HomeAddress.State = txtHomeState.Text;
			objUser.HomeAddress.Zip = txtHomeZip.Text;
			objUser.HomeAddress.CountryId = Convert.ToInt32(ddlHomeCountries.SelectedItem.Value);

			objUser.BirthDate = dob;
            objUser.HomePage = txtHomePage.Text;
			objUser.CustomField1 = txtudf1Name.Text;
			objUser.CustomField2 = txtudf1Value.Text;
			objUser.CustomField3 = txtudf2Name.Text;
			objUser.CustomField4 = txtudf2Value.Text;
			objUser.Notes = txtNotes.Text;
			
			int retValue = 0;
			// Editing updates the record identified by addressId; adding inserts a new record into
			// the book addressBookId.
			if(isEdit)
			{
				objUser.UserId = addressId;
				retValue = db.UpdateAddress(objUser);
			}
			else
			{
				int i = 0;
				retValue = db.InsertAddress(addressBookId,objUser,ref i);
			}
			return retValue;
		}
		#endregion
		#region Web Form Designer generated code
		/// <summary>
		/// InitializeComponent attaches the Init, Load and PreRender handlers before base.OnInit
		/// raises Init, so Page_Init runs for this request.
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
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{    
			this.Load += new System.EventHandler(this.Page_Load);
			this.Init += new System.EventHandler(this.Page_Init);
            this.PreRender += new System.EventHandler(this.Page_PreRender);
            this.btnUpdate.Command += new System.Web.UI.WebControls.CommandEventHandler(this.OnUpdateCommand);
        }
        #endregion

        /// <summary>
        /// The previous date error is hidden first, so it shows again only if this save fails on
        /// the date.
        /// </summary>
        private void OnUpdateCommand(object source,CommandEventArgs e)
		{
			lblDateErr.Visible = false;

			if(!Page.IsValid)
			{
				notifyMsg.Text = ocr["*** There is an error, please look below for description"];
				return;
			}

			// Only the saveUserInfo command saves; on success the response redirects to ReturnUrl,
			// and on failure the page stays with a notice.
			if((e.CommandName == "saveUserInfo"))
			{
				int retVal = SaveAddress();

				if (retVal >= 0)
				{
					Response.Redirect(ReturnUrl);
				}
				else
				{
					notifyMsg.Text = ocr["Cannot save the address"] ;
				}
			}
		}
	}
}
