/*
 * Lets a rule set read, write, append and delete access for one role of the current group on the
 * record that fired it, or on many records at once. During Init the role dropdown is filled from
 * RolesDB behind a "-1" placeholder, and Page_Load shows an error label when no real roles exist.
 * GetArgumentsList stores a "Y/N" permission list, the role name and the role id. LoadValues
 * restores the checkboxes and role, and ToString describes the grant. Execute applies the grant to
 * a single object given as "applicationId_objectId". ExecuteAll applies it to every object id in a
 * RuleTimeActionItem. Both write through SecurityObjectDB.UpdateSecurityInfo.
 */
using System;
using System.Collections;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using LorriLia.BusinessLayer;
using LorriLia.BusinessLayer.Rules;
using LorriLia.DBLayer.Security;
using LorriLia.DBLayer.Framework;
using LorriLia.BusinessLayer.Desktop;
using LorriLia.BusinessLayer.Security;
using static LorriLia.BusinessLayer.Framework.Constants;
using LorriLia.Utils;
using LorriLia.DBLayer.Desktop;

namespace LorriLia.General.Rules.Actions.ContactManager
{
    public class GrantAccess : RuleBaseControls, IRulebaseActionControls, IRulebaseExecuteAllActions
    {
        protected Localize loc22;
        protected CheckBox cbRead;
        protected CheckBox cbWrite;
        protected CheckBox cbAppend;
        protected CheckBox cbDelete;
        protected Localize loc33;
        protected DropDownList ddlRole;
        protected RequiredFieldValidator ddlReqRole;
        protected Label ddlRoleError;

        private void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            // Roles are loaded during Init so the items exist before LoadValues sets
            // ddlRole.SelectedValue.
            loadDropDownList();
            // Hidden by default; Page_Load decides whether to show it.
            ddlRoleError.Visible = false;

        }

        protected void Page_Load(object sender, EventArgs e)
        {
            // A count of 1 means only the placeholder was added, so the group has no selectable
            // roles.
            if (ddlRole.Items.Count == 1)
            {
                ddlRoleError.Visible = true;
            }
        }

        private void loadDropDownList()
        {
            ddlRole.Items.Clear();
            // The fetched roles are also kept in the roleInfo field.
            roleInfo = new RolesDB().GetRoleInfos(SessionSettings.GroupId);

            // The placeholder's value "-1" marks that no role is chosen.
            ddlRole.Items.Add(new ListItem("--Select Role--", "-1"));

            foreach (RoleInfo ronInfo in roleInfo)
            {
                int roleId    = ronInfo.RoleId;
                string rolNam = ronInfo.RoleName;

                // Roles with a negative id are left out of the list.
                if (roleId < 0) continue;

                ddlRole.Items.Add(new ListItem(rolNam, roleId.ToString()));
            }
        }

        #region IRulebaseActionControls Members

        public void  Execute(object appObject ,ActionInfo info ,object opt)
        {
            try
            {
                string[] args = info.ArgumentList;
                // args[0] holds four comma-separated flags in the order Read, Write, Append,
                // Delete. For example, "Y,N,Y,N" grants read and append only, and any flag other
                // than "Y" counts as no.
                string[] permissions = args[0].Split(',');
                // opt must be an "applicationId_objectId" string. The application id picks the
                // object type of the record being secured.
                string[] splOpt = ((string)opt).Split('_');
                int applicationId = Convert.ToInt32(splOpt[0]);
                int objectId = Convert.ToInt32(splOpt[1]);

                BusinessConstants.ObjectType objType = BusinessConstants.GetObjectTypeFromApplicationType(
                                                                    (ApplicationType)applicationId);

                SecurityObjectDB socdb = new SecurityObjectDB();
                SecurityObject soinfo = new SecurityObject();
                soinfo.GroupId = info.GroupId;
                // args[2] is the role id. args[1], the role name, is only used for display and is
                // not read here.
                soinfo.RoleId = Convert.ToInt32(args[2]);
                // UserId is set to -1, while RoleId carries the chosen role.
                soinfo.UserId = -1;
                soinfo.ObjectId = objectId;
                soinfo.ObjectType = objType;
                soinfo.AccessRead = (permissions[0].Equals("Y") ? true : false);
                soinfo.AccessWrite = (permissions[1].Equals("Y") ? true : false);
                soinfo.AccessAppend = (permissions[2].Equals("Y") ? true : false);
                soinfo.AccessDelete = (permissions[3].Equals("Y") ? true : false);
                // The acting user's id is passed to UpdateSecurityInfo as its second argument.
                socdb.UpdateSecurityInfo(soinfo, info.UserId);
            }
            catch (Exception ex)
            {
                // Any failure is rethrown as OCException with the original as the inner exception.
                throw new OCException("Rules GrantAccess:Error performing rule action - Grant Access Roles" , ex);
            }
        }

        public void TimedExecute(int ruleId, BusinessConstants.ObjectType parentObjectType, int parentId , ActionInfo actionInfo)
        {
            // There is no timed form of this action.
            throw new NotSupportedException();
        }

