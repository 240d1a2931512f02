/*
 * Lets a group maintain its invoice seller profile: company, address, contact numbers, invoice
 * e-mail, prefix, notes, a logo image and an external key. On the first request Page_Load loads
 * the SellerInfo object and the country and currency tables and stores them in view state.
 * Page_PreRender then binds the lists and fills the form. Later postbacks restore these values
 * from view state instead of querying again. Saving validates the form, writes any uploaded logo
 * as logo.gif in the group's upload folder, copies the fields into the stored object and saves it
 * along with the external key. On every request Page_PreRender checks whether logo.gif exists and
 * shows either the logo or the upload input.
 */
namespace LorriLia.Invoice.Admin
{
	using System;
	using System.IO;
	using System.Security.Cryptography;
	using System.ComponentModel;
	using System.Data;
	using System.Drawing;
	using System.Drawing.Imaging;
	using System.Web;
	using System.Web.UI;
	using System.Web.UI.WebControls;
	using System.Web.UI.HtmlControls;
	using LorriLia.General;
	using LorriLia.Utils ;
	using LorriLia.UserControl ;
	using Telerik.Web.UI ;
	using LorriLia.Component.Web.UI ;
	using LorriLia.DBLayer.Invoice;
	using LorriLia.DBLayer.Account;
	using LorriLia.DBLayer.Framework;
    using LorriLia.CustomControl;
    using LorriLia.BusinessLayer.Framework;

    public class Profile : OCPage
	{
		#region Internal Properties and member Variables
		private GeneralDB genDB = null;
		private GroupDB grpDB = null;
		private InvoiceDB iDB = null;
		private string defaultCurrency = String.Empty;
		private DataTable dtCountry = null ;
		private DataTable dtCurrency = null ;
		/// <summary>
		/// Profile being edited; it travels in view state under "profileObj" between requests, so
		/// SellerInfo has to be serializable.
		/// </summary>
		private BusinessLayer.Invoice.SellerInfo profileObj = null;
		#endregion

		#region Local Variables 
		protected AdminMenus menuup ;
        protected Notify notifyMsg;
		private int orgId ;
        /// <summary>
        /// Holds the external key only within the request that builds or saves it; it is not
        /// restored on postback.
        /// </summary>
        string key;
        private OCResources ocr;

        protected HtmlForm ocform;
        protected ZenreNoResource ZenreNoResource1;
        protected OCScriptManager ScriptManager1;
        protected OcButton btnBack;
        protected OcButton btnTopSave;
        protected Literal ltCompName;
        protected TextBox tbCompName;
        protected Literal ltInvEmail;
        protected HtmlGenericControl infoImg1;
        protected OCToolTip octtNotes;
        protected TextBox tbInvEmail;
        protected CustomValidator emailAddrSyntaxVal;
        protected Literal ltCurrency;
        protected OCCombobox ddlCurrency;
        protected Literal ltStreet;
        protected TextBox tbStreet1;
        protected Literal ltStreet2;
        protected TextBox tbStreet2;
        protected Literal ltCity;
        protected TextBox tbCity;
        protected Literal ltState;
        protected TextBox tbState;
        protected Literal ltZip;
        protected TextBox tbZip;
        protected Literal ltCountry;
        protected OCCombobox ddlCountry;
        protected Literal ltBusiPhone;
        protected TextBox tbBusiPhone;
        protected Literal ltMobile;
        protected TextBox tbMobile;
        protected Literal ltFax;
        protected TextBox tbFax;
        protected HtmlTableRow trPrefix;
        protected Literal ltPrefix;
        protected HtmlGenericControl infoImg;
        protected OCToolTip ttInfo;
        protected TextBox tbInvoicePrefix;
        protected Literal Literal2;
        protected HtmlTable tblLogo;
        protected System.Web.UI.WebControls.Image imgOrgLogo;
        protected OcButton btnRemoveLogo;
        protected HtmlInputFile inpPhotoName;
        protected Literal Literal1;
        protected HtmlGenericControl imgNotes;
        protected OCToolTip OCToolTip1;
        protected TextBox txtNotes;
        protected Literal lblGenerateKey;
        protected Label txtGenerateKey;
        protected LinkButton hypKey;
        protected OcButton btnSave;
        protected HyperLink hypCancel;
		#endregion

