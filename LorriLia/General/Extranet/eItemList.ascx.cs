/*
 * Lists the items a group has shared to the extranet for one application. The host sets AppId,
 * SecondaryId, IsPublicEnabled, IsShowPermission and CancelUrl. LoadData queries ExtranetDb with
 * the filter from the two radio buttons and binds the grid. grdItems_ItemDataBound decides for
 * each row whether the name links to the edit page and whether the row can be selected. The
 * activate, deactivate and remove handlers act on the checked rows, show a message based on how
 * many they handled, and reload the list. edb is created in Page_Init and used by every later
 * handler.
 */
using System;
using System.Collections.Generic;
using LorriLia.BusinessLayer.Extranet;
using LorriLia.BusinessLayer.Framework;
using LorriLia.DBLayer.Extranet;
using LorriLia.Utils;
using Telerik.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using BaseConversion= LorriLia.Utils.BaseConversion;
using Constants = LorriLia.BusinessLayer.Framework.Constants;

namespace LorriLia.General.Extranet {
    public class eItemList : System.Web.UI.UserControl { 
        #region Public Variables
        /// <summary>
        /// The host must set this before Load. It chooses the share link, the query filter and the
        /// filter label.
        /// </summary>
        public int AppId = (int)Constants.ApplicationType.None;
        /// <summary>
        /// Holds the list most recently bound to the grid.
        /// </summary>
        protected List<ItemInfo> itemList;
        public string SecondaryId = string.Empty;
        public bool IsPublicEnabled { get; set; } = true;
        public bool IsShowPermission { get; set; } = true;
        /// <summary>
        /// A non-empty value makes hypCancel visible and points it at this URL.
        /// </summary>
        public string CancelUrl = string.Empty;
        #endregion

        #region Private/Protected Variables
        protected OCResources ocr = new OCResources();
        protected UserControl.Notify notifyMsg;
        ExtranetDb edb = null;
        /// <summary>
        /// Set on every Page_Load from the RemoveAssetsFromPortal permission and read while rows
        /// bind.
        /// </summary>
        bool isEditAllowed = false;
        protected CustomControl.ZenreNoResource ZenreNoResource1;
        protected System.Web.UI.HtmlControls.HtmlTableRow trFilter;
        protected Component.Web.UI.OCRadButton rbAppSpecific;
        protected Component.Web.UI.OCRadButton rbAll;
        protected Component.Web.UI.OcButton hypShare;
        protected Component.Web.UI.OCGrid grdItems;
        protected Component.Web.UI.OcButton btnActivate;
        protected Component.Web.UI.OcButton btnDeactivate;
        protected Component.Web.UI.OcButton btnRemoveShare;
        protected System.Web.UI.WebControls.HyperLink hypCancel;
        #endregion

        #region Event Handling

        protected void Page_Init(object sender, EventArgs e) {
            edb = new ExtranetDb();
        }

        /// <summary>
        /// Only Dashboard and Documents get a URL, and it carries the current page URL
        /// Base32-encoded as base32Url. Every other AppId returns an empty string without going
        /// through AppPath.
        /// </summary>
        private string GetNewShareUrl() {
            string shareUrl = string.Empty;
            string encodedUrl = BaseConversion.ToBase32String(Request.Url.ToString());
            switch((Constants.ApplicationType)AppId) {
				case Constants.ApplicationType.Dashboard:
				shareUrl = string.Format("CustomerPortal/Admin/NewPortalWidget.aspx?base32Url={0}", encodedUrl);
				break;
				case Constants.ApplicationType.Documents:
				shareUrl = string.Format("CustomerPortal/admin/ShareItem.aspx?aid={0}&fid=6&pp=y&base32Url={1}&isPublicEnabled=True", AppId, encodedUrl);
				break;
				default:
				return shareUrl;
            }
            return ocr.AppPath(shareUrl);
        }

        protected void Page_Load(object sender, EventArgs e) {
			// The share URL is rebuilt on every request, including postbacks.
			hypShare.NavigateUrl = GetNewShareUrl();
            isEditAllowed = SessionSettings.IsAllowed(AccessFunction.RemoveAssetsFromPortal);
            // Only the first view sets the default filter and binds the grid. On postbacks the
            // handlers call LoadData themselves.
            if (!this.Page.IsPostBack) {
                rbAppSpecific.Checked = true;
                LoadData();
            }
			btnRemoveShare.SetConfirmAlert("Are you sure you want to remove share for the selected item(s)?");
			if(!CancelUrl.Equals(string.Empty)) {
				hypCancel.Visible = true;
				hypCancel.NavigateUrl = CancelUrl;
			}
        }

