/*
 * A user control that lists the group's Provider users, each with a selection checkbox, for
 * granting access to one extranet item. When the id query value names an item, LoadData loads that
 * item's permissions and puts the authorized users first, and ItemDataBound pre-checks them. A
 * select-all checkbox in the header toggles every row. Save, given an item id, collects the
 * checked users' ids and stores them through ExtranetDb.InsExtranetPermissions.
 */
using System;
using System.Collections.Generic;
using System.Web.UI.WebControls;
using LorriLia.BusinessLayer.Account;
using LorriLia.BusinessLayer.Extranet;
using LorriLia.Component.Web.UI;
using LorriLia.DBLayer.Account;
using LorriLia.DBLayer.Extranet;
using Telerik.Web.UI;
using LorriLia.General;
using LorriLia.Utils;
using Constants = LorriLia.Utils.Constants;

namespace LorriLia.CustomerPortal.Admin
{
    public class Users : System.Web.UI.UserControl
    {
        /// <summary>
        /// Constants.NotAvailable means no item, so no permissions are loaded and no row is
        /// pre-checked.
        /// </summary>
        protected int _itemId = Constants.NotAvailable;
        protected PermissionItemCollection _permissions;
        protected bool _status = false;
        protected string _error = string.Empty;
        private List<UserInfo> uil;
        /// <summary>
        /// Set to true only after LoadData assigns _permissions, so dgUsers_ItemDataBound reads
        /// _permissions only once it has been loaded.
        /// </summary>
        protected bool _checkPermissions = false;
        protected Localize loc21;
        protected OCGrid dgUsers;

        private void Page_Init(object sender, EventArgs e)
        {
            // A missing or empty id gives NotAvailable; a non-numeric one makes Convert.ToInt32
            // throw.
            ItemId = string.IsNullOrEmpty(Request.QueryString["id"]) ? Constants.NotAvailable : Convert.ToInt32(Request.QueryString["id"]);
            LoadData();
        }

        private void Page_Load(object sender, EventArgs e)
        {
        }

        #region Properties

        /// <summary>
        /// Write-only; it only sets _itemId, which LoadData reads.
        /// </summary>
        public int ItemId
        {
            set
            {
                _itemId = value;
            }
        }

        #endregion

        protected void LoadData()
        {
            uil = new UserDB().GetUsersByGroup(SortByName.Name, SessionSettings.GroupId, UserType.Provider, null);

            if (_itemId != Constants.NotAvailable)
            {
                _permissions = new ExtranetDb().GetExtranetItemPermissions(_itemId);
                _checkPermissions = true;
                var checkedUl = new List<UserInfo>();
                var unCheckedUl = new List<UserInfo>();

                // Authorized users go into unCheckedUl and the rest into checkedUl. Appending the
                // second list puts the authorized users on top, and each part keeps its name
                // order: for users A, B and C with only C authorized, the result is C, A, B.
                foreach (UserInfo ui in uil)
                {
                    if (_permissions.IsAuthorized(ui.UserId))
                    {
                        unCheckedUl.Add(ui);
                    }
                    else
                    {
                        checkedUl.Add(ui);
                    }
                }

                unCheckedUl.AddRange(checkedUl);
                uil = unCheckedUl;
            }

            dgUsers.DataSource = uil;
            dgUsers.DataBind();
        }

        /// <summary>
        /// Reads only the grid's current items and takes each checked row's id from its userId text
        /// box. All the ids go in one call. int.Parse throws if a text box is empty or not a
        /// number.
        /// </summary>
        public void Save(int itemId)
        {
            var xx = new List<int>();

            foreach (GridItem column in dgUsers.Items)
            {
                if (column.ItemType == GridItemType.AlternatingItem || column.ItemType == GridItemType.Item)
                {
                    CheckBox cbItm = (CheckBox)column.FindControl("cbSelected");

                    if (cbItm.Checked)
                    {
                        System.Web.UI.WebControls.TextBox aTextBox = (System.Web.UI.WebControls.TextBox)column.FindControl("userId");
                        xx.Add(int.Parse(aTextBox.Text));
                    }
                }
            }

            new ExtranetDb().InsExtranetPermissions(itemId, xx);
        }

        #region WebForm Specific Events

        /// <summary>
        /// The header checkbox is created again on each request, so its handler is attached every
        /// time the header item is created, postbacks included.
        /// </summary>
        protected void dgUsers_ItemCreated(Object sender, GridItemEventArgs e)
        {
            if (e.Item.ItemType == GridItemType.Header)
            {
                CheckBox cbSelectAll = (CheckBox)e.Item.FindControl("cbSelectAll");
                cbSelectAll.CheckedChanged += new EventHandler(cbSelectAll_CheckedChanged);
            }
        }

        /// <summary>
        /// Copies the header checkbox's state to the cbSelected box of every data row.
        /// </summary>
        protected void cbSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            foreach (GridItem column in dgUsers.Items)
            {
                if (column.ItemType == GridItemType.AlternatingItem || column.ItemType == GridItemType.Item)
                {
                    CheckBox cbSel = (CheckBox)column.FindControl("cbSelected");
                    cbSel.Checked = ((CheckBox)sender).Checked;
                }
            }
        }

        /// <summary>
        /// When an item is set, each authorized user's row is checked as it binds.
        /// </summary>
        protected void dgUsers_ItemDataBound(Object sender, GridItemEventArgs e)
        {
            if (e.Item.ItemType == GridItemType.AlternatingItem || e.Item.ItemType == GridItemType.Item)
            {
                if (_checkPermissions)
                {
                    int userId = ((UserInfo)e.Item.DataItem).UserId;

                    if (_permissions.IsAuthorized(userId))
                    {
                        CheckBox cbSelected = (CheckBox)e.Item.FindControl("cbSelected");
                        cbSelected.Checked = true;
                    }
                }
            }
        }

        #endregion WebForm Specific Events

        #region WebForm Specific Functions

        /// <summary>
        /// uil is null until LoadData has run, so reading Count earlier throws.
        /// </summary>
        public int Count
        {
            get { return uil.Count; }
        }

        /// <summary>
        /// Stores the page that was picked in the pager and rebinds so that page is shown.
        /// </summary>
        protected void dgUsers_PageIndexChanging(object sender, GridPageChangedEventArgs e)
        {
            ((OCGrid)sender).CurrentPageIndex = e.NewPageIndex;
            LoadData();
        }

        #endregion WebForm Specific Functions

        #region Web Form Designer generated code

        /// <summary>
        /// InitializeComponent runs first so the Init handler is attached before base.OnInit raises
        /// Init.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Init += new EventHandler(Page_Init);
            this.Load += new EventHandler(Page_Load);
            dgUsers.ItemCreated += new GridItemEventHandler(dgUsers_ItemCreated);
            dgUsers.ItemDataBound += new GridItemEventHandler(dgUsers_ItemDataBound);
            dgUsers.PageIndexChanged += new GridPageChangedEventHandler(dgUsers_PageIndexChanging);
        }

        #endregion Web Form Designer generated code
    }
}