		protected void Page_Init(object sender, EventArgs e)
		{
            ocr = new OCResources();
            // The same help icon markup is placed in all three tooltip anchors.
            this.infoImg.InnerHtml = this.infoImg1.InnerHtml = this.imgNotes.InnerHtml = "<i class=\"icon-oc-help ImgIcon\"></i>";
			orgId = SessionSettings.GroupId ;
			// init  menu 
			menuup.Select(1) ;
			menuup.OrgId = orgId ;

			genDB = new GeneralDB () ;
			grpDB = new GroupDB () ;
			iDB = new InvoiceDB () ;
            this.btnBack.NavigateUrl = ocr.AppPath("Invoice/InvoiceList.aspx");
            this.hypCancel.NavigateUrl = ocr.AppPath("Invoice/InvoiceList.aspx");
		}

		protected void Page_Load(object sender, EventArgs e)
		{
			// A click anywhere on the form calls the client-side HideToolTip function.
			this.Page.Form.Attributes.Add("onclick", "HideToolTip();");
			// Put user code to initialize the page here
            string pageUrl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("invoices.invoice_administration.html#invoices.invoice_administration.profile");
            this.SetFramework(false, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Invoices, this.menuup.GetMenuItem(1).Text, pageUrl, "");

			if (!IsPostBack)
			{
				// On the first request the profile and both lookup tables are queried once and
				// cached in view state.
				profileObj = iDB.GetOrgSellerObject (orgId);
				this.ViewState["profileObj"] = profileObj;
				defaultCurrency = "USD";
				
				this.ViewState["defaultCurrency"] = defaultCurrency ;
				dtCountry = GetCountries();
				this.ViewState["dtCountry"] = dtCountry;
				dtCurrency = GetAvailableCurrencyList();
				this.ViewState["dtCurrency"] = dtCurrency;
				GeneratingKey();
			}
			else 
			{
				// Without this restore, profileObj would be null in Page_PreRender and SaveValues
				// on every postback.
				profileObj = (LorriLia.BusinessLayer.Invoice.SellerInfo) ViewState["profileObj"];
				defaultCurrency = (string) this.ViewState["defaultCurrency"] ;
				dtCountry = (DataTable) this.ViewState["dtCountry"] ;
				dtCurrency = (DataTable) this.ViewState["dtCurrency"] ;
			}
		}

		protected void Page_PreRender(object sender, EventArgs e)
		{
			// Lists are bound and the form filled only on the first request; on postbacks the
			// controls keep their posted values.
			if (!IsPostBack)
			{
				//bind country
				this.ddlCountry.DataSource = dtCountry ;
				this.ddlCountry.DataTextField = "name";
				this.ddlCountry.DataValueField = "id";
				this.ddlCountry.DataBind();
				//bind currency
				this.ddlCurrency.DataSource = dtCurrency ;
				this.ddlCurrency.DataTextField = "name";
				this.ddlCurrency.DataValueField = "code";
				this.ddlCurrency.DataBind();
				this.ddlCurrency.ClearSelection();
				// Currency is fixed to USD and the box disabled; this requires the currency list
				// to contain an item with value USD.
				this.ddlCurrency.Items.FindItemByValue("USD").Selected = true ;
				this.ddlCurrency.Enabled = false ;

				// An OrgId equal to NotAvailable means the group has no stored profile yet, so
				// only the invoice e-mail is prefilled, from the session user's address.
				if (profileObj.OrgId == LorriLia.Utils.Constants.NotAvailable)
				{
					tbInvEmail.Text = SessionSettings.EmailAddress ;
				}
				else
				{
					this.tbCompName.Text = profileObj.CompanyName ;
					this.tbStreet1.Text = profileObj.Address1 ;
					this.tbStreet2.Text = profileObj.Address2 ;
					this.tbCity.Text = profileObj.City ;
					this.tbState.Text = profileObj.State ;
					this.tbZip.Text = profileObj.ZipCode ;
					this.tbInvEmail.Text = profileObj.InvoiceEmail ;
					this.tbBusiPhone.Text = profileObj.BusinessPhone ;
					this.tbMobile.Text = profileObj.Mobile ;
					this.tbFax.Text = profileObj.Fax ;
					this.txtNotes.Text = profileObj.Notes;
					this.ddlCurrency.ClearSelection();
					this.ddlCountry.ClearSelection();
					// The country is matched by item value, as stored by the save;
					// a missing match leaves nothing selected.
					this.SetListItem(ddlCountry.Items.FindItemByValue(profileObj.Country.ToString())) ;
					// Currency uses the same value lookup, so a stored code missing from the list
					// leaves the box with nothing selected.
					this.SetListItem(ddlCurrency.Items.FindItemByValue(profileObj.Currency.ToString())) ;
					tbInvoicePrefix.Text = profileObj.InvoicePrefix ;
				}
			}
            // This part runs on every request, after any save or remove handler, so the logo table
            // and upload input match what is on disk at this moment.
            string uploadPath = LorriLia.Utils.Constants.GetUploadApplicationPath(SessionSettings.GroupId, 31, -2);
            string fileName = uploadPath + "\\logo.gif";
            if (!File.Exists (OCConvert.ToUploadGroupPath(fileName)))
            {
                this.tblLogo.Visible = false;
            }
            else
            {
                this.tblLogo.Visible = true;
                // The image page is given the logo path encoded by BaseConversion.ToBase64String,
                // not the raw path.
                string imageId = BaseConversion.ToBase64String(fileName);
				this.imgOrgLogo.ImageUrl = ocr.AppPath("general/binaryImage.aspx?type=group&id=" + imageId);
                this.inpPhotoName.Visible = false;
            }
        }

