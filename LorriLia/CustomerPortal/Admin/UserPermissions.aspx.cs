/*
 * A popup page that lists the feature items for one portal user, named by the uId query value, and
 * saves which of them the user is granted. Page_Init reads uId, sets the headers and the popup
 * title, and binds the grid from ExtranetDb on each request. CheckBoxIsEnabled and
 * CheckBoxIsChecked decide a row checkbox's state from its protection value and the user's stored
 * selections. On save, ItemClick writes back every enabled checkbox, then HideActiveUi replaces
 * the grid with a confirmation.
 */
using System;
using System.Data;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using LorriLia.Component.Web.UI;
using LorriLia.DBLayer.Extranet;
using Telerik.Web.UI;
using LorriLia.General;
using LorriLia.UserControl;
using LorriLia.Utils;

namespace LorriLia.CustomerPortal.Admin
{
    public class UserPermissions : OCBase
    {
        /// <summary>
        /// Read from the uId query value. Convert.ToInt32 gives 0 when the value is absent.
        /// </summary>
        protected int UserId;
        protected Image ImgActive;
        protected OCResources Ocr;
        protected Notfound NotFound;
        protected Notify NotifyMsg;
        protected bool IsActive = true;
        protected HtmlGenericControl divNotes;
        protected Localize loc22;
        protected Localize loc23;
        protected Localize loc1;
        protected OCGrid grdItems;
        protected HtmlTableCell tblCellActive;
        protected OcButton btnSave;
        protected OcButton hypCancel;

        private void Page_Init(object sender, EventArgs e)
        {
            Ocr = new OCResources();
            UserId = Convert.ToInt32(Request.QueryString["uId"]);
            grdItems.Columns[1].HeaderText = Ocr["Name"];
            grdItems.Columns[2].HeaderText = Ocr["Feature"];
            NotFound.Visible = false;
            NotifyMsg.Visible = false;

            NotFound.NotFoundTitle = Ocr["No Feature Items Found"];

            hypCancel.NavigateUrl = "javascript:window.close()";
            // Master is cast to PopupMaster, so the page must use that master; with no master the
            // title is skipped.
            if (Master != null) ((PopupMaster)Master).Title = Ocr["Set Permission"];

            LoadData();
        }

        private void Page_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Binds the first table of the result. When that table has no rows, the not-found panel is
        /// shown instead of the grid.
        /// </summary>
        private void LoadData()
        {
            DataSet ds = new ExtranetDb().GetAllExtranetUserPermissions(UserId, SessionSettings.GroupId);

            if (ds.Tables[0].Rows.Count > 0)
            {
                grdItems.DataSource = ds.Tables[0].DefaultView;
                grdItems.DataBind();
                grdItems.Visible = true;
                NotFound.Visible = false;
            }
            else
            {
                grdItems.Visible = false;
                NotFound.Visible = true;
            }
        }

        private void UpdateUserPermissions(int itmId, int usrId, bool grantPerm)
        {
            new ExtranetDb().UpdateExtranetUserPermissions(itmId, usrId, grantPerm);
        }

        /// <summary>
        /// Only enabled checkboxes are written, so rows with protection 0 or 1 keep their stored
        /// value. Each row's item id comes from its itemId hidden field. HideActiveUi runs for any
        /// command, not only the save.
        /// </summary>
        private void ItemClick(Object sender, CommandEventArgs e)
        {
            if (e.CommandName == "saveUserPermission")
            {
                foreach (GridItem column in grdItems.Items)
                {
                    if (column.ItemType == GridItemType.AlternatingItem || column.ItemType == GridItemType.Item)
                    {
                        CheckBox cbItm = (CheckBox)column.FindControl("cbItems");

                        if (cbItm.Enabled)
                        {
                            bool chked = cbItm.Checked;
                            string hiddenField = ((HiddenField)column.FindControl("itemId")).Value;

                            UpdateUserPermissions(Convert.ToInt32(hiddenField), UserId, chked);
                        }
                    }
                }
            }

            HideActiveUi();
        }

        private void HideActiveUi()
        {
            NotifyMsg.Text = "User Permission is Saved";
            NotifyMsg.IsError = false;

            NotifyMsg.Visible = true;
            btnSave.Visible = false;
            grdItems.Visible = false;

            loc1.Visible = false;
            divNotes.Visible = false;
        }

        /// <summary>
        /// Returns false only for protection 0 or 1; DBNull or any other number leaves the checkbox
        /// enabled. For example, protection 2 gives true and protection 1 gives false.
        /// </summary>
        protected bool CheckBoxIsEnabled(object protection)
        {
            bool retVal = true;

            if (Convert.IsDBNull(protection))
            {
                return true;
            }
            if (Convert.ToInt32(protection) == 0 || Convert.ToInt32(protection) == 1)
            {
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// Queries the user's stored selections again on every call. It returns true when a stored
        /// row matches both itmId and uId, or when protection is 0 or 1. With no stored rows, only
        /// protection decides, and a DBNull item or user id gives false.
        /// </summary>
        protected bool CheckBoxIsChecked(object itmId, object uId, object protection)
        {
            DataTable dt = new ExtranetDb().GetExtranetUserSelectedPermissions(UserId);

            bool retVal = true;

            if (!Convert.IsDBNull(itmId) && !Convert.IsDBNull(uId))
            {
                if (dt.Rows.Count > 0)
                {
                    foreach (DataRow item in dt.Rows)
                    {
                        if (Convert.ToInt32(itmId) == Convert.ToInt32(item["ItemId"])
                            && Convert.ToInt32(uId) == Convert.ToInt32(item["UserId"]))
                        {
                            return true;
                        }
                        if (!Convert.IsDBNull(protection) && (Convert.ToInt32(protection) == 0 || Convert.ToInt32(protection) == 1))
                        {
                            return true;
                        }

                        retVal = false;
                    }
                }
                else
                {
                    if (!Convert.IsDBNull(protection) && (Convert.ToInt32(protection) == 0 || Convert.ToInt32(protection) == 1))
                    {
                        retVal = true;
                    }
                    else
                    {
                        retVal = false;
                    }
                }
            }
            else
            {
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// Stores the page that was picked in the pager and rebinds so that page is shown.
        /// </summary>
        private void grdItems_PageIndexChanging(object sender, GridPageChangedEventArgs e)
        {
            ((OCGrid)sender).CurrentPageIndex = e.NewPageIndex;
            LoadData();
        }

        /// <summary>
        /// InitializeComponent runs first so the Init and Load handlers are attached before
        /// base.OnInit raises Init.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            btnSave.Command += new CommandEventHandler(ItemClick);
            this.Load += new EventHandler(Page_Load);
            this.Init += new EventHandler(Page_Init);
            grdItems.PageIndexChanged += new GridPageChangedEventHandler(grdItems_PageIndexChanging);
        }
    }
}
