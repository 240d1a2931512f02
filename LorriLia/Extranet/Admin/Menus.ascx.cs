namespace LorriLia.Extranet.Admin
{
    using System;
    using System.Data;
    using System.Web;
    using System.Web.UI.WebControls;
    using System.Web.UI;
    using LorriLia.Utils;
    using LorriLia.UserControl.Framework;
    using LorriLia.BusinessLayer.Framework;


    /// <summary>
    /// Menu bar of the extranet admin pages.
    /// </summary>
    public class Menus : System.Web.UI.UserControl
    {
        /// <summary>
        /// Resource variable.
        /// </summary>
        protected Utils.OCResources ocr;
        
        protected Buttonbar buttonBar;
        

        private void Page_Init(object sender, System.EventArgs e)
        {

            ocr = new OCResources();

            //Menu button Controls.
            buttonBar.AddFontButton(1, ocr["User List"], "icon-oc-list-2 buttonBarIcon", ocr.AppPath("Extranet/Admin/UserList.aspx"));
            // The numbers given here are the ids that Show, Hide and Select use below.
            buttonBar.AddFontButton(2, ocr["New User"], "icon-oc-people buttonBarIcon", ocr.AppPath("Extranet/Admin/newuser.aspx?isRegisteredUser=false&isManage=false&isExtranet=true"));
            buttonBar.AddFontButton(3, ocr["New Share"], "icon-oc-add buttonBarIcon", ocr.AppPath("Extranet/Admin/AddItem.aspx"));
            buttonBar.AddFontButton(4, ocr["Shared List"], "icon-oc-list buttonBarIcon", ocr.AppPath("Extranet/Admin/AdminStart.aspx"));
            buttonBar.AddFontButton(5, ocr["Admin"], "icon-oc-admin buttonBarIcon", ocr.AppPath("Extranet/Admin/ExtranetAdmin.aspx?isExtranet=true"));
        }

        /// <summary>
        /// Hides the buttons based on the user permissions.
        /// </summary>
        /// <param name="sender">System Object</param>
        /// <param name="e">EventArgs</param>
        protected void Page_Load(object sender, EventArgs e)
        {
            // Items 3 and 4 need the share permission. Both branches set the state explicitly, so
            // each request reflects the user's current rights.
            if (!SessionSettings.IsAllowed(AccessFunction.ShareFileToClient))
            {
                Hide(3);
                Hide(4);
            }
            else
            {
                Show(3);
                Show(4);
            }

            // Item 5, the admin page, is shown only to admins.
            if (!SessionSettings.IsAdmin)
            {
                Hide(5);
            }
            else
            {
                Show(5);
            }
        }

        #region Interface

        public void Show(int item)
        {
            buttonBar.Show(item);
        }

        /// <summary>
        /// Hide the specified command
        /// </summary>
        /// <param name="item">Index of the Item</param>
        public void Hide(int item)
        {
            buttonBar.Hide(item);
        }

        /// <summary>
        /// Selects the Menu item to be selected
        /// </summary>
        /// <param name="item">Menu item to be selected</param>
        public void Select(int item)
        {
            buttonBar.Select(item);
        }

        /// <summary>
        /// Sets the url to the corresponding menu item
        /// </summary>
        /// <param name="item">Integer value</param>
        /// <param name="url">virtual URL to be set</param>
        public void SetUrl(int item, string url)
        {
            buttonBar.SetUrl(item, url);
        }

        /// <summary>
        /// Gets the Menu item based on the position passed as parameter.
        /// </summary>
        /// <param name="item">Specifies the Position of the Menu Item</param>
        /// <returns>MenuItem</returns>
        public ButtonbarItem GetMenuItem(int item)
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