		#region event handler
		protected void btnSave_Click(object sender, EventArgs e)
		{
			try
			{
				SaveValues();
			}
			catch (OCException ex)
			{
                // Only OCException is caught; its message and stack trace are both shown.
                notifyMsg.Text = ex.Message + ex.StackTrace;
                notifyMsg.Visible = true;
			}
		}

		#region calculated key
		private void GeneratingKey()
		{
			// Expects a row for this user and group; an empty validatekey means no key has been
			// made yet.
			DataTable dtexternalkey = iDB.GetExternalKey(SessionSettings.UserId, SessionSettings.GroupId);

			if (dtexternalkey.Rows[0]["validatekey"].ToString() == string.Empty)
			{
				//export client key
				int key1 = NextKeyPart(10000, 99999); 

				int key2 = NextKeyPart(10000, 99999) + SessionSettings.UserId;

				int key3 = NextKeyPart(10000, 99999) + SessionSettings.GroupId;

				// The key reads userPart.groupPart.randomPart. For example, a random part of 12345
				// plus UserId 7 gives 12352 as the first part.
				key = string.Format("{0}.{1}.{2}", key2, key3, key1);
				
				// The new key is stored at once, so later visits show the saved key instead of
				// making another.
				iDB.UpdExternalKey(SessionSettings.UserId,SessionSettings.GroupId,key.ToString());

				this.txtGenerateKey.Text = key;
				this.txtGenerateKey.Visible = true ;
			}
			else
			{
				this.txtGenerateKey.Text = dtexternalkey.Rows[0]["validatekey"].ToString();
				this.txtGenerateKey.Visible = true ;
			}
		}

		/// <summary>
		/// Returns a uniformly distributed integer from minValue up to maxValue - 1, drawn from the
		/// cryptographic generator; maxValue must exceed minValue.
		/// </summary>
		private static int NextKeyPart(int minValue, int maxValue)
		{
			uint range = (uint)(maxValue - minValue);
			// For range 89999, uint.MaxValue % range is 35017, so limit is 4294932278. Values at
			// or above it are drawn again, which leaves each remainder from 0 to 89998 exactly
			// 47722 possible draws.
			uint limit = uint.MaxValue - (uint.MaxValue % range);
			byte[] buffer = new byte[4];
			uint value;
			using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
			{
				do
				{
					rng.GetBytes(buffer);
					value = BitConverter.ToUInt32(buffer, 0);
				} while (value >= limit);
			}
			// With 10000 and 99999 the result lies between 10000 and 99998.
			return (int)(minValue + value % range);
		}
		#endregion
        
		protected string  GetDefaultCurrencyCode()
		{
			return grpDB.GetDefaultCurrency(SessionSettings.GroupId);
		}

		protected DataTable GetCountries()
		{
			// The returned rows must have the id and name columns that Page_PreRender binds.
			return genDB.GetCountries(false, false);
		}

		protected DataTable GetAvailableCurrencyList()
		{ 
			// The returned rows must have the code and name columns that Page_PreRender binds.
			return genDB.GetGeneralCurrencyList(); 
		}

		private void SetListItem (RadComboBoxItem li)
		{
			// A null item from a failed lookup leaves the cleared selection as it is.
			if (li != null)
			{
				li.Selected = true ;
			}
		}

		#region Upload File
		public bool CheckFileType(string  fileName)
		{
			// The check ignores case: "logo.JPG" passes, while "logo.tiff" and a name without an
			// extension fail.
			string ext = Path.GetExtension(fileName);
			switch (ext.ToLower())
			{
				case ".gif":
					return true;
				case ".png":
					return true;
				case ".jpg":
					return true;
				case ".jpeg":
					return true;
				case ".bmp":
					return true;
				default:
					return false;
			}
		}