        public void ExecuteAll(object appObject, ActionInfo info, object opt)
        {
            try
            {
                string[] args = info.ArgumentList;
                string[] permissions = args[0].Split(',');
                // Here opt must be a RuleTimeActionItem, not a string. Its rule supplies the
                // application type, and its action list supplies the object ids.
                RuleTimeActionItem rtai = (RuleTimeActionItem)opt;
                ArrayList actionsList = rtai.GetActionsList();

                BusinessConstants.ObjectType objType = BusinessConstants.GetObjectTypeFromApplicationType(
                                                                    (ApplicationType)rtai.GetRules().ApplicationId);

                SecurityObjectDB socdb = new SecurityObjectDB();
                // One SecurityObject is reused for every object. Each loop pass reassigns every
                // field it sets, so only ObjectId differs between updates.
                SecurityObject soinfo = new SecurityObject();  

                foreach(object o in actionsList)
                {
                    soinfo.GroupId = info.GroupId;
                    soinfo.RoleId = Convert.ToInt32(args[2]);
                    soinfo.UserId = -1;
                    // Each list entry must be a boxed int object id; anything else throws and is
                    // wrapped below.
                    soinfo.ObjectId = (int)o;
                    soinfo.ObjectType = objType;
                    soinfo.AccessRead = (permissions[0].Equals("Y") ? true : false);
                    soinfo.AccessWrite = (permissions[1].Equals("Y") ? true : false);
                    soinfo.AccessAppend = (permissions[2].Equals("Y") ? true : false);
                    soinfo.AccessDelete = (permissions[3].Equals("Y") ? true : false);
                    socdb.UpdateSecurityInfo(soinfo, info.UserId);
                }
            }
            catch (Exception ex)
            {
                throw new OCException("Rules GrantAccess:Error performing rule action - Grant Access Roles", ex);
            }
        }

        public bool IsUserFeedBack
        {
            // Both backing fields start false and nothing shown here changes them.
            get { return mIsUserFeedBack; }
        }

        public bool IsErrorAction
        {
            get { return mIsErrorAction; }
        }

        #endregion

        #region RulebaseControls Members

        public override string IsValid() 
        {
            // Always reports valid, so an unselected role with value "-1" is not rejected here.
            return string.Empty;
        }

        public override string[] GetArgumentsList()
        {
            // True only when at least one real role follows the placeholder.
            bool rolesPresent= (ddlRole.Items.Count > 1) ;

            string permissions = string.Format("{0},{1},{2},{3}",
                                            cbRead.Checked   ? "Y":"N",
                                            cbWrite.Checked  ? "Y":"N",
                                            cbAppend.Checked ? "Y":"N",
                                            cbDelete.Checked ?"Y":"N");
            // When the dropdown is hidden, the method returns null instead of an argument array.
            if (ddlRole.Visible)
            {
                string[] ret = new string[4];
                ret[0] = permissions;
                // With no real roles, the name and id slots are left empty.
                ret[1] = (rolesPresent) ? ddlRole.SelectedItem.Text : string.Empty;
                ret[2] = (rolesPresent) ? ddlRole.SelectedValue : string.Empty;
                ret[3] = string.Empty ;
                return ret; 
            }
            else
                return null;
        }

        public override void LoadValues(string arg1, string arg2, string arg3, string arg4)
        {
            // arg1 must have at least four comma-separated flags in Read, Write, Append, Delete
            // order, or indexing throws.
            string[] permissions = arg1.Split(',');
            cbRead.Checked   = (permissions[0].Equals("Y") ? true : false);
            cbWrite.Checked  = (permissions[1].Equals("Y") ? true : false);
            cbAppend.Checked = (permissions[2].Equals("Y") ? true : false);
            cbDelete.Checked = (permissions[3].Equals("Y") ? true : false);
            // The role id from slot 3 must match one of the values loaded in Page_Init.
            ddlRole.SelectedValue = arg3  ;
        }

        public override void SaveValues(out string string1, out string string2 , out string string3, out string string4)
        {
            string1 = "";
            string2 = "";
            string3 = "";
            string4 = "";
        }

        public override string ToString()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            // When the placeholder is selected, the role shown is its "--Select Role--" text.
            string rolName = (ddlRole.Items.Count > 0)? ddlRole.SelectedItem.Text : string.Empty;
            if (cbRead.Checked)     sb.Append(ocr["Read, "]);
            if (cbWrite.Checked)    sb.Append(ocr["Write, "]);
            if (cbAppend.Checked)   sb.Append(ocr["Append, "]);
            if (cbDelete.Checked)   sb.Append(ocr["Delete"]);

            string access = sb.ToString();
            // Strips the trailing separator left when Delete is unchecked. For example, Read and
            // Write give "Read, Write, ", which becomes "Read, Write".
            access = access.TrimEnd(' ', ',');
            // If no box is checked, the localized "NO" stands in for the empty access list.
            return string.Format("{0} <i>{1}</i> {2} <i>{3}</i>",
                ocr["Give"], 
                (access.Length>0 ? access : ocr["NO"]),
                ocr["access to the"],
                rolName);
        }

        #endregion

        #region Web Form Designer generated code
        override protected void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            // Page_Init must be attached before base.OnInit raises Init, or the roles, ocr and the
            // error label setup would not happen.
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
        }
        #endregion

        #region Private members
        /// <summary>
        /// These back IsUserFeedBack and IsErrorAction.
        /// </summary>
        private bool mIsUserFeedBack = false;
        private bool mIsErrorAction = false;
        OCResources ocr = null;
        /// <summary>
        /// Filled by loadDropDownList; the dropdown items are built from it.
        /// </summary>
        RoleInfo[] roleInfo = null;
        #endregion
    }
}
