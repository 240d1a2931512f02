/*
 * Builds and saves an organisation's grid of role-by-permission checkboxes. LoadData turns the App
 * rows whose Redemption is 0 into permission rows, each followed by its SeeIndex child rows. It
 * drops repeated names, joins the organisation's stored grants and binds the result to rptRole,
 * then fills each row's nested rptRoleItem with one entry per RoleDS role.
 * rptRoleItem_ItemDataBound writes each checkbox's state and a "grant,permissionId" value that
 * Save reads back, so both methods must keep that format. Save deletes the organisation's grants,
 * re-inserts one per checked box, reloads the session's permissions when the user's own role was
 * involved, logs the change and warns about sibling owner roles.
 */
using System;
using System.Data;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using LorriLia.Setup.Privilege;
using System.Linq;
using System.Collections.Generic;

namespace LorriLia.Setup.Organization
{
    public partial class Privileges : SystemPage
    {
        /// <summary>
        /// Each read calls App.Get() again; LoadData reads it twice, once for the short-code map
        /// and once for the main loop.
        /// </summary>
        public DataSet AppDS
        { 
            get 
            {
                return App.Get();
            } 
        }

        /// <summary>
        /// Each read calls Role.Get() again, once per grid row in LoadData and once per newly
        /// ticked box in Save. Save's column lookup relies on the rows coming back in the same
        /// order as when the grid was bound.
        /// </summary>
        public DataSet RoleDS
        {
            get 
            {
                return Role.Get();
            }
        }

        public int GetRoleGrant(int pOrganizationId, string pPermissionName, int pRoleID)
        {
            // The lookup returns text, and anything that does not parse as an integer, such as an
            // empty result, becomes 0, which the checkbox binding shows as not granted.
            return int.TryParse(OrgRolePrivilege.GetRoleGrantFromARole(pOrganizationId, pPermissionName, pRoleID), out int grant) ? grant : 0;
        }