		/// <summary>
		/// Reads the posted file as an image, scales it to at most 115 pixels high on a white
		/// 24-bit canvas, and writes it as GIF to logo.gif in the group's upload folder, replacing
		/// any older file. Returns false after showing a message on failure.
		/// </summary>
		private bool ResizeImage()
        {
            bool success = true;
           
            //calculate the new image size
            int fullImageWidth = 0;
            int fullImageHeight = 115;
            string uploadPath = LorriLia.Utils.Constants.GetUploadApplicationPath(SessionSettings.GroupId, 31, -2);
            string fileName = OCConvert.ToUploadGroupPath(uploadPath) + "\\logo.gif";
			Bitmap sourceImage;
			try
			{
				// Image.FromStream throws ArgumentException when the stream is not a readable
				// image; that case is reported as an invalid file.
				sourceImage = ((Bitmap)System.Drawing.Image.FromStream(inpPhotoName.PostedFile.InputStream));
			}
			catch (ArgumentException)
			{
				notifyMsg.Text = ocr["Not a valid image file."];
				notifyMsg.Visible = true;
				return false;
			}
			int imgSourceWidth = sourceImage.Width;
            int srcHeight = sourceImage.Height;
			int firstMarginHeight1 = 0;
			int secondMarginHeight1 = 0;
            if (srcHeight > 115)
            {
                fullImageHeight = 115;
                // Width scales with height, so a 400×230 source becomes 200×115; Math.Max keeps a
                // very tall, narrow source at least 1 pixel wide.
                fullImageWidth = Math.Max(1, (imgSourceWidth * 115) / srcHeight);
				// This is zero because fullImageHeight was just set to 115, so the image is drawn
				// from the top-left corner.
				secondMarginHeight1 = (115 - fullImageHeight)/2;
				firstMarginHeight1 = 0;
			}
            else
            {
                // Images 115 pixels high or less keep their original size.
                fullImageHeight = srcHeight;
                fullImageWidth = imgSourceWidth;
            }

			Bitmap newImage = new Bitmap(fullImageWidth, fullImageHeight, PixelFormat.Format24bppRgb);
            Graphics grp2 = Graphics.FromImage(newImage);
            try
            {
                // The white fill shows through any transparent parts of the source.
                grp2.Clear(Color.White);
                grp2.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                grp2.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
				grp2.DrawImage(sourceImage,firstMarginHeight1, secondMarginHeight1, fullImageWidth, fullImageHeight);
                string outputDirectory = System.IO.Path.GetDirectoryName(fileName);
                // The output folder is created before the file is written.
                OCFile.CreateDirectory(outputDirectory);
				
                FileStream newFile = null;
                try
				{
                    if (File.Exists(fileName))
                    {
                        // The old logo is deleted first because OpenWrite does not truncate, and a
                        // shorter new file would otherwise keep the old file's trailing bytes.
                        File.Delete(fileName);
                    }
                    newFile = File.OpenWrite(fileName);
				    MemoryStream ms = new MemoryStream();
                    newImage.Save (ms, ImageFormat.Gif);
                        
					byte[] bits = ms.GetBuffer(); 
					for (int j = 0; j < bits.Length; j++)
						newFile.WriteByte(bits[j]);
                }
                catch
                {
                    notifyMsg.Text = ocr["File Stream Handling Error"];
                    notifyMsg.Visible = true;
					success = false;
				}
                finally
                {
                    newFile.Close();
                }
            }
            catch (Exception x)
            {
                string err = x.Message;
                // The exception message itself is used as the resource key for the shown text.
                notifyMsg.Text = ocr[err];
                notifyMsg.Visible = true;
                success = false;
            }
            finally
            {
				sourceImage.Dispose();
                newImage.Dispose();
                grp2.Dispose();
            }
            return success;
        }

        protected void IsEmailValid(object Sender, ServerValidateEventArgs args)
        {
            // Server check for the invoice e-mail; its result feeds Page.IsValid in ValidatePage.
            args.IsValid = LorriLia.Utils.Constants.IsValidEmailAddress(args.Value.Trim());
        }
        #endregion

		private void hypKey_Click(object sender, System.EventArgs e)
		{

		}

