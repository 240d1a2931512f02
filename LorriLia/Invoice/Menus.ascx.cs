/*
 * Builds the invoice section's button bar for the current session and exposes it to host pages.
 * During Init it creates six numbered buttons with localized captions and application-relative
 * links carrying the session's group id. During Load it shows or hides buttons by admin status and
 * invoice-edit permission. The public methods forward to the same bar by button number, so pages
 * can adjust items after these steps.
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
using LorriLia.BusinessLayer.Framework;
using LorriLia.Utils;
using LorriLia.UserControl.Framework;
using LorriLia.UserControl;
using LorriLia.General;


namespace LorriLia.Invoice
{
    public partial class Menus : System.Web.UI.UserControl
    {
        protected Buttonbar buttonBar;
        /// <summary>
        /// Resource lookup created in Page_Init. Indexing it gives localized captions, and AppPath
        /// builds application-relative URLs.
        /// </summary>
        protected OCResources ocr = null;
        /// <summary>
        /// Set from the session's group id in Page_Init and appended to the list and admin links.
        /// It stays 0 when there is no session.
        /// </summary>
        public int OrgId;

        protected void Page_Init(object sender, EventArgs e)
        {
            
            ocr = new OCResources();

            // Buttons are created and OrgId is set only when a session exists.
            if (SessionSettings.IsSessionExists())
            {
                OrgId = SessionSettings.GroupId;

                buttonBar.ApplicationName = ocr["Invoices"];

                buttonBar.AddFontButton(1, ocr["List"], "icon-oc-list buttonBarIcon", ocr.AppPath(string.Format("invoice/invoicelist.aspx?orgid={0}", OrgId.ToString())));

                // The View button starts hidden with no URL, so a host page must set its URL and
                // show it.
                buttonBar.AddFontButton(2, ocr["View"], "icon-oc-view buttonBarIcon", string.Empty);
                buttonBar.Hide(2);

                buttonBar.AddFontButtonHighlight(3, ocr["New"], "icon-oc-add buttonBarIcon", ocr.AppPath(string.Format("invoice/newinvoice.aspx?orgid={0}&isNew=", SessionSettings.GroupId.ToString())));
                buttonBar.AddFontButton(4, ocr["Archived"], "icon-oc-archive buttonBarIcon", ocr.AppPath(string.Format("invoice/archive.aspx", OrgId.ToString())));
                buttonBar.AddFontButton(5, ocr["Billing"], "icon-oc-billing buttonBarIcon", ocr.AppPath(string.Format("invoice/billing/wizard.aspx", OrgId.ToString())));
                buttonBar.AddFontButton(6, ocr["Admin"], "icon-oc-admin buttonBarIcon", ocr.AppPath(string.Format("invoice/admin/profile.aspx?orgid={0}", OrgId.ToString())));
            }
        }
        protected void Page_Load(object sender, EventArgs e)
        {
            
            if (SessionSettings.IsSessionExists())
            {
                 // Billing (5) and Admin (6) appear only to admins. Both branches set the state
                 // explicitly rather than relying on what Init left.
                 if (!SessionSettings.IsAdmin)
                 {                 
                   buttonBar.Hide(5);
                   buttonBar.Hide(6);
                 }
                 else
                 {
                   buttonBar.Show(5);
                   buttonBar.Show(6);
                 }
            }
            
            // This permission check runs even without a session, unlike the admin check above.
            if(!SessionSettings.IsAllowed(AccessFunction.AddEditInvoices))
            {
                buttonBar.Hide(3);
            }
            else
            {
                buttonBar.Show(3);
            }     
           

        }
        public void Show(int item)
        {
            buttonBar.Show(item);
        }
        public void Hide(int item)
        {
            buttonBar.Hide(item);
        }
        public void Select(int item)
        {
            buttonBar.Select(item);
        }
        public void SetUrl(int item, string url)
        {
            buttonBar.SetUrl(item, url);
        }
        public void SetText(int item, string text)
        {
            buttonBar.SetText(item, text);
        }
        public ButtonbarItem GetMenuItem(int item)
        {
            return buttonBar.GetMenuItem(item);
        }

        #region Web Form Designer generated code
        /// <summary>
        /// InitializeComponent must attach Page_Init before base.OnInit raises Init, or the buttons
        /// would never be built.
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
            this.Init += new System.EventHandler(this.Page_Init);
            this.Load += new System.EventHandler(this.Page_Load);         
        }
        #endregion
    }
}