        /// <summary>
        /// Shows the share button only for the two application types that GetNewShareUrl builds a
        /// URL for.
        /// </summary>
        protected void Page_PreRender(object sender, EventArgs e) {
            switch((Constants.ApplicationType)AppId) {
				case Constants.ApplicationType.Dashboard:
				case Constants.ApplicationType.Documents:
				hypShare.Visible = true;
				break;
				default:
				hypShare.Visible = false;
				break;
            }
        }

		public void LoadData() {
			// Example: with AppId set to Reports and rbAll checked, the query gets NotAvailable
			// and an empty secondary id. With rbAppSpecific checked it gets Reports and
			// SecondaryId. For any other application, rbAll keeps SecondaryId.
			itemList = edb.GetExtranetItemsForAppId(SessionSettings.GroupId, rbAppSpecific.Checked ? AppId : LorriLia.Utils.Constants.NotAvailable, (rbAll.Checked && AppId == (int)Constants.ApplicationType.Reports) ? string.Empty : SecondaryId, this.IsPublicEnabled);
			grdItems.DataSource = itemList;
			grdItems.DataBind();
			// Only Document and Reports relabel the filter and keep the filter row visible.
			switch((Constants.ApplicationType)AppId) {
				case Constants.ApplicationType.Document:
				rbAppSpecific.Text = "Shared Documents";
				break;
				case Constants.ApplicationType.Reports:
				rbAppSpecific.Text = "Shared Reports";
				break;
				default:
				//hide the Share With filter when navigated from all other applications.
				trFilter.Style.Add("display", "none");
				break;
			}
        }

        protected string GetCreatedTime(object oDate) {
            // DateTime.MinValue stands for "no date" and shows as blank. The cast throws if the
            // value is not a DateTime.
            return ((DateTime)oDate == DateTime.MinValue) ? string.Empty : ((DateTime)oDate).ToString(DateTimeConst.MediumDateFormat);
        }

        protected void grdItems_ItemDataBound(object sender, GridItemEventArgs e) {
            // Only data rows are handled; header, footer and pager rows are skipped.
            if(e.Item.ItemType == GridItemType.Item || e.Item.ItemType == GridItemType.AlternatingItem) {
                bool isActive = ((ItemInfo)e.Item.DataItem).Active;
                int ownerId = ((ItemInfo)e.Item.DataItem).UserId;
                HtmlGenericControl divActive = (HtmlGenericControl)e.Item.FindControl("divActive");
                divActive.Visible = isActive;
                HyperLink hlName = (HyperLink)e.Item.FindControl("hlName");
                Label lbName = (Label)e.Item.FindControl("lbName");
                // The link and the label both get the item name. Which one is shown depends on
                // isEditAllowed.
                lbName.Text = hlName.Text = ((ItemInfo)e.Item.DataItem).ItemName;
                HyperLink hlEdit = e.Item.FindControl("lnkEdit") as HyperLink;
                if(isEditAllowed) {
					// The edit link carries the item id, the current page URL Base32-encoded, and
					// the two flags as "True" or "False".
					hlName.NavigateUrl = hlEdit.NavigateUrl = ocr.AppPath(string.Format("CustomerPortal/Admin/ShareItem.aspx?id={0}&base32Url={1}&isPublicEnabled={2}&isShowPermission={3}", System.Web.UI.DataBinder.Eval(e.Item.DataItem, "ItemId"), BaseConversion.ToBase32String(Request.Url.ToString()), IsPublicEnabled.ToString(), IsShowPermission.ToString()));
                    hlEdit.Text = "<i class=\"icon-oc-edit HyperLinkIcon\"></i>";
                }
                else {
                    hlName.Visible = false;
                    lbName.Visible = true;
                    hlEdit.Visible = false;
                }
                // Rows the user neither created nor administers get a disabled checkbox, which the
                // browser does not post as checked.
                if(!SessionSettings.IsAdminOrCreator(ownerId)) {
                    CheckBox cbSelect = (CheckBox)e.Item.FindControl("cbSelect");
                    cbSelect.Enabled = false;
                }

            }
        }