        public void LoadData()
        {
            // This binding to RoleDS is replaced further down by the bind to
            // assignedPrivilegesTable.
            rptRole.DataSource = RoleDS;
            rptRole.DataBind();

            DataTable assignedRoleTbl = null;
            OrgRolePrivilege.GetList(OcUserLogin.OrganizationId, out assignedRoleTbl);

            // Maps each App row's Id to its ShortCode, which becomes the group title of that
            // permission; ToDictionary throws if two rows share an Id.
            var allRoles = AppDS.Tables[0].Rows.Cast<DataRow>().ToDictionary(
                r => r.Field<int>(Permission.tblFields.Id.ToString()),
                r => r.Field<string>(Role.tblFields.ShortCode.ToString()));

            DataTable permissionsTable = PermissionTable();

            DataTable privilagesTable = new DataTable();
            privilagesTable.Columns.Add("Title", typeof(string));
            privilagesTable.Columns.Add("RowSpan", typeof(int));
            privilagesTable.Columns.Add("PermName", typeof(string));
            privilagesTable.Columns.Add("PermissionDescription", typeof(string));
            privilagesTable.Columns.Add("Id",typeof(int));

            foreach (var row in AppDS.Tables[0].Rows.Cast<DataRow>())
            {
                var permissionId = row.Field<int>(Permission.tblFields.Id.ToString());
                var redemption = row.Field<int>(Permission.tblFields.Redemption.ToString());

                // Only App rows with Redemption 0 produce grid rows.
                if (redemption == 0)
                {
                    var thisPermRows = permissionsTable.Select($"Id = {permissionId}");
                    foreach (var thisPermRow in thisPermRows)
                    {
                        // Children are the permission rows whose SeeIndex points at this row's Id.
                        // With two children the parent gets RowSpan 3, so its title cell spans
                        // itself and both children, which are added with RowSpan 0 and no title.
                        var seeIndexes = permissionsTable.Select($"SeeIndex = {thisPermRow.Field<int>("Id")}");
                        var rowSpan = seeIndexes.Count();
                        var newRow = privilagesTable.NewRow();
                        newRow.ItemArray = new object[] 
                            {
                                System.Web.HttpUtility.JavaScriptStringEncode(allRoles[permissionId]),
                                rowSpan + 1,
                                thisPermRow.Field<string>("PERM_NAME"),
                                thisPermRow.Field<string>("PERMISSIONDESCRIPTION"),
                                thisPermRow.Field<int>("Id")
                            };
                        privilagesTable.Rows.Add(newRow);
                        
                        foreach (var permissionRow in seeIndexes)
                        {
                            var newSeeIndexRow = privilagesTable.NewRow();
                            // The child name is indented and starts with an asterisk, so it never
                            // matches a plain top-level PermName in the duplicate pass below.
                            newSeeIndexRow.ItemArray = new object[]
                            {
                                null,
                                0,
                                $"    * {permissionRow.Field<string>("PERM_NAME")}",
                                permissionRow.Field<string>("PERMISSIONDESCRIPTION"),
                                permissionRow.Field<int>("Id")
                            };
                            privilagesTable.Rows.Add(newSeeIndexRow);
                        }
                    }
                }
            }

            #region Remove Duplicates
            // Keeps the first row added for each PermName and drops later ones; CopyToDataTable
            // throws if no row was built at all.
            var linqDataTable = privilagesTable.AsEnumerable().GroupBy(permRow => permRow.Field<string>("PermName"))
                .Select(duplicate => duplicate.First());
            privilagesTable = linqDataTable.CopyToDataTable();
            #endregion

            var assignedPrivilegesTable = privilagesTable.Clone();
            // Holds the granting role id of each stored grant; the column has no type, so it
            // stores text.
            assignedPrivilegesTable.Columns.Add("RoleGrantId");

            var onLoadPermissions = new List<KeyValuePair<int, int>>();
            foreach (DataRow privilagesTableRow in privilagesTable.Rows)
            {
                var permId = privilagesTableRow.Field<int>("Id");
                var assignedRow = assignedRoleTbl.Select($"Id = {permId}");
                if (assignedRow.Length > 0)
                {
                    foreach (var assignedPrivRow in assignedRow)
                    {
                        // A permission with several non-null grants yields one grid row per grant,
                        // each repeating its title and texts, while one whose matches all have a
                        // null granting role yields no row.
                        if (assignedPrivRow.Field<int?>(OrgRolePrivilege.OrgRolePrivilegeFields.GRANTING_ORG_ROLE_ID.ToString()) != null)
                        {
                            var newRow = assignedPrivilegesTable.NewRow();
                            newRow.ItemArray = new object[]
                            {
                                privilagesTableRow.Field<string>("Title"),
                                privilagesTableRow.Field<int?>("RowSpan"),
                                privilagesTableRow.Field<string>("PermName"),
                                privilagesTableRow.Field<string>("PermissionDescription"),
                                privilagesTableRow.Field<int>("Id"),
                                assignedPrivRow.Field<int>(OrgRolePrivilege.OrgRolePrivilegeFields.GRANTING_ORG_ROLE_ID.ToString())
                            };
                            assignedPrivilegesTable.Rows.Add(newRow);
                            // Grants held by the logged-in user's role are kept as (permission id,
                            // granting role id) pairs, used below to tick the matching role column
                            // without another lookup.
                            if(assignedPrivRow.Field<int>(Role.tblFields.Id.ToString()) == OcUserLogin.UserRoleId)
                                onLoadPermissions.Add(new KeyValuePair<int, int>(assignedPrivRow.Field<int>(OrgRolePrivilege.OrgRolePrivilegeFields.PERMISSION_ID.ToString()) , assignedPrivRow.Field<int>(OrgRolePrivilege.OrgRolePrivilegeFields.GRANTING_ORG_ROLE_ID.ToString())));
                        }
                    }
                }
                else
                {
                    // A permission with no stored grant still gets one row, with no granting role.
                    var newRow = assignedPrivilegesTable.NewRow();
                    newRow.ItemArray = new object[]
                    {
                        privilagesTableRow.Field<string>("Title"),
                        privilagesTableRow.Field<int?>("RowSpan"),
                        privilagesTableRow.Field<string>("PermName"),
                        privilagesTableRow.Field<string>("PermissionDescription"),
                        privilagesTableRow.Field<int>("Id"),
                        null
                    };
                    assignedPrivilegesTable.Rows.Add(newRow);
                }
            }

            rptRole.DataSource = assignedPrivilegesTable;
            rptRole.DataBind();

            foreach (RepeaterItem riPermInfoItem in rptRole.Items)
            {
                if (riPermInfoItem.ItemType == ListItemType.Item || riPermInfoItem.ItemType == ListItemType.AlternatingItem)
                {
                    Repeater rptRoleItem = (Repeater)riPermInfoItem.FindControl("rptRoleItem");

                    // The hidden field carries the row's permission id; int.Parse below throws if
                    // it is not an integer.
                    string permissionId = ((HtmlInputHidden)riPermInfoItem.FindControl("permissionId")).Value;

                    // Untyped columns, so every value written below is stored as text.
                    DataTable roles = new DataTable();
                    roles.Columns.Add("RoleId");
                    roles.Columns.Add("ShortCode");
                    roles.Columns.Add("Grant");
                    roles.Columns.Add("PermissionId");

                    foreach (DataRow roleRow in RoleDS.Tables[0].Rows)
                    {
                        int roleId = roleRow.Field<int>(Role.tblFields.Id.ToString());

                        DataRow newRow = roles.NewRow();

                        // The pair is looked up as permission and role column; when it is present
                        // the grant is taken from the pair, otherwise it is fetched for this role
                        // and permission through GetRoleGrant.
                        if (!onLoadPermissions.Contains(new KeyValuePair<int, int>(int.Parse(permissionId), roleId)))
                        {
                            newRow[0] = roleId.ToString();
                            newRow[1] = roleRow.Field<string>(Role.tblFields.ShortCode.ToString());
                            // The permission id string is passed as the permission name argument.
                            newRow[2] = GetRoleGrant(OcUserLogin.OrganizationId, permissionId, roleId).ToString();
                            newRow[3] = permissionId;
                        }
                        else
                        {
                            // The filter already fixes Value to roleId, so intGrant equals roleId;
                            // permission 12 and role 7 give Grant "7".
                            int intGrant = onLoadPermissions
                                .Where(i => i.Key == int.Parse(permissionId) && i.Value == roleId)
                                .Select(g => g.Value).FirstOrDefault();

                            newRow[0] = roleId.ToString();
                            newRow[1] = roleRow.Field<string>(Role.tblFields.ShortCode.ToString());
                            newRow[2] = intGrant.ToString();
                            newRow[3] = permissionId;
                        }

                        roles.Rows.Add(newRow);
                    }

                    rptRoleItem.DataSource = roles;
                    rptRoleItem.DataBind();
                }
            }
        }