		protected bool ValidatePage(ref string errorString)
        {
           

            // Besides the page validators, company name and invoice e-mail must be non-blank after
            // trimming.
            if (!Page.IsValid || tbCompName.Text.Trim().Length == 0 || tbInvEmail.Text.Trim().Length == 0)
            {
                errorString = "Input data is not valid (please see below)";
                return false;
            }

            // An empty value means no file was chosen, and only a chosen file is checked for type.
            if (inpPhotoName.Value != string.Empty)
            {
                if (!CheckFileType(inpPhotoName.PostedFile.FileName))
                {
                    errorString = ocr["Not a valid image file."];
                    return false;
                }
            }
			return true;
		}

        protected void btnRemoveLogo_Click(object sender, EventArgs e)
        {
            string uploadPath = LorriLia.Utils.Constants.GetUploadApplicationPath(SessionSettings.GroupId, 31, -2);
            string fileName = OCConvert.ToUploadGroupPath(uploadPath) + "\\logo.gif";
            if (File.Exists(fileName)) File.Delete(fileName);
            // After the delete, Page_PreRender finds no file and keeps the logo table hidden, so
            // the upload input is shown again.
            this.inpPhotoName.Visible = true;
            this.tblLogo.Visible = false;
        }

        private void SaveValues()
		{
			string errorString = string.Empty;
			if (!ValidatePage(ref errorString))
			{
                notifyMsg.Text = ocr["*** There is an error, please look below for description"] + errorString;
                notifyMsg.Visible = true;
                return;
			}

			// A profile not yet stored has a non-positive OrgId, so it is tied to the session
			// group before saving.
			if (!(profileObj.OrgId > 0))
			{
				profileObj.OrgId = orgId;
			}
			// The logo is handled before any field is copied, so a rejected or failed image
			// returns without saving the profile.
			if (inpPhotoName.Value != string.Empty)
            {
                if (!CheckFileType(inpPhotoName.PostedFile.FileName))
                {
                    notifyMsg.Text = ocr["Not a valid image file."];
                    notifyMsg.Visible = true;
                    return;
                }
                else
                    if (!ResizeImage()) return;
            }
			profileObj.CompanyName = tbCompName.Text.Trim() ;
			// Both lists must have a selected item here, or SelectedItem is null.
			profileObj.Currency = ddlCurrency.SelectedItem.Value ;
			profileObj.Address1 = tbStreet1.Text.Trim() ;
			profileObj.Address2 = tbStreet2.Text.Trim() ;
			profileObj.City = tbCity.Text.Trim() ;
			profileObj.State = tbState.Text.Trim() ;
			profileObj.ZipCode = tbZip.Text.Trim() ;
			profileObj.Country = ddlCountry.SelectedItem.Value ;
			profileObj.InvoiceEmail = tbInvEmail.Text.Trim() ;
			profileObj.BusinessPhone = tbBusiPhone.Text.Trim() ;
			profileObj.Mobile = tbMobile.Text.Trim() ;
			profileObj.Fax = tbFax.Text.Trim() ;
			profileObj.InvoicePrefix = tbInvoicePrefix.Text ;
			profileObj.Notes = txtNotes.Text;
			// The updated object goes back into view state, so the next postback restores the
			// saved values.
			ViewState["profileObj"] = profileObj;

			iDB.InsertOrUpdateSellerInfo (profileObj) ;
			
			// The key comes from the label, which keeps its text across postbacks through view
			// state, and is saved again with the profile.
			key= this.txtGenerateKey.Text ;
			
			iDB.UpdExternalKey(SessionSettings.UserId,SessionSettings.GroupId,key.ToString());

            notifyMsg.Text = ocr["Profile saved successfully"];
            notifyMsg.Visible = true;
            notifyMsg.IsError = false;
		}

		#endregion

		#region Web Form Code Generated By Visual Studio .NET
		override protected void OnInit(EventArgs e)
		{
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			InitializeComponent();
			// InitializeComponent runs before base.OnInit, so Page_Init is attached before the
			// Init event is raised.
			base.OnInit(e);
		}
		
		private void InitializeComponent()
		{    
			this.Load += new System.EventHandler(this.Page_Load);
			this.Init += new EventHandler(Page_Init);
			this.PreRender += new EventHandler(Page_PreRender);
			this.btnSave.Click += new EventHandler(this.btnSave_Click);
			this.btnTopSave.Click += new EventHandler(this.btnSave_Click);
			this.hypKey.Click += new EventHandler(this.hypKey_Click);
			this.btnRemoveLogo.Click += new EventHandler(this.btnRemoveLogo_Click);
        }
		#endregion
	}
}
