/*
 * Builds the calendar's button bar of six numbered buttons and lets pages act on them by number
 * through thin wrappers over the Buttonbar control. Buttons are added in Init; Load then hides New
 * Event for a read-only proxied session and shows Request Appt. A child control's Load runs after
 * its page's Load, so a page that hides button 2 or 4 in its own Load sees it shown again here.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.BusinessLayer.Framework;
using LorriLia.Utils;

namespace LorriLia.Desktop.Calendar
{
    public class Menus : System.Web.UI.UserControl
    {
        public string helpIcon;
        protected OCResources ocr = null;
        protected LorriLia.UserControl.Framework.Buttonbar buttonBar;

        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();

            buttonBar.ApplicationName = ocr["Calendar"];
            buttonBar.AddFontButton(1, ocr["List"], "icon-oc-list buttonBarIcon", ocr.AppPath("desktop/calendar/calendarList.aspx"));
            // Number 2, New Event, is the only highlighted button and the one Load may hide.
            buttonBar.AddFontButtonHighlight(2, ocr["New Event"], "icon-oc-add buttonBarIcon", ocr.AppPath("desktop/calendar/newEvent.aspx"));
            buttonBar.AddFontButton(3, ocr["Import/Export"], "icon-oc-import-export buttonBarIcon", ocr.AppPath("desktop/calendar/ImportExport.aspx"));
            buttonBar.AddFontButton(4, ocr["Request Appt"], "icon-oc-time buttonBarIcon", ocr.AppPath("desktop/calendar/RequestAppt.aspx"));
            buttonBar.AddFontButton(5, ocr["Search"], "icon-oc-search buttonBarIcon", ocr.AppPath("desktop/calendar/search.aspx"));
            buttonBar.AddFontButton(6, ocr["Admin"], "icon-oc-admin buttonBarIcon", ocr.AppPath("desktop/calendar/admin/admin.aspx"));
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            // Button 2 is hidden only when both proxied session keys are present and the read-only
            // key is exactly "Y"; any other value shows it.
            if (HttpContext.Current.Session["1-1-Proxied"] != null && (HttpContext.Current.Session["1-1-Proxied-Read-Only"] != null && HttpContext.Current.Session["1-1-Proxied-Read-Only"].ToString() == "Y"))
                Hide(2);
            else
                Show(2);

            // Button 4 is shown on each load, regardless of any earlier Hide.
            Show(4);
        }

        public void Hide(int item)
        {
            buttonBar.Hide(item);
        }

        public void Show(int item)
        {
            buttonBar.Show(item);
        }

        public void Select(int item)
        {
            buttonBar.Select(item);
        }

        public void SetNavigateUrl(int item, string urlStr)
        {
            buttonBar.SetUrl(item, urlStr);
        }

        public void SetText(int item, string txtStr)
        {
            buttonBar.SetText(item, txtStr);
        }

        /// <summary>
        /// Returns the Buttonbar's item for the number, letting a page reuse a button's text, as
        /// the CSV import page does for its title.
        /// </summary>
        public ButtonbarItem GetMenuItem(int item)
        {
            return buttonBar.GetMenuItem(item);
        }

        #region OnInit
        protected override void OnInit(EventArgs e)
        {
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
        }
        #endregion

    }
}
