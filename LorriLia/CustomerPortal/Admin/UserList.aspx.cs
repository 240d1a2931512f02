/*
 * Shows the current group's Provider users in a grid and lets an admin delete, activate or
 * deactivate them, either the checked rows or all at once. Page_Init sets the localized headers,
 * the confirm prompts and the status dropdown, then calls LoadData, which fills the uil field and
 * binds the grid. Init runs on every request, postbacks included, so the row lookups in the
 * command handlers read a freshly loaded list. Button commands reach btnClick or itemClick, which
 * act through ExtranetDb behind the ExtranetUserCreate check and then call LoadData again to show
 * the result. When the list is empty, the not-found panel takes the grid's place.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Telerik.Web.UI;
using LorriLia.BusinessLayer.Account;
using LorriLia.BusinessLayer.Framework;
using LorriLia.Component.Web.UI;
using LorriLia.CustomControl;
using LorriLia.DBLayer.Account;
using LorriLia.DBLayer.Extranet;
using LorriLia.General;
using LorriLia.UserControl;
using LorriLia.Utils;
using Menus = LorriLia.Extranet.Admin.Menus;

namespace LorriLia.CustomerPortal.Admin
{
    public class UserList : OCPage
    {
        protected string helpurl = string.Empty;
        protected HtmlTableCell tblCellActive;
        protected Image imgActive;
        protected Image imgShow;
        protected OCResources ocr;
        protected Notfound notFound;
        /// <summary>
        /// Holds the users that LoadData bound to the grid. The handlers map a grid row's
        /// DataSetIndex back to an entry here, so it must be the same list, in the same order, that
        /// the grid was bound from.
        /// </summary>
        private List<UserInfo> uil;
        protected bool isActive = true;
        public NewImportButton btnList;
        protected Notify error;
        protected HtmlHead head;
        protected HtmlForm ocform;
        protected ZenreNoResource ZenreNoResource1;
        protected OCScriptManager ScriptManager1;
        protected Menus menuup;
        protected HtmlTableCell Td1;
        protected Label lblText;
        protected Label hypPortUrl;
        protected HyperLink hypTestUrl;
        protected LinkButton btnTxtDeleteChecked;
        protected LinkButton btnTxtDeleteAll;
        protected DropDownList ddlActivateUser;
        protected OcButton btnActivateUser;
        protected OCGrid grdItems;
        protected HtmlTable itemType;
        protected Localize loc21;
        protected HtmlTableCell newUserTd;
        protected OcButton btnNewUser;
        protected OCWindow GeneralWindow;

        /// <summary>
        /// Runs before postback command events are raised, so uil is filled before btnClick or
        /// itemClick look up rows in it.
        /// </summary>
        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            menuup.Select(1);
            helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("customer-portal.understanding-customer-portal.html");
            SetFramework(true, (int)BusinessLayer.Framework.Constants.ApplicationType.CustomerPortal, "User List", helpurl, "");

            // Columns are addressed by position, so the column order in the grid definition must
            // match these indexes; columns 0 and 1 are not renamed here.
            grdItems.Columns[2].HeaderText = ocr["Name"];
            grdItems.Columns[3].HeaderText = ocr["Email"];
            grdItems.Columns[4].HeaderText = ocr["Active**"];
            grdItems.Columns[5].HeaderText = ocr["Action"];

            btnTxtDeleteAll.Attributes.Add("onclick", OCConvert.ToJavascriptConfirmString(ocr["Delete all Users?"]));
            btnTxtDeleteChecked.Attributes.Add("onclick", OCConvert.ToJavascriptConfirmString(ocr["Delete all checked Users?"]));

            // The item values are the keys that btnClick compares against. "-1" matches none of
            // them, so submitting with the placeholder selected changes nothing and only reloads
            // the list.
            ddlActivateUser.Items.Add(new ListItem(ocr["-- Set User Status --"], "-1"));
            ddlActivateUser.Items.Add(new ListItem(ocr["Activate Checked User(s)"], "ActivateUser"));
            ddlActivateUser.Items.Add(new ListItem(ocr["Activate All Users"], "ActivateAll"));
            ddlActivateUser.Items.Add(new ListItem(ocr["Deactivate Checked User(s)"], "DeactivateUser"));
            ddlActivateUser.Items.Add(new ListItem(ocr["Deactivate All Users"], "DeactivateAll"));

            btnActivateUser.ToolTip = ocr["Change User Status"];

            hypPortUrl.Text = AppSettings.ExternalSiteRoot + "CustomerPortal";
            hypTestUrl.NavigateUrl = AppSettings.ExternalSiteRoot + "customerportal/default.aspx#";
            hypTestUrl.Text = "Test Url";

            // Set before LoadData, which hides the add button again when the group has no users.
            btnList.AddButtonVisible = SessionSettings.IsAllowed(AccessFunction.ExtranetAdmin);

            LoadData();
        }

        private void Page_Load(object sender, EventArgs e)
        {
            SetNotFound();
        }

        /// <summary>
        /// Sets the text and the button of the empty-list panel according to whether the session
        /// may create portal users. LoadData alone decides whether the panel is visible.
        /// </summary>
        private void SetNotFound()
        {
            if (SessionSettings.IsAllowed(AccessFunction.ExtranetUserCreate))
            {
                notFound.ButtonText = "Setup new portal user";
                notFound.ShowButton = true;
                notFound.NotFoundTitle = "Create your first Customer Portal User";
                notFound.NotFoundDescription = "A Customer Portal user can securely login to LorriLia event though they do not have an account";
                notFound.RedirectUrl = ocr.AppPath("CustomerPortal/Admin/newuser.aspx?isRegisteredUser=false&isManage=false&isExtranet=true");
            }
            else
            {
                notFound.ShowButton = false;
                notFound.NotFoundTitle = "Empty Customer Portal User List";
                notFound.NotFoundDescription = "You do not have permission to create a new customer portal user.";
            }
        }

        /// <summary>
        /// Reloads the group's Provider users sorted by name and rebinds the grid. It switches
        /// between the grid and the not-found panel; with no users, the grid, the controls above it
        /// and the add button are hidden. The add button's target URL is set in either case.
        /// </summary>
        private void LoadData()
        {
            uil = new UserDB().GetUsersByGroup(SortByName.Name, SessionSettings.GroupId, UserType.Provider, null);

            if (uil.Count > 0)
            {
                grdItems.Visible = true;
                notFound.Visible = false;
                btnNewUser.Visible = false;
            }
            else
            {
                grdItems.Visible = false;
                Td1.Visible = false;
                itemType.Visible = false;
                btnList.AddButtonVisible = false;
                notFound.Visible = true;
                newUserTd.Visible = false;
                newUserTd.Style.Add("text-align", "unset");
                newUserTd.Style.Add("font-size", "125%");
                newUserTd.Style.Add("padding-top", "0px !important");
                newUserTd.Style.Add("padding-left", "24px");
            }

            btnList.ImportButtonVisible = false;
            btnList.AddNavigateUrl = ocr.AppPath("CustomerPortal/Admin/newuser.aspx?isRegisteredUser=false&isManage=false&isExtranet=true");
            // The whole list is bound so the grid can page through it; the handlers rely on
            // DataSetIndex pointing into this same uil.
            grdItems.DataSource = uil;
            grdItems.DataBind();
        }

        /// <summary>
        /// Returns a tick icon for true and a blank icon for false. The argument must be a boxed
        /// bool; any other value, DBNull included, makes the cast throw.
        /// </summary>
        public string GetActiveIcon(object isactive)
        {
            return ((bool)isactive) ? "<i class=\"icon-oc-tick ImgIcon\"></i>" : "<i class=\"icon-oc-blank ImgIcon\"></i>";
        }

        /// <summary>
        /// Builds the details page URL for one user, with the group id and the active state written
        /// as lowercase true or false. For example, uId 42 in group 7, active, gives
        /// ...?uId=42&amp;gId=7&amp;isActive=true&amp;isNew=false&amp;isExtranet=true.
        /// </summary>
        public string GetEditUrl(object uId, object uStatus)
        {
            int ui = Convert.ToInt32(uId);
            string XX = ((bool)uStatus) ? "true" : "false";
            return ocr.AppPath("CustomerPortal/admin/extranetuserdetails.aspx?uId=" + ui + "&gId=" + SessionSettings.GroupId + "&isActive=" + XX + "&isNew=false&isExtranet=true");
        }

        /// <summary>
        /// Wraps the permissions page URL in a javascript: call to Permissionspopup, with the URL
        /// in double quotes. A link using this value opens the page through that client function
        /// instead of navigating.
        /// </summary>
        public string GetPermissionUrl(object uId)
        {
            System.Text.StringBuilder retval = new System.Text.StringBuilder();
            int ui = Convert.ToInt32(uId);
            retval.Append("javascript:Permissionspopup(\"");
            retval.Append(ocr.AppPath("CustomerPortal/admin/userPermissions.aspx?uId=" + ui + "&gId=" + SessionSettings.GroupId));
            retval.Append("\")");

            return retval.ToString();
        }

        /// <summary>
        /// Convert.ToString turns a null argument into an empty string rather than throwing.
        /// </summary>
        public string GetUserName(object uName)
        {
            string un = Convert.ToString(uName);

            return un;
        }

        /// <summary>
        /// Deletes every portal user of the session's group and reloads. itemClick also calls
        /// LoadData afterwards, so on this path the list is loaded twice.
        /// </summary>
        protected void DeleteAllUsers()
        {
            if (SessionSettings.IsAllowed(AccessFunction.ExtranetUserCreate))
            {
                new ExtranetDb().DeleteAllExtranetUser(SessionSettings.GroupId);

                LoadData();
            }
        }

        /// <summary>
        /// Deletes one user and does not reload; itemClick reloads once, after all checked rows are
        /// processed.
        /// </summary>
        protected void DeleteUser(int userId)
        {
            if (SessionSettings.IsAllowed(AccessFunction.ExtranetUserCreate))
            {
                new ExtranetDb().DeleteExtranetUser(SessionSettings.GroupId, userId);
            }
        }

        /// <summary>
        /// Each status helper repeats the ExtranetUserCreate check, so for a session without that
        /// permission the call returns without changing anything.
        /// </summary>
        protected void ActivateAllUsers()
        {
            if (SessionSettings.IsAllowed(AccessFunction.ExtranetUserCreate))
            {
                new ExtranetDb().UpdActivateAllExtranetUsers(true);
            }
        }

        protected void ActivateUser(int userId)
        {
            if (SessionSettings.IsAllowed(AccessFunction.ExtranetUserCreate))
            {
                new ExtranetDb().UpdActivateExtranetUser(userId, true);
            }
        }

        protected void DeactivateAllUsers()
        {
            if (SessionSettings.IsAllowed(AccessFunction.ExtranetUserCreate))
            {
                new ExtranetDb().UpdActivateAllExtranetUsers(false);
            }
        }

        protected void DeactivateUser(int userId)
        {
            if (SessionSettings.IsAllowed(AccessFunction.ExtranetUserCreate))
            {
                new ExtranetDb().UpdActivateExtranetUser(userId, false);
            }
        }

        /// <summary>
        /// Handles the status button, with the dropdown value choosing the action. For the
        /// checked-user actions, each checked data row is mapped to its UserId in uil and updated,
        /// and checkCount chooses the message: 0 shows an error, anything else a success note. The
        /// all-user actions show no message. LoadData runs at the end on every path so the grid
        /// shows the new states.
        /// </summary>
        protected void btnClick(Object sender, CommandEventArgs e)
        {
            int uIndex;
            string commandName = e.CommandName;
            int checkCount = 0;

            if (e.CommandName == "changeUserStatus")
            {
                if (ddlActivateUser.SelectedValue == "ActivateAll")
                {
                    ActivateAllUsers();
                }
                else if (ddlActivateUser.SelectedValue == "ActivateUser")
                {
                    foreach (GridItem gridRow in grdItems.Items)
                    {
                        // Only ordinary and alternating data rows are examined; header, pager and
                        // other item types are skipped.
                        if (gridRow.ItemType == GridItemType.AlternatingItem || gridRow.ItemType == GridItemType.Item)
                        {
                            CheckBox cb = (CheckBox)gridRow.FindControl("cbDelete");

                            if (cb.Checked)
                            {
                                // DataSetIndex is the row's position in the whole bound list, not
                                // on the current page. With a page size of 10, for example, the
                                // first row of page 2 maps to uil[10].
                                uIndex = uil[gridRow.DataSetIndex].UserId;
                                ActivateUser(uIndex);
                                checkCount += 1;
                            }
                        }
                    }

                    if (checkCount == 0)
                    {
                        error.Visible = true;
                        error.Text = "Please select an user";
                        error.IsError = true;
                    }
                    else
                    {
                        error.Visible = true;
                        error.Text = "All the checked users are activated";
                        error.IsError = false;
                    }
                }
                else if (ddlActivateUser.SelectedValue == "DeactivateAll")
                {
                    DeactivateAllUsers();
                }
                else if (ddlActivateUser.SelectedValue == "DeactivateUser")
                {
                    foreach (GridItem gridRow in grdItems.Items)
                    {
                        if (gridRow.ItemType == GridItemType.AlternatingItem || gridRow.ItemType == GridItemType.Item)
                        {
                            CheckBox cb = (CheckBox)gridRow.FindControl("cbDelete");

                            if (cb.Checked)
                            {
                                uIndex = uil[gridRow.DataSetIndex].UserId;
                                DeactivateUser(uIndex);
                                checkCount += 1;
                            }
                        }
                    }

                    if (checkCount == 0)
                    {
                        error.Visible = true;
                        error.Text = "Please select an user";
                        error.IsError = true;
                    }
                    else
                    {
                        error.Visible = true;
                        error.Text = "All the checked users are deactivated";
                        error.IsError = false;
                    }
                }
            }

            LoadData();
        }

        /// <summary>
        /// Handles both delete links. Without ExtranetUserCreate it returns at once, skipping even
        /// the reload. For deleteChecked, uIndex counts the deleted rows, and a count of zero shows
        /// the error.
        /// </summary>
        protected void itemClick(object sender, CommandEventArgs e)
        {
            if (SessionSettings.IsAllowed(AccessFunction.ExtranetUserCreate) == false)
            {
                return;
            }

            string commandName = e.CommandName;

            if (e.CommandName == "deleteAll")
            {
                DeleteAllUsers();
            }
            else if (e.CommandName == "deleteChecked")
            {
                int uIndex = 0;

                foreach (GridItem gridRow in grdItems.Items)
                {
                    if (gridRow.ItemType == GridItemType.AlternatingItem || gridRow.ItemType == GridItemType.Item)
                    {
                        CheckBox cb = (CheckBox)gridRow.FindControl("cbDelete");

                        if (cb.Checked)
                        {
                            uIndex++;
                            // uil is reloaded only after the loop, so each DataSetIndex still
                            // points into the list the grid was bound from.
                            DeleteUser(uil[gridRow.DataSetIndex].UserId);
                        }
                    }
                }

                if (!(uIndex > 0))
                {
                    error.Visible = true;
                    error.Text = "Please select an user to delete";
                    error.IsError = true;
                }
            }

            LoadData();
        }

        /// <summary>
        /// Fills the per-row links while the grid binds: the edit icon goes to the details URL, the
        /// permission icon to the popup script, and the change-password link gets an onclick that
        /// opens the reset page through openRadWindow. DataItem is a UserInfo because the grid is
        /// bound to uil.
        /// </summary>
        private void grdItems_RowDataBound(object sender, GridItemEventArgs e)
        {
            if (e.Item.ItemType == GridItemType.AlternatingItem || e.Item.ItemType == GridItemType.Item)
            {
                UserInfo ui = (UserInfo)e.Item.DataItem;
                HyperLink editLink = (HyperLink)e.Item.FindControl("hlEdit");
                editLink.Text = "<i class=\"icon-oc-edit HyperLinkIcon\"></i>";
                editLink.NavigateUrl = GetEditUrl(DataBinder.Eval(e.Item.DataItem, "UserId"), DataBinder.Eval(e.Item.DataItem, "Active"));
                editLink = (HyperLink)e.Item.FindControl("hlPermission");
                editLink.Text = "<i class=\"icon-oc-properties HyperLinkIcon\"></i>";
                editLink.NavigateUrl = GetPermissionUrl(DataBinder.Eval(e.Item.DataItem, "UserId"));

                HyperLink resetPassword = (HyperLink)e.Item.FindControl("hypChangePassword");
                resetPassword.Attributes.Add("onclick", string.Format("openRadWindow('{0}', 'Change Password');", GetChangePasswordUrl(ui.UserId)));
            }
        }

        /// <summary>
        /// The path is resolved by ocr.AppPath; user 42, for example, gets
        /// general/resetpassword.aspx?userId=42 under the application path.
        /// </summary>
        private string GetChangePasswordUrl(int userId)
        {
            return ocr.AppPath(string.Format("general/resetpassword.aspx?userId={0}", userId));
        }

        /// <summary>
        /// Stores the page that was picked in the pager on the grid, and LoadData rebinds so that
        /// page is shown.
        /// </summary>
        protected void grdItems_PageIndexChanging(object sender, GridPageChangedEventArgs e)
        {
            ((OCGrid)sender).CurrentPageIndex = e.NewPageIndex;
            LoadData();
        }

        protected void NewGridPage(object sender, GridViewPageEventArgs e)
        {
        }

        /// <summary>
        /// InitializeComponent must run before base.OnInit raises Init, so that Page_Init is
        /// already attached when the event fires.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        /// <summary>
        /// Attaches every handler the page uses. Removing a line here disconnects that event.
        /// </summary>
        private void InitializeComponent()
        {
            btnActivateUser.Command += new CommandEventHandler(btnClick);
            btnTxtDeleteAll.Command += new CommandEventHandler(itemClick);
            btnTxtDeleteChecked.Command += new CommandEventHandler(itemClick);
            grdItems.ItemDataBound += new GridItemEventHandler(grdItems_RowDataBound);
            grdItems.PageIndexChanged += new GridPageChangedEventHandler(grdItems_PageIndexChanging);
            this.Load += new EventHandler(Page_Load);
            this.Init += new EventHandler(Page_Init);
        }
    }
}
