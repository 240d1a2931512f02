/*
 * Web form page where the signed-in user sets a numeric PIN. Page_Init fills in the master page
 * selection, the cancel link, the mobile login URL and the email label. Two server validators
 * check the entry, and the submit command stores the PIN and redirects to the setup home page.
 */
using System;
using System.Globalization;
using System.Linq;
using LorriLia.DBLayer.Account;
using LorriLia.Utils;
using Telerik.Web.UI;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using LorriLia.UserControl;
using LorriLia.Setup.master ;

using LorriLia.Component.Web.UI;

namespace LorriLia.Setup.Personal
{
    public class SetupPin : LorriLia.General.OCBase
    {
        protected SetupMaster master;
        protected OCResources ocr;
        protected Notify notifyMsg;
        protected Localize loc1;
        protected Localize loc7;
        protected Localize loc3;
        protected Label lblMobileDeviceUrl;
        protected Localize loc4;
        protected Label lblEmailAddress;
        protected Localize loc5;
        protected HtmlInputPassword inpPin;
        protected RequiredFieldValidator valInpPinReq;
        protected CustomValidator valInpPinCust;
        protected Localize loc6;
        protected HtmlInputPassword inpReEnPin;
        protected CustomValidator valInpReEnPinCust;
        protected OcButton btnSubmit;
        protected LorriLia.Component.Web.UI.OcSmallButton hypCancel;

        protected void Page_Init(object sender, EventArgs e)
        {
            master = (SetupMaster)Master;
            ocr = new OCResources(); 
            master.Select(4); 
            hypCancel.NavigateUrl = ocr.AppPath("setup/home.aspx"); 
            lblMobileDeviceUrl.Text = ocr.UrlPath("mobile/login.aspx"); 
           lblEmailAddress.Text = SessionSettings.EmailAddress;
        }

        protected void Page_Load(object sender, EventArgs e)
        { 
        }

        protected void sComparePassword(object Sender, ServerValidateEventArgs args)
        {
            // Plain string equality, so the two entries must match character for character.
            args.IsValid = (inpPin.Value == inpReEnPin.Value);
        }

        protected void sCompareLength(object Sender, ServerValidateEventArgs args)
        {
            // NumberStyles.None allows digits only, with no sign, spaces or separators, and the
            // value must fit an int. For example, "0412" passes, while "12a4", "-123" and the
            // overflowing "99999999999" all fail.
            args.IsValid = (inpPin.Value.Length >= 4 && int.TryParse(inpPin.Value, NumberStyles.None, CultureInfo.InvariantCulture, out _));
        }

        public void submitButClick(object source, CommandEventArgs e)
        {
            // When either validator or the required-field check has failed, only the summary
            // notice is set and nothing is saved.
            if (!Page.IsValid) {
                notifyMsg.Text = ocr["*** There is an error, please look below for description"];
                return;
            }
            
            //// if we get here it's all ok
            notifyMsg.Text = "";
            UserDB usrDB = new UserDB();
            // The validators have already required a digit-only value that fits an int, so this
            // parse succeeds.
            usrDB.UpdatePin(LorriLia.Utils.SessionSettings.UserId, int.Parse(inpPin.Value));

            Response.Redirect(ocr.AppPath("setup/home.aspx"));
        }

        protected override void OnInit(EventArgs e)
        {
            // This must come before base.OnInit, which raises Init; otherwise Page_Init would not
            // yet be attached and would never run.
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            btnSubmit.Command += new CommandEventHandler(submitButClick);
            this.Init += new EventHandler(Page_Init);
            this.Load += new EventHandler(Page_Load);
        }
    }
}
