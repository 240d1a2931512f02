/*
 * Hosts the shared email display control. It picks which email menu button to highlight and sets
 * up the framework header with the help link. It also gives the display control the URLs to go to
 * when it closes or starts a new email.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using LorriLia.BusinessLayer.Desktop.Email;
using LorriLia.DBLayer.Desktop.Email;
using LorriLia.Utils;
using LorriLia.BusinessLayer.Framework;
using Telerik.Web.UI;
using Telerik.Web.UI.HtmlChart;
using MimeKit;
using MimeKit.IO;
using System.Net.Mail;
using LorriLia.General.Email;
namespace LorriLia.Desktop.Email
{
    public partial class displayEmail : LorriLia.General.OCPage
    {
        protected OCResources ocr;
        protected string helpurl = string.Empty;

        #region Event Handlers

        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();

            // Turns off the base page's busy box for this page.
            base.BusyBoxActivate = false;
        }

        #endregion Event Handlers

        #region Methods

        private void Page_Load(object sender, EventArgs e)
        {
            // highlight email tab
            if (Context.Session["EmailSearchResult"] != null)
            {
                // Any non-null value under the session key "EmailSearchResult" selects button
                // index 5; otherwise button index 1 is selected.
                menuup.Select(5);
            }
            else
            {
                menuup.Select(1);
            }
            helpurl = BusinessLayer.Framework.Constants.GetHelpUrl("email.using_email.html#email.using_email.accessing_email");
            // The header title is read from menu item 1, so that button must already be registered
            // on the Menus control by the time Load runs.
            base.SetFramework(false, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Email, menuup.GetMenuItem(1).Text, helpurl, "");

            // The close URL adds getEmailFromServer=false to the email list address.
            emailDisplay.CloseUrl = ocr.AppPath("desktop/email/emailList.aspx") + "?getEmailFromServer=false";
            emailDisplay.NewEmailUrl = ocr.AppPath("desktop/email/newEmail.aspx");
        }
        #endregion

        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Init += new EventHandler(Page_Init);
            this.Load += new EventHandler(Page_Load);
        }
    }
}
