/*
 * Shows the desktop users of the session's group in a grid and lets an administrator edit them,
 * open their permission popup, reset their password, delete them, or switch their active state one
 * by one or all at once. Page_Init localizes the grid headers, confirm prompts and status
 * dropdown, then calls LoadData, which fills the cached user list `uil` and binds the grid. The
 * command handlers map each checked row back to a user through `uil` by the row's data-set index
 * and call ExtranetDB once per user. They then call LoadData again so the grid shows the new
 * state.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Web.UI;
using System.Web.UI.WebControls;
using Telerik.Web.UI;
using LorriLia.BusinessLayer.Account;
using LorriLia.Component.Web.UI;
using LorriLia.DBLayer.Account;
using LorriLia.DBLayer.Extranet;
using LorriLia.General;
using LorriLia.Utils;

namespace LorriLia.Extranet.Admin
{
    public class UserList : OCPage
    {
        protected System.Web.UI.HtmlControls.HtmlTableCell tblCellActive;
        protected System.Web.UI.WebControls.Image imgActive;
        protected System.Web.UI.WebControls.Image imgShow;
        protected OCResources ocr;
        protected LorriLia.UserControl.Notfound notFound;
        protected System.Web.UI.HtmlControls.HtmlHead head;
        protected System.Web.UI.HtmlControls.HtmlForm ocform;
        protected LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
        protected OCScriptManager ScriptManager1;
        protected Menus menuup;
        protected System.Web.UI.HtmlControls.HtmlTableCell Td1;
        protected System.Web.UI.WebControls.LinkButton btnTxtDeleteChecked;
        protected System.Web.UI.WebControls.LinkButton btnTxtDeleteAll;
        protected System.Web.UI.WebControls.DropDownList ddlActivateUser;
        protected OcButton btnActivateUser;
        protected OCGrid grdItems;
        protected System.Web.UI.WebControls.Localize loc21;
        protected OCWindow GeneralWindow;

        /// <summary>
        /// Help link for this page, set in Page_Init and passed to SetFramework.
        /// </summary>
        protected string helpurl = string.Empty;
        protected bool isActive = true;

        protected void Page_Init(object sender, System.EventArgs e)
        {
            ocr = new OCResources();
            menuup.Select(1);
            // The help URL has to be resolved before SetFramework, which takes it as an argument.
            helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("extranet.understanding_extranet.html#extranet.understanding_extranet");
            SetFramework(true, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.CustomerPortal, "User List", helpurl, "");
            // The header indexes follow the column order in the grid markup, so moving a column
            // there means changing these indexes.
            grdItems.Columns[2].HeaderText = ocr["Name"];
            grdItems.Columns[3].HeaderText = ocr["Email"];
            grdItems.Columns[4].HeaderText = ocr["Active**"];
            grdItems.Columns[5].HeaderText = ocr["Action"];
            notFound.Visible = false;
            notFound.NotFoundTitle = ocr["No Users Found"];

            // The delete buttons get a client-side confirmation built from localized text, so a
            // delete postback starts only after the user agrees.
            btnTxtDeleteAll.Attributes.Add("onclick", OCConvert.ToJavascriptConfirmString(ocr["Delete all Users?"]));
            btnTxtDeleteChecked.Attributes.Add("onclick", OCConvert.ToJavascriptConfirmString(ocr["Delete all checked Users?"]));
            // The value "-1" matches no branch in btnClick, so submitting this placeholder only
            // reloads the grid.
            ddlActivateUser.Items.Add(new ListItem(ocr["-- Set User Status --"], "-1"));
            ddlActivateUser.Items.Add(new ListItem(ocr["Activate Checked User(s)"], "ActivateUser"));
            ddlActivateUser.Items.Add(new ListItem(ocr["Activate All Users"], "ActivateAll"));
            ddlActivateUser.Items.Add(new ListItem(ocr["Deactivate Checked User(s)"], "DeactivateUser"));
            ddlActivateUser.Items.Add(new ListItem(ocr["Deactivate All Users"], "DeactivateAll"));
            btnActivateUser.ToolTip = ocr["Change User Status"];

            // Binding here, during Init, fills `uil` before any postback command handler runs, and
            // those handlers need it to turn grid rows into user ids.
            LoadData();
        }

        private void Page_Load(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Reloads the group's desktop users sorted by email and binds them even when the list is
        /// empty, so no stale rows stay in the grid. An empty list hides the grid and shows the
        /// not-found panel instead. The Add button is shown only when the session may add users.
        /// </summary>
        private void LoadData()
        {
            uil = new UserDB().GetUsersByGroup(SortByName.Email, SessionSettings.GroupId, UserType.DesktopUser, null);
            if (uil.Count > 0)
            {
                grdItems.DataSource = uil;
                grdItems.DataBind();
                grdItems.Visible = true;
                notFound.Visible = false;
            }
            else
            {
                grdItems.DataSource = uil;
                grdItems.DataBind();
                grdItems.Visible = false;
                notFound.Visible = true;
            }

            btnList.AddButtonVisible = SessionSettings.IsAllowed(AccessFunction.GD_ADD_USER);
            btnList.ImportButtonVisible = false;
            btnList.AddNavigateUrl = ocr.AppPath("Extranet/Admin/newuser.aspx?isRegisteredUser=false&isManage=false&isExtranet=true");
        }

        /// <summary>
        /// Turns the bound Active value, which must be a boolean, into a tick icon or a blank icon.
        /// </summary>
        public string GetActiveIcon(object isactive)
        {
            return (bool)isactive ? "<i class=\"icon-oc-tick ImgIcon\"></i>" : "<i class=\"icon-oc-blank ImgIcon\"></i>";
        }

        /// <summary>
        /// Users in the order they were bound. A grid row's DataSetIndex is the position in this
        /// list, which is how command handlers find the user behind a checked row.
        /// </summary>
        private List<UserInfo> uil;
        public NewImportButton btnList;

        /// <summary>
        /// Builds the edit link for one user. For example, uId 42, active true and group 7 give
        /// "extranet/admin/extranetuserdetails.aspx?uId=42&amp;gId=7&amp;isActive=true&amp;isNew=false&amp;isExtranet=true",
        /// which is then passed through AppPath.
        /// </summary>
        public string GetEditUrl(object uId, object uStatus)
        {
            int userId = System.Convert.ToInt32(uId);
            string isactive = (bool)uStatus ? "true" : "false";
            return ocr.AppPath("extranet/admin/extranetuserdetails.aspx?uId=" + userId + "&gId=" + SessionSettings.GroupId + "&isActive=" + isactive + "&isNew=false" + "&isExtranet=true");
        }

        /// <summary>
        /// Returns a javascript: URL, not a page address. Clicking it calls the client function
        /// Permissionspopup with the permissions page path in double quotes, scoped to the user and
        /// the session's group.
        /// </summary>
        public string GetPermissionUrl(object uId)
        {
            StringBuilder popupUrl = new StringBuilder();
            int uId1 = System.Convert.ToInt32(uId);
            popupUrl.Append("javascript:Permissionspopup(\"");
            popupUrl.Append(ocr.AppPath("extranet/admin/userPermissions.aspx?uId=" + uId1 + "&gId=" + SessionSettings.GroupId));
            popupUrl.Append("\")");

            return popupUrl.ToString();
        }

        public string GetUserName(object uName)
        {
            return System.Convert.ToString(uName);

        }

        /// <summary>
        /// Each mutation helper below checks GD_CONFIG_ALL_USERS itself and does nothing when the
        /// session lacks it, so a caller that skips the check cannot change data.
        /// </summary>
        protected void DeleteAllUsers()
        {
            if (SessionSettings.IsAllowed(AccessFunction.GD_CONFIG_ALL_USERS))
            {
                new ExtranetDB().DeleteAllExtranetUser(SessionSettings.GroupId);
            }
        }

        protected void DeleteUser(int userId)
        {
            if (SessionSettings.IsAllowed(AccessFunction.GD_CONFIG_ALL_USERS))
            {
                new ExtranetDB().DeleteExtranetUser(SessionSettings.GroupId, userId);
            }
        }

        protected void ActivateAllUsers()
        {
            if (SessionSettings.IsAllowed(AccessFunction.GD_CONFIG_ALL_USERS))
            {
                new ExtranetDB().UpdActivateAllExtranetUsers(true);
            }
        }

        protected void ActivateUser(int userId)
        {
            if (SessionSettings.IsAllowed(AccessFunction.GD_CONFIG_ALL_USERS))
            {
                new ExtranetDB().UpdActivateExtranetUser(userId, true);
            }
        }

        protected void DeactivateAllUsers()
        {
            if (SessionSettings.IsAllowed(AccessFunction.GD_CONFIG_ALL_USERS))
            {
                new ExtranetDB().UpdActivateAllExtranetUsers(false);
            }
        }

        protected void DeactivateUser(int userId)
        {
            if (SessionSettings.IsAllowed(AccessFunction.GD_CONFIG_ALL_USERS))
            {
                new ExtranetDB().UpdActivateExtranetUser(userId, false);
            }
        }

        /// <summary>
        /// Handles the status button. It reads the dropdown: the "All" choices make one bulk call,
        /// and the "User" choices walk the data rows and call the per-user helper for each row
        /// whose cbDelete box is checked. The grid is rebound afterwards whatever was chosen.
        /// </summary>
        protected void btnClick(object sender, System.Web.UI.WebControls.CommandEventArgs e)
        {
            int userId;
            string id = e.CommandName;
            {
                if (e.CommandName == "changeUserStatus")
                {
                    if (this.ddlActivateUser.SelectedValue == "ActivateAll")
                    {
                        ActivateAllUsers();

                    }
                    else if (this.ddlActivateUser.SelectedValue == "ActivateUser")
                    {
                        foreach (GridItem item in this.grdItems.Items)
                        {
                            // Header, footer and pager items have no checkbox, so only data rows
                            // are checked.
                            if (item.ItemType == GridItemType.AlternatingItem || item.ItemType == GridItemType.Item)
                            {
                                CheckBox chk = (CheckBox)item.FindControl("cbDelete");
                                if (chk.Checked)
                                {
                                    // DataSetIndex points into `uil`, which Page_Init rebuilt on
                                    // this request, so a row maps to the same user as long as the
                                    // list has not changed between requests.
                                    userId = this.uil[item.DataSetIndex].UserId;
                                    ActivateUser(userId);
                                }
                            }
                        }
                    }
                    else if (this.ddlActivateUser.SelectedValue == "DeactivateAll")
                    {
                        DeactivateAllUsers();
                    }
                    else if (this.ddlActivateUser.SelectedValue == "DeactivateUser")
                    {
                        foreach (GridItem item in this.grdItems.Items)
                        {
                            if (item.ItemType == GridItemType.AlternatingItem || item.ItemType == GridItemType.Item)
                            {
                                CheckBox chk = (CheckBox)item.FindControl("cbDelete");
                                if (chk.Checked)
                                {
                                    userId = this.uil[item.DataSetIndex].UserId;
                                    DeactivateUser(userId);
                                }
                            }
                        }
                    }
                }
            }
            LoadData();
        }

        /// <summary>
        /// Handles both delete buttons by command name, returning at once without a reload when the
        /// session lacks GD_CONFIG_ALL_USERS.
        /// </summary>
        protected void itemClick(object sender, System.Web.UI.WebControls.CommandEventArgs e)
        {
            if (!SessionSettings.IsAllowed(AccessFunction.GD_CONFIG_ALL_USERS))
            { return; }

            string id = e.CommandName;
            if (e.CommandName == "deleteAll")
            {
                DeleteAllUsers();
            }
            else if (e.CommandName == "deleteChecked")
            {
                foreach (GridItem item in this.grdItems.Items)
                {
                    if (item.ItemType == GridItemType.AlternatingItem || item.ItemType == GridItemType.Item)
                    {
                        CheckBox chk = (CheckBox)item.FindControl("cbDelete");
                        if (chk.Checked)
                        {
                            DeleteUser(uil[item.DataSetIndex].UserId);
                        }
                    }

                }

            }
            // Rebinding after a delete removes deleted users from the grid and shows the not-found
            // panel when none are left.
            LoadData();
        }

        /// <summary>
        /// For each data row, sets the icon and URL of the edit and permission links and attaches a
        /// client-side onclick that opens the reset-password page in a window titled "Change
        /// Password".
        /// </summary>
        private void grdItems_RowDataBound(object sender, GridItemEventArgs e)
        {

            if (e.Item.ItemType == GridItemType.AlternatingItem || e.Item.ItemType == GridItemType.Item)
            {
                // Cast to UserInfo because the grid is bound to the List<UserInfo> from LoadData.
                UserInfo dataRowView = (UserInfo)e.Item.DataItem;
                HyperLink hl = (HyperLink)e.Item.FindControl("hlEdit");
                hl.Text = "<i class=\"icon-oc-edit HyperLinkIcon\"></i>";
                hl.NavigateUrl = this.GetEditUrl(DataBinder.Eval( e.Item.DataItem, "UserId"), DataBinder.Eval( e.Item.DataItem, "Active"));

                hl = (HyperLink)e.Item.FindControl("hlPermission");
                hl.Text = "<i class=\"icon-oc-properties HyperLinkIcon\"></i>";
                hl.NavigateUrl = this.GetPermissionUrl(DataBinder.Eval( e.Item.DataItem, "UserId"));

                HyperLink hypChangePassword = (HyperLink)e.Item.FindControl("hypChangePassword");

                hypChangePassword.Attributes.Add("onclick", "openRadWindow('" + GetChangePasswordUrl(dataRowView.UserId) + "', 'Change Password');");
            }
        }

        private string GetChangePasswordUrl(int userId)
        {
            // For example, userId 42 gives "general/resetpassword.aspx?userId=42" passed through
            // AppPath.
            return ocr.AppPath(string.Format("general/resetpassword.aspx?userId={0}", userId));
        }

        /// <summary>
        /// Stores the requested page index on the grid that raised the event.
        /// </summary>
        protected void grdItems_PageIndexChanging(object sender, GridPageChangedEventArgs e)
        {
            ((OCGrid)sender).CurrentPageIndex = e.NewPageIndex;
        }

        protected void NewGridPage(object sender, System.Web.UI.WebControls.GridViewPageEventArgs e)
        {
        }

        #region Web Form Designer generated code
        /// <summary>
        /// InitializeComponent attaches the Init and Load handlers, so it has to run before
        /// base.OnInit raises Init, or Page_Init would never be called.
        /// </summary>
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
            this.btnActivateUser.Command += new System.Web.UI.WebControls.CommandEventHandler(this.btnClick);
            this.btnTxtDeleteAll.Command += new System.Web.UI.WebControls.CommandEventHandler(this.itemClick);
            this.btnTxtDeleteChecked.Command += new System.Web.UI.WebControls.CommandEventHandler(this.itemClick);
            this.grdItems.ItemDataBound += new GridItemEventHandler(this.grdItems_RowDataBound);
            this.grdItems.PageIndexChanged += new GridPageChangedEventHandler(this.grdItems_PageIndexChanging);
            this.Load += new System.EventHandler(this.Page_Load);
            this.Init += new System.EventHandler(this.Page_Init);
        }
        #endregion
    }
}
