/*
 * Builds the invoice administration button bar for the current organization and lets host pages
 * drive it. At Init it reads the session group id into OrgId, sets the bar title, and adds six
 * buttons numbered 1 to 6. Each button's link carries that id as the orgid query value. The public
 * methods take the same button number and pass it straight to the bar, so they act on those
 * buttons only after Page_Init has added them.
 */
using System;
using LorriLia.BusinessLayer.Framework;
using LorriLia.Utils;

namespace LorriLia.Invoice.Admin
{
    public partial class AdminMenus : System.Web.UI.UserControl
    {
        #region Variables

        public int OrgId;
        protected OCResources ocr;
        #endregion

        #region Session Events

        protected void Page_Init(object sender, EventArgs e)
        {
            this.ocr = new OCResources();
            // OrgId must be set before the links below are formatted, since each one embeds it;
            // for group 42 the Profile link becomes invoice/admin/profile.aspx?orgid=42.
            this.OrgId = SessionSettings.GroupId;
            this.buttonBar.ApplicationName = this.ocr["Invoices ⇛ Admin"];
            buttonBar.AddFontButton(1, this.ocr["Profile"], "icon-oc-myprofile buttonBarIcon", this.ocr.AppPath(string.Format("invoice/admin/profile.aspx?orgid={0}", this.OrgId)));
            buttonBar.AddFontButton(2, this.ocr["Taxes"], "icon-oc-list buttonBarIcon", this.ocr.AppPath(string.Format("invoice/admin/taxlist.aspx?orgid={0}", this.OrgId)));
            buttonBar.AddFontButton(3, this.ocr["Terms"], "icon-oc-list buttonBarIcon", this.ocr.AppPath(string.Format("invoice/admin/terms.aspx?orgid={0}", this.OrgId)));
            buttonBar.AddFontButton(4, this.ocr["Payment Gateways"], "icon-oc-add buttonBarIcon", this.ocr.AppPath(string.Format("invoice/admin/payment.aspx?orgid={0}", this.OrgId)));
            buttonBar.AddFontButton(5, this.ocr["Templates"], "icon-oc-view buttonBarIcon", this.ocr.AppPath(string.Format("invoice/admin/templatelist.aspx?orgid={0}", this.OrgId)));
            buttonBar.AddFontButton(6, this.ocr["Items"], "icon-oc-list buttonBarIcon", this.ocr.AppPath(string.Format("invoice/admin/Item.aspx?orgid={0}", this.OrgId)));
        }

        protected void Page_Load(object sender, EventArgs e)
        {
        }

        #endregion

        #region Methods

        /// <summary>
        /// Each of these methods forwards the button number unchanged, so the numbers 1 to 6 used
        /// in Page_Init are the ones callers must pass.
        /// </summary>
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

        #endregion

        #region Web Form Designer generated code

        protected override void OnInit(EventArgs e)
        {
            // Handlers are attached before base.OnInit raises Init, so Page_Init runs during that
            // same Init event.
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Init += new System.EventHandler(this.Page_Init);
            this.Load += new System.EventHandler(this.Page_Load);
        }

        #endregion
    }
}
