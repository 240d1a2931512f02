/*
 * Lets an administrator give each regular user of the group a currency taken from the group's own
 * currency list. Page_Init runs the URL security check, sets the cancel link and reads the aid
 * query value. On the first request Page_Load binds the group's regular users to the grid. For
 * each row ItemCreated fills the row's combobox with the group currencies, and ItemDataBound then
 * selects the code held in the row's hdnCurrencyCode field; the order matters, because the list
 * must exist before a value can be picked. Save walks every grid row and writes its selected code
 * through UpdateUserCurrency, and save-and-next then goes on to the manage page.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.BusinessLayer.Framework;
using LorriLia.DBLayer;
using LorriLia.DBLayer.Account;
using LorriLia.DBLayer.Framework;
using LorriLia.DBLayer.Security;
using LorriLia.General;
using LorriLia.Utils;

using static LorriLia.BusinessLayer.BusinessConstants;
using LorriLia.Component.Web.UI;
using Telerik.Web.UI;
using LorriLia.BusinessLayer.Security;
using ApplicationType = LorriLia.BusinessLayer.Framework.Constants.ApplicationType;

namespace LorriLia.TE.Expense.Admin
{
    public partial class SetupUserCurrency : OCPage
    {
        #region Variable
        protected string helpurl = string.Empty;
        private int ApplicationId = LorriLia.Utils.Constants.NotAvailable;
        protected string applicationName = string.Empty;
        private LorriLia.DBLayer.Framework.ProfileDB pdb = null;       
        #endregion
        #region Page Events
        protected void Page_Init(object sender, System.EventArgs e)
        {
            ocr = new LorriLia.Utils.OCResources();
            try
            {
                // The cancel link is set before the security check, inside the same try block.
                btnCancel.NavigateUrl = ocr.AppPath("te/expense/admin/currency.aspx");
                SecurityObjectDB dbObj = new SecurityObjectDB();
                dbObj.CheckUrlSecurity(ObjectType.Application, SessionSettings.GetConfigureInfo(), -1, -1, true);
            }
            catch (Exception ex)
            {
                throw ex;
            }

            grdMembersList.AllowPaging = false;
            pdb = new ProfileDB();
            // A missing aid value gives 0, since Convert.ToInt32 returns 0 for a null string; a
            // non-numeric value throws a FormatException.
            ApplicationId = Convert.ToInt32(Request.QueryString["aid"]);

            lblGroupName.Text = LorriLia.Utils.SessionSettings.GroupName;
            lblApplicationName.Text = applicationName;
        }

        protected DataTable GetUserCurrency()
        {
            DataTable dt = new DataTable ();
            dt = null;
            return dt;
        }

        private void Page_Load(object sender, System.EventArgs e)
        {

            if (!IsPostBack)
            {
                UserDB udb = new UserDB();
                // Bound only on the first request; on postbacks the grid rebuilds its rows from
                // ViewState, so edits made in the row comboboxes survive until Save.
                grdMembersList.DataSource = udb.GetUsersByGroup(SortByName.FirstName, LorriLia.Utils.SessionSettings.GroupId, UserType.RegularUser, null);
                grdMembersList.DataBind();
            }
            menuup.Select(5);
            helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("expenses.expense_administration.setting_up_default_currency.html#expenses.expense_administration.setting_up_default_currency");
            base.SetFramework(false, (int)ApplicationType.Expense, menuup.GetMenuItem(5).Text, helpurl, "");
        }

        #endregion
       
        #region GridEvents
        private void grdMembersList_ItemCreated(object sender, Telerik.Web.UI.GridItemEventArgs e)
        {
            if (e.Item.ItemType == Telerik.Web.UI.GridItemType.AlternatingItem || e.Item.ItemType == Telerik.Web.UI.GridItemType.Item)
            {
                OCCombobox ddl = (OCCombobox)e.Item.FindControl("ddlCurrency");

                // The currency list is read from the database once for every grid row created.
                ddl.DataSource = new GroupDB().GetGroupCurrencyList(SessionSettings.GroupId, true);
                ddl.DataTextField = "name";
                ddl.DataValueField = "code";
                ddl.DataBind();

            }
        }

        private void grdMembersList_ItemDataBound(object sender, Telerik.Web.UI.GridItemEventArgs e)
        {
            if (e.Item.ItemType == Telerik.Web.UI.GridItemType.AlternatingItem || e.Item.ItemType == Telerik.Web.UI.GridItemType.Item)
            {
                OCCombobox ddl = (OCCombobox)e.Item.FindControl("ddlCurrency");
                HiddenField hdn = (HiddenField)e.Item.FindControl("hdnCurrencyCode");
                
                // If the stored code is not in the list, FindItemByValue returns null and the
                // combobox keeps its default item.
                if (ddl.Items.Count > 0)
                {
                    RadComboBoxItem item = ddl.Items.FindItemByValue(hdn.Value);
                    if (item != null)
                    {
                        item.Selected = true;
                    }
                }
            }
        }
        #endregion
        #region Button Events
        private void btnSave_Command(object sender, System.Web.UI.WebControls.CommandEventArgs e)
        {
            Save();
        }

        private void Save()
        {
            // Every row is written, whether or not its selection changed; hdnId must hold the
            // user's numeric id, or Convert.ToInt32 throws.
            foreach (GridItem itm in grdMembersList.Items)
            {
                OCCombobox ddl = (OCCombobox)itm.FindControl("ddlCurrency");
                HiddenField hdnId = (HiddenField)itm.FindControl("hdnId");
                UserDB dbObj = new UserDB();
                dbObj.UpdateUserCurrency(LorriLia.Utils.SessionSettings.GroupId, Convert.ToInt32(hdnId.Value), ddl.SelectedValue);
            }
        }

        private void btnSaveNext_Command(object sender, System.Web.UI.WebControls.CommandEventArgs e)
        {
            Save();
            // The redirect runs only after Save has finished; an exception inside Save leaves the
            // administrator on this page.
            Response.Redirect(ocr.AppPath("te/expense/admin/manage.aspx"));
        }

        private void btnCancel_Command(object sender, System.Web.UI.WebControls.CommandEventArgs e)
        {
            Response.Redirect(ocr.AppPath("te/expense/admin/currency.aspx"));
        }

        #endregion
        #region "Web Form Designer generated code"
        /// <summary>
        /// InitializeComponent attaches the Init, Load, grid and button handlers before base.OnInit
        /// raises Init.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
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
            this.grdMembersList.ItemCreated += new Telerik.Web.UI.GridItemEventHandler(this.grdMembersList_ItemCreated);
            this.grdMembersList.ItemDataBound += new Telerik.Web.UI.GridItemEventHandler(this.grdMembersList_ItemDataBound);
            this.btnSave.Command += new System.Web.UI.WebControls.CommandEventHandler(this.btnSave_Command);
            this.btnSaveNext.Command += new System.Web.UI.WebControls.CommandEventHandler(this.btnSaveNext_Command);

        }
        #endregion
    }
}