        protected void btnRemoveShare_Click(object sender, EventArgs e) {
            int iCount = 0;
            notifyMsg.Visible = false;
            // The list is fetched again with the same filter LoadData uses, and each checked id is
            // matched against it.
            List<ItemInfo> shownItems = edb.GetExtranetItemsForAppId(SessionSettings.GroupId, rbAppSpecific.Checked ? AppId : LorriLia.Utils.Constants.NotAvailable, (rbAll.Checked && AppId == (int)Constants.ApplicationType.Reports) ? string.Empty : SecondaryId, this.IsPublicEnabled);
            foreach(GridItem gridItm in grdItems.Items) {
                CheckBox cbSelect = gridItm.FindControl("cbSelect") as CheckBox;
                if(cbSelect.Checked) {
                    HiddenField hdfItemId = gridItm.FindControl("hdnItemId") as HiddenField;
                    int itemId = Convert.ToInt32(hdfItemId.Value);
                    ItemInfo item = shownItems.Find(i => Convert.ToInt32(i.ItemId) == itemId);
                    // Ids not in the list, or owned by someone the user cannot act for, are
                    // skipped and not counted. If every checked row is skipped, the "none
                    // selected" message appears.
                    if(item == null || !SessionSettings.IsAdminOrCreator(item.UserId)) {
                        continue;
                    }
                    edb.DeleteExtranetItem(itemId);
                    iCount++;
                }
            }
            if(iCount == 0) {
                notifyMsg.Text = ocr["No Item is selected to remove"];
                notifyMsg.IsError = true;
            }
            else {
                notifyMsg.Text = ocr["Selected item(s) are removed successfully."];
                notifyMsg.IsError = false;
            }
            notifyMsg.Visible = true;
            LoadData();
        }

        /// <summary>
        /// Deactivates every checked row without consulting the fetched list, then reloads. The
        /// count is the number of checked rows.
        /// </summary>
        protected void btnDeactivate_Click(object sender, EventArgs e) {
            int iCount = 0;
            notifyMsg.Visible = false;
            foreach(GridItem gridItm in grdItems.Items) {
                CheckBox cbSelect = gridItm.FindControl("cbSelect") as CheckBox;
                if(cbSelect.Checked) { 
                    HiddenField hdfItemId = gridItm.FindControl("hdnItemId") as HiddenField;
                    edb.UpdateExtranetItemActivate(Convert.ToInt32(hdfItemId.Value), false);
                    iCount++;
                }
            }
            if(iCount == 0) {
                notifyMsg.Text = ocr["No Item is Selected to Deactivate"];
                notifyMsg.IsError = true ;
            }
            else {
                notifyMsg.Text = ocr["Selected items Deactivated Successfully."];
                notifyMsg.IsError = false;
            }
            notifyMsg.Visible = true;
            LoadData();
        }

        /// <summary>
        /// Works the same as deactivate but marks the checked items active.
        /// </summary>
        protected void btnActivate_Click(object sender, EventArgs e) {
            int iCount = 0;
            notifyMsg.Visible = false;
            foreach(GridItem gridItm in grdItems.Items) {
                CheckBox cbSelect = gridItm.FindControl("cbSelect") as CheckBox;
                if(cbSelect.Checked) { 
                    HiddenField hdfItemId = gridItm.FindControl("hdnItemId") as HiddenField;
                    edb.UpdateExtranetItemActivate(Convert.ToInt32(hdfItemId.Value), true);
                    iCount++;
                }
            }
            if(iCount == 0) {
                notifyMsg.Text = ocr["No Item is Selected to Activate"];
                notifyMsg.IsError = true;
            }
            else {
                notifyMsg.Text = ocr["Selected items Activated Successfully."];
                notifyMsg.IsError = false;
            }
            notifyMsg.Visible = true;
            LoadData();
        }

        protected void grdItems_PageIndexChanged(object source, GridPageChangedEventArgs e) {
            ((Component.Web.UI.OCGrid)source).CurrentPageIndex = e.NewPageIndex;
            LoadData();
        }

        /// <summary>
        /// CheckedChanged fires on the postback, so the list reloads with the new filter.
        /// </summary>
        protected void rbAppSpecific_CheckedChanged(object sender, EventArgs e) {
            LoadData();
        }
        #endregion

        #region Web Form Designer generated code

        /// <summary>
        /// InitializeComponent attaches the handlers, Page_Init included, before base.OnInit raises
        /// Init.
        /// </summary>
        protected override void OnInit(EventArgs e) {
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent() {
            this.Load += new EventHandler(Page_Load);
            this.Init += new EventHandler(Page_Init);
            this.PreRender += new EventHandler(Page_PreRender);
            grdItems.ItemDataBound += new GridItemEventHandler(grdItems_ItemDataBound);
            btnActivate.Click += new EventHandler(btnActivate_Click);
            btnDeactivate.Click += new EventHandler(btnDeactivate_Click);
            btnRemoveShare.Click += new EventHandler(btnRemoveShare_Click);
            grdItems.PageIndexChanged += new GridPageChangedEventHandler(grdItems_PageIndexChanged);
            rbAppSpecific.CheckedChanged += new EventHandler(rbAppSpecific_CheckedChanged);
        }

        #endregion
   
}
}
