/*
 * Builds the four-button Settings navigation bar and hides the buttons the current user may not
 * use. Page_Init registers buttons 1 to 4, each with a localized label, an icon class and an
 * app-relative page. Page_Load then hides button 2 for non-admins and button 3 for anyone who is
 * not the account owner. The public wrappers pass a button number straight to the underlying
 * Buttonbar, so callers must use the same numbers given to AddFontButton. Buttons are added in
 * Init so that they already exist when Load hides them.
 */
namespace LorriLia.Setup.Settings
{
    using System;
    using System.Data;
    using LorriLia.Utils;
    using System.Data.SqlClient;
    using LorriLia.BusinessLayer.Framework;
    using LorriLia.UserControl.Framework;

    /// <summary>
    ///		Summary description for Menus.
    /// </summary>
    public class Menus : System.Web.UI.UserControl
    {
        /// <summary>
        /// Localized-text and path helper, created in Page_Init and used for every button label and
        /// URL.
        /// </summary>
        protected OCResources ocr;
        protected Buttonbar buttonBar;

        protected void Page_Init(object sender, System.EventArgs e)
        {
            ocr = new OCResources();
                        
            buttonBar.ApplicationName = ocr["Settings"];

            // The first argument is the item number. Page_Load and the wrappers address the button
            // by this number, so Hide(2) targets Organization settings.
            buttonBar.AddFontButton(1, ocr["Quick links"], "icon-oc-link buttonBarIcon", ocr.AppPath("Setup/Settings/AllSettings.aspx"));

            buttonBar.AddFontButton(2, ocr["Organization settings"], "icon-oc-organization buttonBarIcon", ocr.AppPath("Setup/Settings/Organization.aspx"));

            buttonBar.AddFontButton(3, ocr["Entire site"], "icon-oc-site buttonBarIcon", ocr.AppPath("Setup/Settings/Site.aspx"));

            buttonBar.AddFontButton(4, ocr["My profile"], "icon-oc-myprofile buttonBarIcon", ocr.AppPath("Setup/Settings/Personal.aspx")); 
        }

        protected void Page_Load(object sender, System.EventArgs e)
        {
            // This is a database lookup for the session user on every load. Only owners keep
            // button 3 (Entire site).
            bool IsAccountOwner = new LorriLia.DBLayer.Account.AccountDB().GetAccountUserInfo(SessionSettings.UserId).IsOwner;

            //Hide all admin menus if the user is not admin
            if (!SessionSettings.IsAdmin)
                Hide(2);

            //Hide 'Entire Site' menu if the user is not account owner
            if (!IsAccountOwner)
                Hide(3);            
        }

        #region Buttonbar Wrappers
        public void SetSeparatorWidth(int width)
        {
        }

        public void Show(int item)
        {
            buttonBar.Show(item);
        }

        /// <summary>
        /// The item is a number registered in Page_Init; for example, Hide(3) removes Entire site.
        /// </summary>
        public void Hide(int item)
        {
            buttonBar.Hide(item);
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

        public void SetAlternateText(int item, string txtStr)
        {
            buttonBar.SetAlternateText(item, txtStr);
        }

        public LorriLia.BusinessLayer.Framework.ButtonbarItem GetMenuItem(int item)
        {
            return buttonBar.GetMenuItem(item);
        }
        #endregion

        #region Web Form Designer generated code
        override protected void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            // InitializeComponent runs first so that Page_Init and Page_Load are attached before
            // base.OnInit raises Init.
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
