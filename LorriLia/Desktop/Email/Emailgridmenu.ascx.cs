/*
 * Builds the toolbar user control that sits over the email grid. On the first request it fills a
 * folder combo box with the user's email folders. It also fills an account filter combo box with
 * the user's accounts, under a leading "Filter By Account..." entry whose value is "0". The last
 * account filter is restored from the session. The hosting page reaches each button, combo box and
 * table cell through the getter methods so it can show, hide or read them. Page_Init creates the
 * resource lookup and database helper that Page_Load uses, so Init must run before Load.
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
using LorriLia.DBLayer.Desktop.Email;
using LorriLia.Utils;
using LorriLia.BusinessLayer.Framework;
using LorriLia.Component.Web.UI;
using Telerik.Web.UI;

namespace LorriLia.Desktop.Email
{
    public abstract partial class Emailgridmenu : System.Web.UI.UserControl
    {
        #region Variables, Constants
        protected OCResources ocr;
        EmailDB edb = null;
        #endregion Variables, Constants

        #region Event Handlers
        private void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            edb = new EmailDB();
        }

        private void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                // Binding happens only on the first request, so postbacks do not rebind the lists
                // and do not reset the selections the user has made.
                ddlPutInFolder.DataSource = edb.GetEmailFolderNames(SessionSettings.UserId);
                ddlPutInFolder.DataTextField = "emailFolderName";
                ddlPutInFolder.DataValueField = "emailFolderId";
                ddlPutInFolder.DataBind();
                // Selects the first folder in the order GetEmailFolderNames returns them.
                ddlPutInFolder.SelectedIndex = 0;

                DataSet dsAccount = edb.GetEmailAccountsForListScreen(SessionSettings.AccountId, SessionSettings.UserId);
                ddlAccountList.DataSource = dsAccount;
                ddlAccountList.DataTextField = "Name";
                ddlAccountList.DataValueField = "Id";
                ddlAccountList.DataBind();
                // The placeholder is inserted after DataBind so binding does not wipe it out; its
                // value "0" stands for no account filter.
                ddlAccountList.Items.Insert(0, new Component.Web.UI.OCComboBoxItem(ocr["Filter By Account"] + "...", "0"));

                if (Context.Session["AccountFilterId"] == null)
                    ddlAccountList.SelectedIndex = 0;
                else
                {
                    // The stored id is turned into a string to match the item values; for example,
                    // a session value of 42 looks for the item whose value is "42". If no item has
                    // that value, cbo is null and no item is selected here.
                    RadComboBoxItem cbo = ddlAccountList.Items.FindItemByValue(Convert.ToString(Context.Session["AccountFilterId"]));
                    if (cbo != null)
                    {
                        cbo.Selected = true;
                    }
                }
            }
        }

        private void Page_PreRender(object sender, EventArgs e)
        {
        }
        #endregion Event Handlers

        #region Properties
        #endregion Properties

        #region Methods

        #region Public Methods
        /// <summary>
        /// This method is used by the parent page to hide or display the delete from folder.
        /// </summary>
        public LinkButton getDeleteEmailsMenuItem()
        {
            return btnDelete;
        }
        /// <summary>
        /// Like the other getters, this returns the control itself, so visibility or selection
        /// changes made by the caller affect what this control renders.
        /// </summary>
        public LinkButton getBlockEmailsMenuItem()
        {
            return btnBlock;
        }
        public LinkButton getMarkAsUnreadMenuItem()
        {
            return btnMarkAsUnread;
        }
        public LinkButton getEmptyFolderMenuItem()
        {
            return btnEmptyFolder;
        }

        public OCCombobox getPutInFolderMenuItem()
        {
            return ddlPutInFolder;
        }
        public OCCombobox getAccoutListMenuItem()
        {
            return ddlAccountList;
        }
        /// <summary>
        /// Returning the cell lets the caller hide the whole table cell that holds the account
        /// list, not just the combo box inside it.
        /// </summary>
        public HtmlTableCell getAccountListCell()
        {
            return tdAccountList;
        }
        public HtmlTableCell getEmptyFolderCell()
        {
            return tdEmptyFolder;
        }
        #endregion Public Methods

        #endregion Methods

        protected override void OnInit(EventArgs e)
        {
            // Handlers must be subscribed before base.OnInit raises the Init event; otherwise
            // Page_Init would never run and edb would stay null in Page_Load.
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Load += new EventHandler(Page_Load);
            this.Init += new EventHandler(Page_Init);
            this.PreRender += new EventHandler(Page_PreRender);
        }
    }
}
