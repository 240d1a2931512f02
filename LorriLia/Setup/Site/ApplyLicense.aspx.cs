namespace LorriLia.Setup.Site
{
    using System;
    using LorriLia.General;
    using Telerik.Web.UI;
    using System.IO;
    using LorriLia.Utils;
    using System.Web;
    using LorriLia.BusinessLayer.Account;
    using LorriLia.DBLayer.Account;

    /// <summary>
    /// Admin page that uploads a licence file, stores its first line for the account and loads it
    /// into the resources before restarting the application.
    /// </summary>
    public class ApplyLicense : OCBase
    {


        protected  LorriLia.Setup.master.SetupMaster master = null;
        protected OCResources ocr;
        protected LorriLia.UserControl.Notify notifyMsg;
        protected System.Web.UI.UserControl flo;
        protected System.Web.UI.HtmlControls.HtmlGenericControl loc21;
        protected System.Web.UI.HtmlControls.HtmlGenericControl loc22;
        protected System.Web.UI.WebControls.FileUpload UploadLicense;
        protected System.Web.UI.WebControls.RequiredFieldValidator @file;
        protected LorriLia.Component.Web.UI.OcButton btnSubmit;
        protected LorriLia.Component.Web.UI.OcSmallButton btnCancel;

        #region PageEvents

        /// <summary>
        /// Event handler for Page's Load event. Called before any page updating start.
        /// </summary>
        /// <param name="sender">object: MasterPage</param>
        /// <param name="e">PageEvent arguments</param>
        protected void Page_Load(object sender, EventArgs e)
        {
            master = (LorriLia.Setup.master.SetupMaster)Page.Master;
            ocr = new OCResources();
            notifyMsg.Visible = false;
        }

        #endregion

     

        private int SelectedMenuItem;

        #region ControlEvents

        /// <summary>
        /// Event handler for Save button click. Called at the time to Save Details.
        /// </summary>
        /// <param name="sender">Button object</param>
        /// <param name="e">ClickEvent arguments</param>
        protected void btnSubmit_Click(object sender, EventArgs e)
        {
            try
            {                
                // Only the first line of the uploaded file is read and stored, so any later lines
                // in the licence file are ignored.
                Stream sr = UploadLicense.PostedFile.InputStream;
                StreamReader r = new StreamReader(sr);
                string value = null;
                value = r.ReadLine();
                r.Close();

                // The licence line is saved before it is parsed, so a line that OCSysInfo then
                // rejects is already stored and the catch only shows the message.
                AccountDB dbAccount = new AccountDB();
                dbAccount.UpdateLicenseInformation(value);

                StringReader rdr = new StringReader(value);
                ocr.License = new OCSysInfo(rdr);

                // The serial number is taken from the newly parsed licence so that resource
                // lookups reflect the new licence.
                ocr.SerialNumberResource = ((OCSysInfo)ocr.License).SerialNumber;
                notifyMsg.Text = ocr["Successfully Applied the license"];
                notifyMsg.Visible = true;
                notifyMsg.IsError = false;
                //reset the Client's Page.
                HttpRuntime.UnloadAppDomain();
                Response.Redirect(ocr.AppPath("sessionover.aspx"));
            }
            catch (Exception exception)
            {
                // Any failure, including a missing upload or an unreadable licence, is shown as
                // the exception text rather than rethrown.
                notifyMsg.Text = exception.Message;
                notifyMsg.Visible = true;
            }
        }

        /// <summary>
        /// Event handler for Close button click. Called at the time to redirecting to proper page, becacuse action is Cancelled.
        /// </summary>
        /// <param name="sender">Button object</param>
        /// <param name="e">ClickEvent arguments</param>
        protected void btnCancel_Click(object sender, EventArgs e)
        {
            // SelectedMenuItem is never assigned in this class, so it stays 0 and Cancel always
            // takes the Select=3 branch.
            if (SelectedMenuItem == 1)
                Response.Redirect(ocr.AppPath("setup/site/license.aspx?Select=1"));
            else
                Response.Redirect(ocr.AppPath("setup/site/license.aspx?Select=3"));
        }

        #endregion

        #region Overrides

        /// <summary>
        /// Attaches event handlers
        /// </summary>
        /// <param Name="e">EventArgs object</param>
        protected override void OnInit(System.EventArgs e)
        {
            this.InitializeComponent();
            base.OnInit(e);
        }

        /// <summary>
        ///Wires Events to Event Handlers
        /// </summary>
        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(this.Page_Load);            
            btnCancel.Click += new EventHandler(btnCancel_Click);
            btnSubmit.Click += new EventHandler(btnSubmit_Click);
            
        }


        #endregion

    }
}
