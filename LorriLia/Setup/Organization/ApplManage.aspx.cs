/*
 * Builds a per-organization grid of application access. Each non-obsolete application is a
 * repeater row with an on/off switch, an all-users switch, and a nested repeater holding one
 * checkbox per organization role. Page_Init loads the application and role lists from the
 * database, binds the grid, and registers a client script that sets the checkboxes' starting
 * state. Save is raised by the master page's primary button. It makes three passes over the
 * repeater rows, writing on/off access, all-users blocks and role blocks between InitTransaction
 * and Commit, then redirects with state=success. Data binding stores the ids that the save passes
 * later read back from each checkbox's value attribute.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

using Telerik.Web.UI;

using LorriLia.BusinessLayer.Framework;
using LorriLia.BusinessLayer.Security;
using LorriLia.Component.Web.UI;
using LorriLia.CustomControl;
using LorriLia.DBLayer;
using LorriLia.DBLayer.Account;
using LorriLia.DBLayer.Framework;
using LorriLia.DBLayer.Security;
using LorriLia.General;
using LorriLia.Setup.master;
using LorriLia.UserControl;
using LorriLia.Utils;

using Constants = LorriLia.BusinessLayer.Framework.Constants;

namespace LorriLia.Setup.Organization
{
   public class ApplManage:OCBase
   {
      /// <summary>
      /// Cast from Page.Master in OnPreInit and again in Page_Init; its primary button raises Save.
      /// </summary>
      protected Setting master;

      public ApplManage()
      {
      }

      protected override void OnPreInit(EventArgs e)
      {
         base.OnPreInit(e);
         // Request-scoped flag that Page_Unload removes. Context.Items.Add throws if the key was
         // already added during this request.
         Context.Items.Add("isOrg", true);
         this.master = (Setting) Page.Master;
         // Subscribed in PreInit, before control events run, so a primary-button postback reaches
         // Save.
         this.master.PrimaryButtonEvent += this.Save;
      }

      /// <summary>
      /// (roleId, roleName) pairs sorted by name. The header repeater and every row's role repeater
      /// bind to this same list, so the role checkboxes line up under the role headings.
      /// </summary>
      protected List<Tuple<int, string>> allRolesForOrg;
      /// <summary>
      /// Role ids that UserId holds in the active group, filled by LoadData.
      /// </summary>
      protected List<int> allRolesForUser;
      /// <summary>
      /// (application type as int, display name) pairs sorted by name; the rows of rptApp.
      /// </summary>
      protected List<Tuple<int, string>> apps;
      protected OCResources ocr;
      protected List<int> allowedApplications;
      /// <summary>
      /// Copied from the session in Page_Init before LoadData and StartScript run, since both query
      /// by these ids.
      /// </summary>
      private int GroupId;
      private int UserId;
      /// <summary>
      /// Save appends this value as the state query parameter, and Page_Init checks for it to show
      /// the success notice.
      /// </summary>
      private const string SuccessValue = "success";

      protected ZenreNoResource ZenreNoResource1;
      protected Notify notify;
      protected Label lblGroupName;
      protected Localize loc2;
      protected HyperLink btnSelectUser;
      protected Repeater rptApp;
      protected OcButton btnSave;
      protected HyperLink hypCancel;
      protected RadWindow radWindow;

      protected void Page_Init(object o, EventArgs e)
      {
         // First request only. Each application row with lorriLiaBit set writes a manager block
         // for the current user. When application 22 carries the bit, the same block is also
         // written for application 35.
         if (!IsPostBack)
         {
            ApplicationDB appDB = new ApplicationDB();
            DataTable dt = appDB.GetApplications(SessionSettings.UserId);

            AccountDB accDb = new AccountDB();
            foreach (DataRow dr in dt.Rows)
            {
               if (dr.SafeDbBool("lorriLiaBit"))
               {
                  accDb.UpdateAccountApplicationBlockForManager(SessionSettings.UserId, (int)dr["id"], dr.SafeDbBool("lorriLiaBit"));
               }
               if (dr.SafeDbInt("id") == 22 && dr.SafeDbBool("lorriLiaBit"))
               {
                  accDb.UpdateAccountApplicationBlockForManager(SessionSettings.UserId, 35, dr.SafeDbBool("lorriLiaBit"));
               }
            }

            // Set only while the session key is empty, so the first referrer stored in the session
            // stays the cancel and back target. Later requests, including Save's redirect, don't
            // replace it.
            if (Session["UrlReferrer"] == null)
               Session["UrlReferrer"] = Request.UrlReferrer;
         }

         if (Session["UrlReferrer"] != null)
         {
            // Request.UrlReferrer is a Uri, so ToString gives the full referring URL.
            this.hypCancel.NavigateUrl = Session["UrlReferrer"].ToString();
            this.master.BackToListUrl = Session["UrlReferrer"].ToString();
         }

         this.master = (Setting) Page.Master;
         this.lblGroupName.Text = SessionSettings.GroupName;
         this.master.IsShowPrimaryButton = true;
         this.master.Heading = "Organization applications";
         SetSkinManager(this.Page);
         // For active org
         GroupId = LorriLia.Utils.SessionSettings.GroupId;
         UserId = SessionSettings.UserId;

         // Runs on postbacks too. The grid is rebuilt in Init, before posted checkbox states are
         // applied to it, and the ItemDataBound handlers need the lists LoadData fills.
         LoadData();
         // Only defines the client function startScript; this code does not call it.
         StartScript();

         this.rptApp.DataSource = this.apps;
         this.rptApp.DataBind();

         // The link runs a javascript: URL that opens the role-users page in a RadWindow titled
         // "Application Access".
         this.btnSelectUser.NavigateUrl = this.getNavigationURL();

         base.SetHelpPage(master.Heading, Constants.GetHelpUrl("lorrilia_settings.organization_settings.privileges.html#lorrilia_settings.organization_settings.privileges.organization_applications"));

         string saveCheck = this.Request.GetQueryString("state");
         // Present only after Save's redirect, which appends state=success to the URL.
         if (saveCheck == SuccessValue)
         {
            notify.Text = "Successfully Saved";
            notify.IsError = false;
         }
      }

      protected void Page_Load(object o, EventArgs e)
      {
      }

      private void Page_Unload(object sender, EventArgs e)
      {
         this.Context.Items.Remove("isOrg");
      }

      protected string getNavigationURL()
      {
         this.ocr = new OCResources();
         var sb = new StringBuilder();
         // Produces javascript:{openRadWindow('<path from AppPath>','Application Access');}, with
         // the braces wrapping the call as a block.
         sb.Append("javascript:{openRadWindow('");
         sb.AppendFormat("{0}','Application Access');", ocr.AppPath("Setup/Organization/applManageRoleUsers.aspx"));
         sb.Append("}");
         return sb.ToString();
      }

      /// <summary>
      /// Filters the group's role-user table with DataTable.Select("userId=N") and returns each
      /// matching roleId. For user 7 the filter is "userId=7".
      /// </summary>
      private List<int> GetAllRolesForUser(int userId)
      {
         var rolesDB = new RolesDB();
         var roleUsers = rolesDB.GetRoleUsers(GroupId);
         var selectedRows = roleUsers.Select("userId=" + userId.ToString());
         // CopyToDataTable throws on an empty row sequence, so an empty list is returned when the
         // user has no roles in the group.
         if (selectedRows.Any())
         {
            var validRules = selectedRows.CopyToDataTable();
            return validRules.Rows.OfType<DataRow>().Select(dr => Convert.ToInt32(dr["roleId"])).ToList();
         }

         return new List<int>();
      }

      private List<Tuple<int, string>> PopulateApps()
      {
         var apps = new List<Tuple<int, string>>();
         var appDB = new ApplicationDB();
         // Obsolete applications are dropped. The display name comes from Constants.GetName on the
         // application type, and the type cast to int becomes the row's id.
         List<ApplicationInfo> allApps = appDB.GetApplications();
         foreach (var app in allApps)
         {
            if (app.Obsolete)
            {
               continue;
            }

            string name = Constants.GetName(app.Type);
            var item = Tuple.Create((int)app.Type, name);
            apps.Add(item);
         }

         apps = apps.OrderBy(o => o.Item2).ToList();

         return apps;
      }

      private List<Tuple<int, string>> PopulateRoles(int groupId)
      {
         var roles = new List<Tuple<int, string>>();
         var rolesDB = new RolesDB();
         var allRoles = rolesDB.GetRoleInfos(groupId);
         foreach (var role in allRoles)
         {
            // Only role ids above zero become columns.
            if (role.RoleId <= 0)
            {
               continue;
            }

            var item = Tuple.Create(role.RoleId, role.RoleName);
            roles.Add(item);
         }
         
         roles = roles.OrderBy(o => o.Item2).ToList();
         return roles;
      }

      private void LoadData()
      {
         this.apps = this.PopulateApps();
         this.allRolesForOrg = this.PopulateRoles(GroupId);
         this.allRolesForUser = this.GetAllRolesForUser(UserId);
      }

      private List<int> GetAllowedApps()
      {
         var applicationDB = new ApplicationDB();
         // Reads appId from each returned row and removes ids that ApplicationInfo.IsObsolete
         // reports as obsolete.
         var orgApps = applicationDB.GetApplications(false, UserId, GroupId);
         var allowedApplications = orgApps.Rows.OfType<DataRow>().Select(dr => Convert.ToInt32(dr["appId"])).ToList();
         allowedApplications.RemoveAll(s => ApplicationInfo.IsObsolete(s));
         return allowedApplications;
      }

      private List<int> GetBlockedApps()
      {
         var accountDB = new AccountDB();
         // Only rows with managerBit=1 in the first table of the user's account application blocks
         // count as blocked.
         var blockedApplications = (accountDB.GetAccountApplicationBlocks(UserId).Tables[0].Select("managerBit=1")).Select(dr => Convert.ToInt32(dr["applicationId"])).ToList();

         return blockedApplications;
      }

      private List<Tuple<int, int>> RoleApplicationBlock()
      {
         var rolesDB = new RolesDB();
         // Each pair is passed to the client as setBlockedRole(Item2, Item1).
         return rolesDB.GetRoleApplicationAllBlocked(GroupId);
      }

      private List<int> GetAllUsersApplicationBlock()
      {
         var appDB = new ApplicationDB();
         return appDB.GetAllUsersApplicationBlock(GroupId);
      }

      /// <summary>
      /// Emits one client call per id, in a fixed order. For example, allowed [3], blocked [5],
      /// all-users-blocked [7] and role block pair (4, 3) produce: setValueAppOnOff(3, false),
      /// setValueAppOnOff(5, false), setDisabled(5), setValueAllUsers(7, false), setBlockedRole(3,
      /// 4), then doRoleAppReverseCorrection();, all wrapped in function startScript(){ }.
      /// </summary>
      private void StartScript()
      {
         var sb = new StringBuilder();
         var allowedApplications = this.GetAllowedApps();
         sb.AppendLine("function startScript(){");
         foreach (var app in allowedApplications)
         {
            sb.AppendFormat("setValueAppOnOff({0}, false)\r\n", app);
         }

         // Written after the allowed-app calls, so the client runs a blocked app's calls later
         // than any earlier call for the same id.
         var blockedApplications = this.GetBlockedApps();
         foreach (var app in blockedApplications)
         {
            sb.AppendFormat("setValueAppOnOff({0}, false)\r\n", app);
            sb.AppendFormat("setDisabled({0})\r\n", app);
         }
 
         var allUserBlockedApps = this.GetAllUsersApplicationBlock();
         foreach (var app in allUserBlockedApps)
         {
            sb.AppendFormat("setValueAllUsers({0}, false)\r\n", app);
         }

         var roleApplicationBlocked = this.RoleApplicationBlock();
         foreach (var item in roleApplicationBlocked)
         {
            sb.AppendFormat("setBlockedRole({0}, {1})\r\n", item.Item2, item.Item1);
         }

         // Emitted after every role-block call, so it runs once all role states are set.
         sb.AppendLine("doRoleAppReverseCorrection();");

         sb.AppendLine("}");
         // The "StartScript" key with this page type registers the script once per page, and the
         // true argument adds the script tags.
         this.Page.ClientScript.RegisterStartupScript(GetType(), "StartScript", sb.ToString(), true);
      }

      /// <summary>
      /// Writes one access flag per enabled row. The stored value is the inverse of the checkbox,
      /// so a checked switch passes false to UpdateApplicationAccess.
      /// </summary>
      private void SaveOnOff()
      {
         var appDB = new ApplicationDB();
         foreach (RepeaterItem item in this.rptApp.Items)
         {
            var chk = (CheckBox)item.FindControl("chkOnOff");
            if (chk.Enabled == false)
            {
               continue;
            }

            // The value attribute holds the application id, set in rptApp_ItemDataBound; it is
            // present on postback because Page_Init rebinds the grid.
            string appId = chk.InputAttributes["value"];
            appDB.UpdateApplicationAccess(Convert.ToInt32(appId), !chk.Checked, GroupId);
         }
      }

      private void SaveAllUsersBlock()
      {
         var appDB = new ApplicationDB();
         foreach (RepeaterItem item in this.rptApp.Items)
         {
            var chk = (CheckBox)item.FindControl("chkAllUsers");
            if (chk.Enabled == false)
            {
               continue;
            }

            string appId = chk.InputAttributes["value"];
            // Passes Checked as is, unlike SaveOnOff, which inverts it.
            appDB.UpdAllUsersApplicationBlock(GroupId, Convert.ToInt32(appId), chk.Checked);
         }
      }

      private void SaveRolesBlock()
      {
         var rolesDB = new RolesDB();
         foreach (RepeaterItem item in this.rptApp.Items)
         {
            var rpt = (Repeater)item.FindControl("rptRoleItem");
            var chkOnOff = (CheckBox)item.FindControl("chkOnOff");
            var chkAllUsers = (CheckBox)item.FindControl("chkAllUsers");
            // Role blocks are written only for rows that are switched on and not blocked for all
            // users. Other rows leave their stored role blocks untouched.
            if (chkOnOff.Checked == false || chkAllUsers.Checked)
            {
               continue;
            }

            foreach (RepeaterItem innerItem in rpt.Items)
            {
               var chk = (CheckBox)innerItem.FindControl("chkRoleOnOff");
               // The value is "applicationId,roleId", set in rptRoleItem_ItemDataBound. For
               // "12,4", a checked box deletes the block for role 4 on application 12 and an
               // unchecked box inserts it.
               string[] sTemp = chk.InputAttributes["value"].Split(",".ToCharArray());
               int applicationId = Convert.ToInt32(sTemp[0]);
               int roleId = Convert.ToInt32(sTemp[1]);
               if (chk.Checked)
               {
                  rolesDB.DeleteRoleApplicationBlock(roleId, applicationId);
               }
               else
               {
                  rolesDB.InsertRoleApplicationBlock(roleId, applicationId);
               }
            }
         }
      }

      /// <summary>
      /// Saves on/off, all-users and role blocks, then redirects. Any exception rolls back and an
      /// error message is shown.
      /// </summary>
      protected void Save(object sender, EventArgs e)
      {
         var lorriLiaDB = new LorriLiaDB();
         // Commit runs only if all three save passes finish; any exception falls to Rollback, and
         // Close runs in every case.
         lorriLiaDB.InitTransaction();
         try
         {
            this.SaveOnOff();
            this.SaveAllUsersBlock();
            this.SaveRolesBlock();
            lorriLiaDB.Commit();
            // Reloads the page so the grid is rebuilt from stored values and Page_Init shows the
            // success notice.
            this.Response.Redirect(Request.RawUrl + "&state=" + SuccessValue);
         }
         catch (Exception)
         {
            lorriLiaDB.Rollback();
            notify.Text = "Error while saving. The changes were not saved.";
            notify.IsError = true;
         }
         finally
         {
            lorriLiaDB.Close();
         }
      }

      /// <summary>
      /// The header item binds the role headings. Each data item stores the application id in the
      /// value attribute of divDisabled and of three checkboxes, then binds its role repeater here,
      /// while the parent's DataItem is still set for GetParentApplicationId.
      /// </summary>
      protected void rptApp_ItemDataBound(object sender, RepeaterItemEventArgs e)
      {
         if (e.Item.ItemType == ListItemType.Header)
         {
            var rptRoleHeader = (Repeater)e.Item.FindControl("rptRoleHeader");
            if (rptRoleHeader != null)
            {
               rptRoleHeader.DataSource = this.allRolesForOrg;
               rptRoleHeader.DataBind();
            }
         }

         if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
         {
            var entry = (Tuple<int, string>)e.Item.DataItem;
            string value = entry.Item1.ToString();
            var lit = (Literal) e.Item.FindControl("litApps");
            lit.Text = entry.Item2;
            var disableField = (HtmlGenericControl) e.Item.FindControl("divDisabled");
            disableField.Attributes.Add("value", value);

            var field = (CheckBox) e.Item.FindControl("chkOnOff");
            field.InputAttributes.Add("value", value);
            var switch2 = (CheckBox) e.Item.FindControl("chkAdm");
            switch2.InputAttributes.Add("value", value);
            var chkAllUsers = (CheckBox)e.Item.FindControl("chkAllUsers");
            chkAllUsers.InputAttributes.Add("value", value);

            // The role repeater is bound only if the row template contains one.
            var rpt = (Repeater)e.Item.FindControl("rptRoleItem");
            if (rpt != null)
            {
               rpt.DataSource = this.allRolesForOrg;
               rpt.DataBind();
            }
         }
      }

      protected void rptRoleHeader_ItemDataBound(object sender, RepeaterItemEventArgs e)
      {
         if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
         {
            var entry = (Tuple<int, string>) e.Item.DataItem;
            var lit = (Literal)e.Item.FindControl("litRoleHead");
            if (lit != null)
            {
               lit.Text = entry.Item2;
            }
         }
      }

      protected void rptRoleItem_ItemDataBound(object sender, RepeaterItemEventArgs e)
      {
         if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
         {
            var entry = (Tuple<int, string>)e.Item.DataItem;
            var chk = (CheckBox) e.Item.FindControl("chkRoleOnOff");
            if (chk != null)
            {
               // Builds "applicationId,roleId", the format SaveRolesBlock splits. Application 12
               // with role 4 gives "12,4".
               string appRole = GetParentApplicationId(sender) + "," + entry.Item1.ToString();
               chk.InputAttributes.Add("value", appRole);
            }
         }
      }

      /// <summary>
      /// The nested repeater's NamingContainer is the parent RepeaterItem, whose DataItem is the
      /// application tuple. That DataItem is set only during data binding, so this works only from
      /// inside the bind.
      /// </summary>
      private string GetParentApplicationId(object sender)
      {
         var rpt = (Repeater) sender;
         var repeaterItem = (RepeaterItem) rpt.NamingContainer;
         var parentItem = repeaterItem.DataItem as Tuple<int, string>;
         return parentItem.Item1.ToString();
      }

      /// <summary>
      /// Returns the floatThead script URL built through OCHtmlControls.TimeProtectedUrl, for use
      /// in the page markup.
      /// </summary>
      protected string FloatTheadJs()
      {
         return OCHtmlControls.TimeProtectedUrl(this.Page, "~/Javascript/floatThead/jquery.floatThead.min.js");
      }
   }
}
