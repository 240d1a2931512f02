/*
 * Button bar for the home page module. Page_Init adds the My Dashboard, New, Reset Dashboard and
 * Admin buttons with their links. The public methods pass MENUITEM values straight to the
 * Buttonbar, so host pages can select, show, hide or read items. Host pages call Select and
 * GetMenuItem in their Load, after this Init has added the buttons.
 */
using System;
using System.Data;
using LorriLia.Component.Web.UI;
using LorriLia.Utils;
using LorriLia.UserControl.Framework;
using LorriLia.BusinessLayer.Framework;
using Constants = LorriLia.BusinessLayer.Framework.Constants;

namespace LorriLia.OfficePortal.HomePage
{
    public class Menus : System.Web.UI.UserControl
    {
        readonly int applicationType = (int)Constants.ApplicationType.HOMEPAGE;
        public bool isAdminPage = false;
        protected OCResources ocr;
        protected LorriLia.UserControl.Framework.Buttonbar buttonBar;
        protected string menu1;
        protected string menu2;
        protected string menu3;

        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            menu1 = ocr.AppPath("officeportal/homepage/homepage.aspx") + "?mode=E";
            // The New link passes the home page application id as appid.
            menu2 = ocr.AppPath(string.Format("officeportal/homepage/selectdock.aspx?appid={0}",applicationType));
            menu3 = ocr.AppPath("officeportal/homepage/homepage.aspx") + "?mode=R";
            buttonBar.ApplicationName = ocr["Home Page"];
            buttonBar.AddFontButton((int)MENUITEM.EDITMYHOMEPAGE, ocr["My Dashboard"], @"icon-oc-edit buttonBarIcon", menu1);
            buttonBar.AddFontButton((int)MENUITEM.ADDPORTLETS, ocr["New"], @"icon-oc-add buttonBarIcon ocHighlight", menu2);           
            buttonBar.AddFontButton((int)MENUITEM.RESETDASHBOARD, ocr["Reset Dashboard"], @"icon-oc-reset buttonBarIcon", menu3);
            // Admin reuses the reset link with adm=1, which HomePage reads as the
            // organization-wide reset view.
            buttonBar.AddFontButton((int)MENUITEM.ADMIN, ocr["Admin"], @"icon-oc-admin buttonBarIcon", menu3+ @"&adm=1");
            // Non-admins get the Admin button hidden rather than left out, so it still exists for
            // GetMenuItem and Select; admins also get a tour icon for homePageTour.
            if( !SessionSettings.IsAdmin)
            {
                buttonBar.Hide((int)MENUITEM.ADMIN);
            }
            else
            {
                buttonBar.AddTourIcon("icon-oc-tour buttonBarIcon", "homePageTour");
            }
        }

        public ButtonbarItem GetMenuItem(int item)
        {
            return buttonBar.GetMenuItem(item);
        }

        public void BindDataSource()
        {
            buttonBar.BindDataSource();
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

        #region Web Form Designer generated code

        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            Init += new EventHandler(Page_Init);
        }
        #endregion
    }
}
