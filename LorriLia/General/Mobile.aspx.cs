/*
 * Shows the user's mobile link as text and as a QR code. If the user's account hides the link, the
 * general link is shown instead. The general link is fetched on every load and always shown in a
 * second label. A button opens a popup for sending the link by SMS. Resetting the link updates the
 * user's PIN and then reloads the page with a fresh request, which fetches the new link.
 */
namespace LorriLia.General
{
    using System;
    using System.Linq;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using LorriLia.Component.Web.UI;
    using LorriLia.Utils;
    using Telerik.Web.UI;
    using System.Drawing;
    using LorriLia.DBLayer.Account;
    using LorriLia.DBLayer.Mobile;
    public class Mobile : OCPage
    {
        protected OCResources ocr;
        protected Label lblMobileLink;
        protected LinkButton lnkResetLink;
        /// <summary>
        /// Holds the general link. It is the fallback for the main label and the QR code, and it
        /// always fills lblMobLik.
        /// </summary>
        protected string mobileGeneralLink = string.Empty;
        protected HyperLink hypSendToMobileDevice;
        protected System.Web.UI.HtmlControls.HtmlHead head;
        protected System.Web.UI.HtmlControls.HtmlForm ocform;
        protected OCScriptManager ScriptManager1;
        protected OCBarcode barCode;
        protected Label lblMobLik;

        protected void Page_Load(object obj, EventArgs e)
        {
            ocr = new OCResources();
            lnkResetLink.Attributes.Add("onclick", OCConvert.ToJavascriptConfirmString(
                ocr["Mobile Link will be reset, existing Link will not work anymore. Continue?"]));

            // The SMS sender page opens in a fixed 600 by 250 popup window named SendSMS.
            hypSendToMobileDevice.Attributes.Add("onclick", string.Format("window.open('{0}', 'SendSMS', '{1}')", ocr.AppPath("Setup/Personal/SMSSender.aspx"), "toolbar=0,resizable=yes,location=0,scrollbars=1,height=250,width=600,left=250,top=150"));
            MobileDB mdb = new MobileDB();
            string value = mdb.GetMobileUrl(SessionSettings.UserId);
            // Passing Constants.NotAvailable in place of a user id returns the general link rather
            // than a personal one.
            mobileGeneralLink = mdb.GetMobileUrl(Constants.NotAvailable);
            if (IsMobileLinkVisible())
            {
                this.lblMobileLink.Text = value;
                barCode.Text = value;
            }
            else
            {
                barCode.Text = mobileGeneralLink;
                this.lblMobileLink.Text = mobileGeneralLink;
            }

            barCode.BackColor = Color.White;
            barCode.QRCodeSettings.Version = 7;
            barCode.QRCodeSettings.DotSize = Math.Min(0, CalculateDotSize(barCode.QRCodeSettings.Version, (int)barCode.Width.Value, (int)barCode.Height.Value));

            this.lblMobLik.Text = mobileGeneralLink;
        }

        protected bool IsMobileLinkVisible()
        {
            AccountDB _DB = new AccountDB();
            // The link is visible unless the account is marked as hiding it for this user.
            return !_DB.IsMobileLinkHidden(SessionSettings.UserId);
        }

        protected void lnkResetLink_Click(object sender, EventArgs e)
        {
            UserDB udb = new UserDB();
            // After the PIN is updated, a redirect to the same URL ends this response. The next
            // request runs Page_Load again and reads the new link.
            udb.UpdatePin(SessionSettings.UserId);
            Page.Response.Redirect(Page.Request.Url.ToString(), true);
        }


        /// <summary>
        /// This formula is used to calculate the dotSize from QR code version and barcode dimensions

        /// number of cells across the barcode = (version * 4 + 25)
        /// size of each cell = min_dimension/(number of cells)
        /// 
        /// 
        /// Resource for version and number of cells - http://www.denso-wave.com/qrcode/qrcode2005-e.html

        /// </summary>
        /// <param name="version"></param>
        /// <param name="width"></param>
        /// <param name="height"></param>
        /// <returns></returns>
        protected static int CalculateDotSize(int version, int width, int height)
        {
            // For version 7 there are 7 × 4 + 25 = 53 cells. A 200 × 160 barcode gives 160 / 53,
            // which integer division truncates to 3.
            int noOfcellsAcross = version * 4 + 25;
            int min_dim = Math.Min(width, height);
            return min_dim / noOfcellsAcross;
        }

        protected override void OnInit(EventArgs e)
        {
            // The handlers are attached before base.OnInit raises Init, so Load and the click
            // handler are wired for this request.
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Load += new EventHandler(Page_Load);
            lnkResetLink.Click += new EventHandler(lnkResetLink_Click);
        }
    }
}