        protected void rptRole_ItemDataBound(object sender, RepeaterItemEventArgs e)
        {
            // The striping pass runs when the header is bound and again when the footer is bound,
            // walking whatever rows rptRole.Items holds at that moment.
            if (e.Item.ItemType == ListItemType.Header || e.Item.ItemType == ListItemType.Footer)
            {
                int iCounter = 0;
                foreach (RepeaterItem item in rptRole.Items)
                {
                    // Only entries typed Item or Footer advance the counter: the first counted
                    // gets odd-row, the second alternate-row, and so on, and a missing or non-TD
                    // cell is skipped.
                    if (item.ItemType == ListItemType.Item || item.ItemType == ListItemType.Footer)
                    {
                        iCounter += 1;

                        HtmlControl td = (HtmlControl)item.FindControl("tdDisplay");
                        if (td != null && td.TagName == "TD")
                        {
                            td.Attributes.Add("class", iCounter % 2 == 0 ? "alternate-row" : "odd-row");
                        }
                    }
                }
            }
        }

        protected void rptRoleItem_ItemDataBound(object sender, RepeaterItemEventArgs e)
        {
            if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
            {
                System.Web.UI.WebControls.CheckBox chkRoleOnOff =
                    (System.Web.UI.WebControls.CheckBox)e.Item.FindControl("chkRoleOnOff");
                string strGrant = DataBinder.Eval(e.Item.DataItem, "Grant").ToString();
                string strPermissionId = DataBinder.Eval(e.Item.DataItem, "PermissionId").ToString();

                // Any grant other than "0" ticks the box.
                chkRoleOnOff.Checked = strGrant == "0" ? false : true;
                // Save splits this value on the comma, so "7,12" means role 7 grants permission 12
                // and "0,12" means no grant is stored for permission 12.
                chkRoleOnOff.Attributes.Add("value", $"{strGrant},{strPermissionId}");

                if (strGrant == "0")
                {
                    // For unticked boxes, AccessKey carries the inherited grant for the
                    // permission.
                    chkRoleOnOff.AccessKey = GetInheritedRoleGrant(OcUserLogin.OrganizationId, strPermissionId).ToString();
                }
                // Written on the input element itself with a leading comma, e.g. ",12", whereas
                // the value attribute above goes through the control's Attributes.
                chkRoleOnOff.InputAttributes.Add("data-oc-permission-id", $",{strPermissionId}");
                
            }
        }

