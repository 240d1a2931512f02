/*
 * Lists the available skins and lets the user pick one when the account allows skin changes.
 * Permission is read on every request in Page_Init, and the list is bound only on the first load.
 * A click saves the skin for the user, updates the session configuration and reloads the master
 * page.
 */
using System;
using LorriLia.BusinessLayer.Account;
using LorriLia.BusinessLayer.Framework;
using LorriLia.DBLayer.Account;
using LorriLia.DBLayer.Framework;
using LorriLia.Utils;
using System.Web;

namespace LorriLia.General.Skin
{
    public class SkinChooser : System.Web.UI.UserControl
    {
        protected OCResources ocr;

        readonly SkinInfo[] skins = SkinInfo.Skins;
        private bool isSkinSelectionAllowed;
        protected Telerik.Web.UI.RadFormDecorator RadFormDecorator1;
        protected System.Web.UI.WebControls.DataList dataList;
        protected System.Web.UI.WebControls.Label lblBlockWarning;

        #region Page events
        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            Init += Page_Init;
            Load += Page_Load;

            dataList.ItemCommand += DataList_ItemCommand;
        }

        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            // Read again on each request, so the item command check below uses the current account
            // setting.
            isSkinSelectionAllowed = new AccountDB().GetAccountInfo(SessionSettings.AccountId, false).IsSkinChangeAllowed;
            if (!isSkinSelectionAllowed)
            {
                lblBlockWarning.Visible = true;
            }
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                dataList.DataSource = skins;
                dataList.DataBind();
            }
            // Applied on every request, outside the first-load check.
            dataList.Style.Add("margin-left", "5px");
        }
        #endregion

        #region event handlers

        protected string GetCssClass(object classObject)
        {
            // For a class value "blue" this returns "sprite blue".
            return "sprite " + classObject.ToString();
        }
        protected void DataList_ItemCommand(object source, System.Web.UI.WebControls.DataListCommandEventArgs e)
        {
            // Without permission the click does nothing, and the warning label shown in Page_Init
            // is the only feedback.
            if (!isSkinSelectionAllowed)
            {
                return;
            }
            var userDB = new UserDB();
            // The command argument is the chosen skin, stored both for the user in the database
            // and in the session's ConfigureInfo.
            userDB.UpdateSkin(SessionSettings.UserId, e.CommandArgument.ToString());
            ConfigureInfo configureInfo = SessionSettings.GetConfigureInfo();
            configureInfo.Skin = e.CommandArgument.ToString();

            string url = ocr.AppPath("general/master.aspx");
            HttpContext.Current.Response.Redirect(url);
        }
        #endregion        
    }

}
