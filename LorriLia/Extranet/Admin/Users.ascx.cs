/*
 * A user control that lists the group's desktop users with a checkbox each and saves the checked
 * ones as the users allowed on one extranet item. Page_Init reads the item id from the "id" query
 * value and calls LoadData. When an item id is present, LoadData loads that item's permissions,
 * puts the authorized users first, and ItemDataBound pre-checks them. The host calls Save with the
 * item id to store the checked set. A header checkbox sets every row at once.
 */
using System;
using System.Collections.Generic;
using System.Web.UI.WebControls;
using Telerik.Web.UI;
using LorriLia.BusinessLayer.Extranet;
using LorriLia.BusinessLayer.Account;
using LorriLia.Component.Web.UI;
using LorriLia.DBLayer.Extranet;
using LorriLia.DBLayer.Account;
using LorriLia.Utils;
using Constants = LorriLia.Utils.Constants;

namespace LorriLia.Extranet.Admin
{
    public class Users : System.Web.UI.UserControl
    {
        /// <summary>
        /// Stays NotAvailable when the query has no "id", and then no permissions are loaded and no
        /// rows are pre-checked.
        /// </summary>
        protected int _itemId = Constants.NotAvailable;
        protected bool _status = false;
        protected string _error = string.Empty;
        /// <summary>
        /// Set only after `_permissions` is loaded, so the ItemDataBound handler reads permissions
        /// only when they exist.
        /// </summary>
        protected bool _checkPermissions = false;
        protected PermissionItemCollection _permissions;
        private List<UserInfo> uil;
        protected System.Web.UI.WebControls.Localize loc21;
        protected OCGrid dgUsers;

        private void Page_Init(object sender, System.EventArgs e)
        {
            ItemId = string.IsNullOrEmpty(Request.QueryString["id"]) ? Constants.NotAvailable : Convert.ToInt32(Request.QueryString["id"]);
            LoadData();
        }

        private void Page_Load(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Write-only: the item id can be set but not read back through this property.
        /// </summary>
        public int ItemId
        {
            set
            {
                _itemId = value;
            }
        }

        /// <summary>
        /// Loads the data.
        /// </summary>
        protected void LoadData()
        {
            // The grid is filled from this list whether or not an item id is known, so new items
            // still get a full user list.
            uil = new UserDB().GetUsersByGroup(SortByName.Email, SessionSettings.GroupId, UserType.DesktopUser, null);
            if (_itemId != Constants.NotAvailable)
            {
                _permissions = new ExtranetDB().GetExtranetItemPermissions(_itemId);
                _checkPermissions = true;

                // to show checked items first
                List<UserInfo> uil2 = new List<UserInfo>();
                List<UserInfo> uil3 = new List<UserInfo>();
                foreach (UserInfo ui in uil)
                {
                    if (_permissions.IsAuthorized(ui.UserId))
                        uil3.Add(ui);
                    else
                        uil2.Add(ui);
                }
                uil3.AddRange(uil2);
                uil = uil3;
            }
            dgUsers.DataSource = uil;
            dgUsers.DataBind();
        }

        /// <summary>
        /// Collects the id from the hidden "userId" text box of every checked data row and passes
        /// the list to InsExtranetPermissions for the given item. The list can be empty when
        /// nothing is checked. Only rows present in the grid's Items are read.
        /// </summary>
        public void Save(int itemId)
        {
            CheckBox cb;
            TextBox tb;
            List<int> al = new List<int>();
            foreach (GridItem item in this.dgUsers.Items)
            {
                if (item.ItemType == GridItemType.AlternatingItem || item.ItemType == GridItemType.Item)
                {
                    cb = (CheckBox)item.FindControl("cbSelected");
                    if (cb.Checked)
                    {
                        tb = (TextBox)item.FindControl("userId");
                        // int.Parse expects the text box to hold the numeric user id rendered for
                        // the row.
                        al.Add(int.Parse(tb.Text));
                    }
                }

            }
            new ExtranetDB().InsExtranetPermissions(itemId, al);
        }

        /// <summary>
        /// Number of users loaded by the last LoadData call.
        /// </summary>
        public int Count
        {
            get
            {
                return uil.Count;
            }
        }

        /// <summary>
        /// The select-all checkbox belongs to the header, which is created again on every request,
        /// so its handler has to be attached here each time for the checked-change event to fire on
        /// postback.
        /// </summary>
        protected void dgUsers_ItemCreated(object sender, Telerik.Web.UI.GridItemEventArgs e)
        {
            if (e.Item.ItemType == GridItemType.Header)
            {
                // the cb_changed event will implemented here for the header
                CheckBox item = ((CheckBox)(e.Item.FindControl("cbSelectAll")));
                item.CheckedChanged += new System.EventHandler(this.cbSelectAll_CheckedChanged);
            }
        }

        /// <summary>
        /// Copies the header checkbox's new state onto the checkbox of every data row in the grid's
        /// Items.
        /// </summary>
        protected void cbSelectAll_CheckedChanged(object sender, System.EventArgs e)
        {
            foreach (GridItem item in this.dgUsers.Items)
            {
                if (item.ItemType == GridItemType.AlternatingItem || item.ItemType == GridItemType.Item)
                {
                    CheckBox cb = ((CheckBox)(item.FindControl("cbSelected")));
                    cb.Checked = ((CheckBox)sender).Checked;
                }
            }
        }

        /// <summary>
        /// Pre-checks rows whose user is authorized on the item. The item id it uses is taken from
        /// UserId, even though it is a user id.
        /// </summary>
        protected void dgUsers_ItemDataBound(object sender, Telerik.Web.UI.GridItemEventArgs e)
        {
            if (e.Item.ItemType == GridItemType.AlternatingItem || e.Item.ItemType == GridItemType.Item)
            {
                if (_checkPermissions)
                {
                    int itemId = ((UserInfo)e.Item.DataItem).UserId;
                    if (_permissions.IsAuthorized(itemId))
                        ((CheckBox)e.Item.FindControl("cbSelected")).Checked = true;
                }
            }
        }

        protected void dgUsers_PageIndexChanging(object sender, GridPageChangedEventArgs e)
        {
            ((OCGrid)sender).CurrentPageIndex = e.NewPageIndex;
        }

        #region Web Form Designer generated code
        protected override void OnInit(System.EventArgs e)
        {
            // CODEGEN: This call is required for ASP.NET Web Form Designer.
            InitializeComponent();
            base.OnInit(e);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Init += new System.EventHandler(this.Page_Init);
            this.Load += new System.EventHandler(this.Page_Load);
            this.dgUsers.ItemCreated += new GridItemEventHandler(this.dgUsers_ItemCreated);
            this.dgUsers.ItemDataBound += new GridItemEventHandler(this.dgUsers_ItemDataBound);
            this.dgUsers.PageIndexChanged += new GridPageChangedEventHandler(this.dgUsers_PageIndexChanging);
        }
        #endregion
    }
}
