/*
 * Builds a two-button toolbar for the group bookmark pages and shows its second button only to
 * sessions allowed the project-and-task function. The buttons are created at initialization, and
 * each load then hides or shows button 2. The public methods forward to the button bar by item
 * number.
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
using LorriLia.UserControl.Framework;
using LorriLia.Utils;

namespace LorriLia.OfficePortal.GroupBookmark
{
    public abstract class Menus : System.Web.UI.UserControl
    {
        #region " Protected Controls "
        protected Buttonbar buttonBar;
        #endregion

        #region " Local Variables "
        protected global::LorriLia.Utils.OCResources ocr;
        #endregion

        #region " Page Event "

        /// <summary>
        /// Item numbers 1 (list) and 2 (new bookmark) are the keys that Hide, Show, Select and
        /// GetMenuItem use later. Labels come through the resource lookup, and URLs are resolved
        /// against the application path.
        /// </summary>
        private void Page_Init(object sender, EventArgs e)
        {
             ocr = new LorriLia.Utils.OCResources();            
            buttonBar.AddFontButton(1, ocr["Bookmark List"], "icon-oc-list buttonBarIcon", ocr.AppPath("officeportal/groupbookmark/showcategory.aspx"));
            buttonBar.AddFontButton(2, ocr["New Bookmark"], "icon-oc-add buttonBarIcon", ocr.AppPath("officeportal/groupbookmark/newBookmark.aspx"));
           
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!LorriLia.Utils.SessionSettings.IsAllowed(LorriLia.Utils.AccessFunction.fnProjectAndTask))

            {
                buttonBar.Hide(2);
            }
            else
            {
                buttonBar.Show(2);
            }
        }

        #endregion

        #region " Public Method "
        public ButtonbarItem GetMenuItem(int item)
        {
            return buttonBar.GetMenuItem(item);
        }

        public void hide(int item)
        {
            buttonBar.Hide(item);
        }

        public void show(int item)
        {
            // Same permission test as Page_Load, so a later call here cannot undo the hiding done
            // on load.
            if (!LorriLia.Utils.SessionSettings.IsAllowed(LorriLia.Utils.AccessFunction.fnProjectAndTask) && item == 2)
            {
                return;
            }
            else
            {
                buttonBar.Show(item);
            }
        }

        public void Select(int item)
        {
            buttonBar.Select(item);
        }
        #endregion

        /// <summary>
        /// InitializeComponent attaches Page_Init to Init before base.OnInit raises that event; if
        /// the two calls were swapped, the buttons would never be added.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            InitializeComponent();
            base.OnInit(e);
        }

        /// <summary>
        ///    Required method for Designer support - do not modify
        ///    the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Init += new System.EventHandler(this.Page_Init);
            this.Load += new System.EventHandler(this.Page_Load);
        }
    }
}
