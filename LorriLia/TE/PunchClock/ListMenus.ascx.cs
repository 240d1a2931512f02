/*
 * Builds the punch-clock button bar and limits it by role. Init adds three buttons, numbered 1 to
 * 3, for the clock info, export and admin pages. Load shows or hides buttons 2 and 3 depending on
 * whether the session user is an admin. Select, GetMenuItem, Hide and Show pass those same numbers
 * straight to the button bar, so a host page can drive it.
 */
using System;
using LorriLia.BusinessLayer.Framework;
using LorriLia.BusinessLayer;
using LorriLia.Utils;

namespace LorriLia.TE.PunchClock
{
    /// <summary>
    /// Summary description for ListMenus.
    /// </summary>
    public class ListMenus : System.Web.UI.UserControl
    {
        protected OCResources ocr;
        protected UserControl.Framework.Buttonbar buttonBar;
        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            buttonBar.AddFontButton(1, ocr["Punch Clock Info"], "icon-oc-list-2 buttonBarIcon", ocr.AppPath("TE/PunchClock/clock.aspx"));
            buttonBar.AddFontButton(2, ocr["Export"], "icon-oc-import-export buttonBarIcon", ocr.AppPath("TE/PunchClock/sync.aspx"));
            buttonBar.AddFontButton(3, ocr["Admin"], "icon-oc-admin buttonBarIcon", ocr.AppPath("TE/PunchClock/Profile.aspx"));
        }
        protected void Page_Load(object sender, EventArgs e)
        {
            // Visibility is reapplied on every Load, so it always follows the current session's
            // admin flag.
            if (!SessionSettings.IsAdmin)
            {
                Hide(2);
                Hide(3);
            }
            else
            {
                Show(2);
                Show(3);
            }
        }

        public void Select(int item)
        {
            buttonBar.Select(item);
        }

        public ButtonbarItem GetMenuItem(int item)
        {
            return buttonBar.GetMenuItem(item);
        }

        public void Hide(int item)
        {
            buttonBar.Hide(item);
        }

        public void Show(int item)
        {
            buttonBar.Show(item);
        }

        #region Web Form Designer generated code
        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            Init += Page_Init;
            Load += Page_Load;
        }
        #endregion
    }
}