        protected void Save(Object sender, System.EventArgs e)
        {
            // All grants for this organisation are removed first and rebuilt only from checked
            // boxes, so an unchecked box ends with no stored row.
            OrgRolePrivilege.DeleteForOrganization(OcUserLogin.OrganizationId);
            bool isCurrentOrganizationUpdate = false;
            string strMessage = null;

            foreach (RepeaterItem riPermInfoItem in rptRole.Items)
            {
                if (riPermInfoItem.ItemType == ListItemType.Item || riPermInfoItem.ItemType == ListItemType.AlternatingItem)
                {
                    Repeater rptRoleItem = (Repeater)riPermInfoItem.FindControl("rptRoleItem");
                    
                    foreach (RepeaterItem riRoleItem in rptRoleItem.Items)
                    {
                        if (riRoleItem.ItemType == ListItemType.Item || riRoleItem.ItemType == ListItemType.AlternatingItem)
                        {
                            CheckBox chkRoleOnOff = (CheckBox)riRoleItem.FindControl("chkRoleOnOff");

                            // The value attribute is written in rptRoleItem_ItemDataBound as
                            // "grant,permissionId". A checked box without a bound grant takes the
                            // role id of its column, in RoleDS order.
                            string strChkValue = chkRoleOnOff.Attributes["value"];
                            int granting = 0, permissionId = 0;
                            var values = strChkValue.Split(',');
                            // An unchecked box stores nothing. A checked box whose bound grant is
                            // 0 or empty takes the RoleDS row at its column index, so the third
                            // box uses row 2's Id. Otherwise the bound grant is kept.
                            if (!chkRoleOnOff.Checked)
                                granting = 0;
                            else if (string.IsNullOrEmpty(values[0]) || values[0] == "0")
                                granting = RoleDS.Tables[0].Rows[riRoleItem.ItemIndex].Field<int>(Role.tblFields.Id.ToString());
                            else
                                granting = Convert.ToInt32(values[0]);

                            if (granting != 0)
                            {
                                // values[1] is the permission id part of the value, so Insert
                                // receives the organisation, the permission id and the granting
                                // role.
                                int grant = Convert.ToInt32(values[1]);

                                OrgRolePrivilege.Insert(OcUserLogin.OrganizationId, grant, Convert.ToInt32(granting));
                                // When the session's role is among the granting roles, the cached
                                // permissions are reloaded once after the loop.
                                if (Session["UserRoleId"] != null && Convert.ToInt32(Session["UserRoleId"]) == granting)
                                    isCurrentOrganizationUpdate = true;
                            }
                        }
                    }
                }
            }

            if (isCurrentOrganizationUpdate)
            {
                OcUserLogin.SetApplicationPermissions();
            }
            // The success alert comes before the sibling check, so a warning alert can follow it
            // after the same save.
            Util.ExecuteAlert(Page, "Data has been successfully updated!");

            OcUserLogin.LogSecurity(OcUserLogin.UserLogin, OcUserLogin.OrganizationId, (int)User.UserLogsActions.RolePermissionModified,
                "Role permissions updated", OcUserLogin.UserId);

            var ownerRoles = OrgRolePrivilege.GetChildNodesAsDataTable(OcUserLogin.OrganizationId, 14);
            if(ownerRoles != null)
            {
                var organizationName = (string)Organization._getOrganizationNode(OcUserLogin.OrganizationId)[Organization.tblFields.OrganizationName.ToString()];

                // GetHashCode on the enum gives its integer value, used as the Id to match.
                var siblingRow = (DataRow[])ownerRoles.Select($"Id={Role.Roles.OwnerValidSiblingRole.GetHashCode()}");
                if (siblingRow.Length > 0)
                {
                    var siblingName = (string)siblingRow[0][Organization.tblFields.OrganizationName.ToString()];
                    // A warning is raised only when the sibling organisation's name does not
                    // contain the current organisation's name.
                    if (!siblingName.Contains(organizationName))
                    {
                        strMessage = $"You just made changes to an organization's sibling owner role menu item permissions, but you are not aware that you may need to assign id to the corresponding menu item in the sibling org '{siblingName}'";
                    }
                }

                siblingRow = (DataRow[])ownerRoles.Select($"Id={Role.Roles.OwnerInvalidSiblingRole.GetHashCode()}");
                if (siblingRow.Length > 0)
                {
                    var siblingName = (string)siblingRow[0][Organization.tblFields.OrganizationName.ToString()];
                    if (!siblingName.Contains(organizationName))
                    {
                        // When the first warning was set, the second is appended after a comma and
                        // line break; otherwise it starts from an empty string.
                        strMessage = strMessage != null ? strMessage + ",\r\n " : "";
                        strMessage += $"You just made changes to an organization's invalid-sibling owner role menu item permissions, but you are not aware that you may need to assign id to the corresponding menu item in the sibling org '{siblingName}'";
                    }
                }
            }

            if (strMessage != null)
            {
                Util.ExecuteAlert(Page, strMessage);
            }
        }
    }
}
