/*
 * Shows a paged grid of items with a checkbox per item for the user named on the page, and saves
 * those checkboxes back. On the first request BindDataToGrid fills the grid, shows the user's name
 * and the selected user id, and shows either the grid or the not-found control. After that only
 * the paging handler binds again. Protected items render as checked and disabled. Other items are
 * checked according to IsAvailable. Saving runs SaveUserPermissions and then tells the browser to
 * close and refresh.
 */
#region

using System;
using System.Data;
using System.Web.UI.WebControls;
using LorriLia.Component.Web.UI;
using LorriLia.Extranet;
using Telerik.Web.UI;

#endregion

namespace LorriLia.Extranet.Admin
{
    public partial class UserPermissions : BasePage
    {
        #region Properties

        #endregion

        #region Event Handling

        protected void Page_Load(object sender, EventArgs e)
        {
            // Postbacks skip binding here, so after the first request the grid is bound again only
            // by the paging handler.
            if (!IsPostBack)
            {
                BindDataToGrid();                
            }
            
            // The handler is attached on every request, including postbacks, so that page-change
            // events raised after Load reach grdItems_PageIndexChanged.
            grdItems.PageIndexChanged += grdItems_PageIndexChanged;
        }

        #endregion

        #region Methods
        public override bool IsIdentityLocked
        {
            get
            {
                // WOULD NOT CHANGE THE BEHAVIOR OF THE PAGE AS BEFORE. SinceA 
                // the page would not be executed if 
                // current user does not have access to this page
                return false;
            }
        }

        private void BindDataToGrid()
        {
            using (DataSet ds = new DataSet())
            {                
                using (DataTable dt = new DataTable())
                {                    
                    ds.Merge(dt, false, MissingSchemaAction.Ignore);
                    // The page size is read from the setting each time the grid binds.
                    grdItems.PageSize = PfSetting.IndexListTotalItems();
                    grdItems.DataSource = ds;                   
                    grdItems.DataBind();
                }
            }

            lblUserName.Text = String.Concat(PfSession.GetUser().FirstName, " ", PfSession.GetUser().LastName);
            hdnSelectedUser.Value = PfNavigation.UserId().ToString();

            btnSave.OnClientClicking = client_btnSave;
            hypCancel.OnClientClicking = client_hypCancel;

            // These checks must run after DataBind because they read the bound item count. With 0
            // items only notFound is shown; with 3 items the grid, the active cell and the save
            // button are shown instead.
            notFound.Visible = grdItems.Items.Count <= 0;
            grdItems.Visible = grdItems.Items.Count > 0;

            tblCellActive.Visible = btnSave.Visible =
                                    grdItems.Items.Count > 0;            
        }

        protected DataSet DataSource()
        {
            using (var dt = new DataTable())
            {
                dt.RowChanged += dt_RowChanged;
                using (var ds = new DataSet())
                {
                    return ds;
                }
            }
        }

        void dt_RowChanged(object sender, DataRowChangeEventArgs e)
        {
            if(e.Action == DataRowAction.Add)
            {
                // Each newly added row gets its Protection column from IsProtected, using the
                // row's ItemId as a string.
                e.Row[Bll.TableItems.Protection] = IsProtected(e.Row[Bll.TableItems.ItemId].ToString());
            }
        }

        //Indicates if the selected Application item is granted or denied access to 
        //selected user
        protected bool CheckBoxIsChecked(object itemId, object userId, object protection)
        {
            // A null protection counts as not protected, so the result then comes from
            // IsAvailable.
            if (protection != null && Convert.ToBoolean(protection))
            {
                //Public access.  Item has no permission associated with it.
                return true;
            }

            return IsAvailable(itemId, userId);
        }

        protected bool CheckBoxIsEnabled(object protection)
        {
            // This is the same test as in CheckBoxIsChecked, so a protected item always renders
            // checked and locked.
            if (protection != null && Convert.ToBoolean(protection))
            {
                //Public access, checkbox will be disabled
                return false;
            }

            return true;
        }
        #endregion

        #region Control Events handling

        protected void grdItems_PageIndexChanged(object sender, GridPageChangedEventArgs e)
        {
            // The new index is set before binding so that the bind shows the requested page.
            grdItems.CurrentPageIndex = e.NewPageIndex;
            BindDataToGrid();
        }

        protected void OnSaveCommand(object sender, EventArgs e)
        {
            SaveUserPermissions();
            // The script is registered only after SaveUserPermissions returns, so the window
            // closes only once the save has finished.
            Script.RegisterStartupScript(this, GetType(), "close", "CloseAndRefresh()", true);
        }

        #endregion
    }
}
