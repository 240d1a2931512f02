using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using LorriLia.Utils;
using LorriLia.BusinessLayer.Framework;

namespace LorriLia.Tracker.Admin
{
    /// <summary>
    /// User control that draws the binder admin button bar; the page sets Id and Name before Load
    /// so every button link carries the current binder.
    /// </summary>
    public class Menus : System.Web.UI.UserControl
    {
        /// <summary>
        /// Binder id appended to every menu link as the "id" query value.
        /// </summary>
        public int Id;
        /// <summary>
        /// Binder name appended as the "name" query value; it is formatted in as it stands, without
        /// URL encoding.
        /// </summary>
        public string Name;
        protected OCResources ocr;
        protected LorriLia.UserControl.Framework.Buttonbar buttonBar;
        /// <summary>
        /// Buttons are added in Init so they exist before Load assigns their URLs; the numbers 1 to
        /// 7 are the keys later used by Show, Hide, Select and SetNavigateUrl.
        /// </summary>
        protected void Page_Init(object sender, EventArgs e)
        {
            this.ocr = new OCResources();
            this.buttonBar.ApplicationName = ocr["Issue Tracker  ⇛ Admin"];
            this.buttonBar.AddFontButton(1, ocr["Fixed Fields"], "icon-oc-edit buttonBarIcon", string.Empty);
            this.buttonBar.AddFontButton(2, ocr["Custom Fields"], "icon-oc-save buttonBarIcon", string.Empty);
            this.buttonBar.AddFontButton(3, ocr["Position"], "icon-oc-position buttonBarIcon", string.Empty);
            this.buttonBar.AddFontButton(4, ocr["Options"], "icon-oc-invoice buttonBarIcon", string.Empty);
            this.buttonBar.AddFontButton(5, ocr["Rules"], "icon-oc-rule buttonBarIcon", string.Empty);
            this.buttonBar.AddFontButton(6, ocr["Bulk"], "icon-oc-bulk buttonBarIcon", string.Empty);
            this.buttonBar.AddFontButton(7, ocr["Email Capture"], "icon-oc-mail-1 buttonBarIcon", string.Empty);
        }
        /// <summary>
        /// URLs are set in Load rather than Init because Id and Name are only assigned by the
        /// hosting page, which must do so before this handler runs.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            this.SetNavigateUrl(1, this.GetMenuUrl("tracker/admin/confFixedFields.aspx"));
            this.SetNavigateUrl(2, this.GetMenuUrl("tracker/admin/confUdf.aspx"));
            this.SetNavigateUrl(3, this.GetMenuUrl("tracker/admin/EntityChildren.aspx"));
            this.SetNavigateUrl(4, this.GetMenuUrl("tracker/admin/options.aspx"));
            this.SetNavigateUrl(5, this.GetMenuUrl("tracker/admin/RulesMain.aspx"));
            this.SetNavigateUrl(6, this.GetMenuUrl("tracker/admin/bulkCopy.aspx"));
            this.SetNavigateUrl(7, this.GetMenuUrl("tracker/admin/emailCapture.aspx"));                       
        }

        /// <summary>
        /// Builds an application-relative link with the binder id and name; for Id 12 and Name
        /// "Web", "tracker/admin/options.aspx" becomes the app path of
        /// "tracker/admin/options.aspx?id=12&amp;name=Web".
        /// </summary>
        protected string GetMenuUrl(string location)
        {
            // The location is concatenated into the format string, so a brace in it would be read
            // as a placeholder.
            return this.ocr.AppPath(string.Format(location + "?id={0}&name={1}", this.Id, this.Name));
        }

        /// <summary>
        /// Shows the specifed MenuItem
        /// </summary>
        /// <param name="item">The MenuItem to show</param>
        public void Show(int item)
        {
            this.buttonBar.Show(item);
        }

        /// <summary>
        /// Hides the specifed MenuItem
        /// </summary>
        /// <param name="item">The MenuItem to hide</param>
        public void Hide(int item)
        {
            this.buttonBar.Hide(item);
        }

        /// <summary>
        /// Highlights the specifed MenuItem
        /// </summary>
        /// <param name="item">The selected MenuItem</param>
        public void Select(int item)
        {
            this.buttonBar.Select(item);
        }

        /// <summary>
        /// Sets the URL for a given MenuItem
        /// </summary>
        /// <param name="item">The MenuItem to set</param>
        /// <param name="urlStr">The URL for the MenuItem</param>
        public void SetNavigateUrl(int item, string urlStr)
        {
            this.buttonBar.SetUrl(item, urlStr);
        }

        /// <summary>
        /// Sets text for a MenuItem
        /// </summary>
        /// <param name="item">The MenuItem to set text for</param>
        /// <param name="txtStr">The text to use for the MenuItem</param>
        public void SetText(int item, string txtStr)
        {
            this.buttonBar.SetText(item, txtStr);
        }

        /// <summary>
        /// Sets text for a menu item
        /// </summary>
        /// <param name="item">The MenuItem to set text for</param>
        /// <param name="txtStr">The text to use for the MenuItem</param>
        public void SetAlternateText(int item, string txtStr)
        {
            this.buttonBar.SetAlternateText(item, txtStr);
        }

        /// <summary>
        /// Gets a MenuItem record for a given MenuItem
        /// </summary>
        /// <param name="item">The MenuItem to get the record for</param>
        public LorriLia.BusinessLayer.Framework.ButtonbarItem GetMenuItem(int item)
        {
            return this.buttonBar.GetMenuItem(item);
        }

        /// <summary>
        /// Handlers are wired here, before base.OnInit raises Init, so Page_Init is attached in
        /// time to run.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Init += new EventHandler(this.Page_Init);
            this.Load += new EventHandler(this.Page_Load);
        }
    }
}
