/*
 * Builds the task application's button bar and decides on each request which buttons the current
 * user sees. Page_Init adds six numbered buttons, and those numbers are the keys host pages pass
 * to Select, Hide, Show, GetMenuItem, SetNavigateUrl and SetText. Page_Load then shows or hides
 * buttons 3 to 6 from the session's permissions and admin flag.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Collections.Generic;

using LorriLia.BusinessLayer.Framework;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.DBLayer.Account;
using LorriLia.UserControl.Framework;
using LorriLia.Utils;

namespace LorriLia.Desktop.Task
{
    public class Menus : System.Web.UI.UserControl
    {
        protected Buttonbar buttonBar;
        protected OCResources ocr;
        
        /// <summary>
        /// Entity id sent to the admin page as the id query value.
        /// </summary>
        public MetaConstants.MetaEntity Me;

        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();

            Me = MetaConstants.MetaEntity.Task;

            buttonBar.ApplicationName = ocr["Task"];

            buttonBar.AddFontButton(1, ocr["List"], "icon-oc-list buttonBarIcon",
                                ocr.AppPath("Desktop/task/tasklist.aspx"));

            // View has no URL and is hidden right after it is added.
            buttonBar.AddFontButton(2, ocr["View"], "icon-oc-view buttonBarIcon",
                                string.Empty);
            buttonBar.Hide(2);
            buttonBar.AddFontButtonHighlight(3, ocr["New"], "icon-oc-add buttonBarIcon",
                                ocr.AppPath("Desktop/task/newtask.aspx"));
            buttonBar.AddFontButton(4, ocr["Import/Export"], "icon-oc-import-export buttonBarIcon",
                                ocr.AppPath("Desktop/task/ImportExport.aspx"));

            // Under medium or low trust the Reports button leads to a warning page instead of the
            // report list.
            var url = ocr.IsMediumOrLowTrust() ? ocr.AppPath("general/mediumtrustwarning.aspx")
                                        : ocr.AppPath("Desktop/task/rdlreports.aspx");

            buttonBar.AddFontButton(5, ocr["Reports"], "icon-oc-report buttonBarIcon", url);

            // retUrl carries the raw URL of the current request so the admin page can return to
            // it.
            buttonBar.AddFontButton(6, ocr["Admin"], "icon-oc-admin buttonBarIcon",
                                ocr.AppPath(string.Format("Desktop/Task/Admin/TaskProperties.aspx?udf=false&id={0}&retUrl={1}", ((int)Me).ToString(), HttpContext.Current.Request.RawUrl)));

        }

        /// <summary>
        /// Runs after the host page's own Load, so Hide or Show calls a host page makes on buttons
        /// 3 to 6 during its Load are replaced here; Select calls are left as they are.
        /// </summary>
        protected void Page_Load(object sender, System.EventArgs e)
        {
            if (!SessionSettings.IsAllowed(AccessFunction.WebTaskCreate))
                Hide(3);
            else
                Show(3);

            // Import/Export (4) and Admin (6) are visible only to administrators.
            if (!SessionSettings.IsAdmin)
            {
                Hide(4);
                Hide(6);
            }
            else
            {
                Show(6);
                Show(4);
            }

            // Reports (5) depends on the timesheet viewing permission.
            if (!SessionSettings.IsAllowed(AccessFunction.WebViewTimesheet))
                Hide(5);
            else
                Show(5);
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

        public ButtonbarItem GetMenuItem(int item)
        {
            return buttonBar.GetMenuItem(item);
        }

        public void SetNavigateUrl(int item, string urlStr)
        {
            buttonBar.SetUrl(item, urlStr);
        }

        public void SetText(int item, string txtStr)
        {
            buttonBar.SetText(item, txtStr);
        }

        #region Web Form Designer generated code

        protected override void OnInit(EventArgs e)
        {
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(this.Page_Load);
            this.Init += new System.EventHandler(this.Page_Init);
        }

        #endregion

    }
}
