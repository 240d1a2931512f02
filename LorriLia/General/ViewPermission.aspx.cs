/*
 * Shows one user's permissions, driven by the uid, isUser, name and isAdmin query values. All
 * output is built in Page_Init. When isUser is false, the page lists the user's roles in the
 * session group, their applications and a per-function allow/deny grid, or a single notice for
 * administrators. When isUser is true, it instead lists extranet features grouped by name, with a
 * lock icon on protected items. Exactly one of the two panels is shown.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using LorriLia.Utils;
using LorriLia.BusinessLayer.Framework.Version;
using LorriLia.BusinessLayer.Security;
using LorriLia.DBLayer.Extranet;
using LorriLia.DBLayer.Framework;
using LorriLia.DBLayer.Security;
using LorriLia.Component.Web.UI;
using ScriptManager = LorriLia.Component.Web.UI.OCScriptManager;

namespace LorriLia.General
{
	public class ViewPermission : OCBase
	{
        protected OCResources ocr;

		protected HtmlHead Head1;
		protected HtmlForm form1;
        protected ScriptManager ScriptManager;

        protected HtmlGenericControl permissionLabel;
		protected Panel panelRegisterUser;
        protected HtmlGenericControl allRoles;
        protected HtmlGenericControl allApplications;
        protected HtmlGenericControl allPrivileges;
		protected Panel panelExtranet;
		protected Label extranetPrivileges;

        protected void Page_Init(object sender, System.EventArgs e)
        {
            ocr = new LorriLia.Utils.OCResources();
            // Falls back to Constants.NotAvailable when uid is absent.
            int userId = OcQueryString.Request(Page, "uid", Constants.NotAvailable);
            string userType = OcQueryString.Request(Page, "isUser");
            string name = OcQueryString.Request(Page, "name");
            bool isAdmin = OcQueryString.Request(Page, "isAdmin", false);
            
            // The name is HTML-encoded because it comes straight from the query string.
            permissionLabel.InnerHtml = string.Format("Permission for: {0}", HttpUtility.HtmlEncode(name));
            // Convert.ToBoolean reads "true"/"false" text, so isUser=true selects the extranet
            // panel.
            panelRegisterUser.Visible = !Convert.ToBoolean(userType);
            // Keeps the two panels mutually exclusive.
            panelExtranet.Visible = !panelRegisterUser.Visible;
            if (panelRegisterUser.Visible)
            {
                RoleInfo[] roleInfos = new RolesDB().GetRoleInfos(LorriLia.Utils.SessionSettings.GroupId);
                PrintRoleNames(userId, roleInfos);
                PrintApplicationNames(userId);
                PrintAllPrivileges(userId, isAdmin);
            }
            else
            {
                // get the features of this user and show all of them.
                PrintExtranetItems(userId);
            }
        }

        /// <summary>
        /// Builds an HTML list of the user's extranet items, grouped under bold feature names.
        /// </summary>
        private void PrintExtranetItems(int userId)
        {
            DataSet ds = new ExtranetDb().GetExtranetUserPermissions(userId);
            DataView dv = ds.Tables[0].DefaultView;
            // Sorting brings rows of one feature together, so a heading is written only when the
            // name changes. For example, rows (A,x), (A,y), (B,z) give heading A, then x and y,
            // then heading B, then z.
            dv.Sort = "FeatureName";
            string featureName = string.Empty;
            System.Text.StringBuilder sbExtranetPrivileges = new System.Text.StringBuilder();
            for (int i = 0; i <= dv.Count - 1; i++)
            {
                DataRow dr = dv[i].Row;
                if ((string)dr["FeatureName"] != featureName)
                {
                    sbExtranetPrivileges.AppendFormat("<b>{0}</b><br/>", HttpUtility.HtmlEncode(Convert.ToString(dr["FeatureName"])));
                    featureName = (string)dr["FeatureName"];
                }
                sbExtranetPrivileges.AppendFormat("&nbsp;&nbsp;&nbsp;&nbsp;{0}&nbsp;{1}<br/>", HttpUtility.HtmlEncode(Convert.ToString(dr["ItemName"])), ShowSecuredIcon(dr["Protection"]));
            }
            extranetPrivileges.Text = sbExtranetPrivileges.ToString();
        }

        /// <summary>
        /// Returns lock-icon markup when Protection converts to a value above zero, else an empty
        /// string.
        /// </summary>
        private string ShowSecuredIcon(object o)
        {
            string imageUrl = string.Empty;
            int protectedValue = Convert.ToInt32(o);
            if (protectedValue > 0)
            {
                imageUrl = "<i class=\"icon-oc-lock ImgIcon\"></i>";
            }
            return imageUrl;
        }

        private void PrintApplicationNames(int userId)
        {
			DataTable dt = new ApplicationDB().GetApplications(true, userId, LorriLia.Utils.SessionSettings.GroupId);
            DataView dv = dt.DefaultView;
			dv.Sort = "name";
			// Each name is encoded and appended on its own line, in name order.
			for (int i = 0; i < dv.Count; i++)
			{
				DataRow dr = dv[i].Row;
				allApplications.InnerHtml += HttpUtility.HtmlEncode((string)dr["name"]) + "<br/>";
			}
        }

        /// <summary>
        /// Collects roles whose RoleUsers include userId. A role is listed once for every matching
        /// RoleUser entry.
        /// </summary>
        private void PrintRoleNames(int userId, RoleInfo[] roleInfos)
        {
            List<string> roleNames = new List<string>();
            foreach (LorriLia.BusinessLayer.Security.RoleInfo roleInfo in roleInfos)
            {
                foreach (LorriLia.BusinessLayer.Security.RoleUser roleUserInfo in roleInfo.RoleUsers)
                {
                    if (roleUserInfo.RoleUserId == userId)
                    {
                        roleNames.Add(roleInfo.RoleName);
                    }
                }
            }

            foreach (string roleName in roleNames)
            {
				allRoles.InnerHtml += roleName + "<br/>";
            }
        }

        /// <summary>
        /// Administrators get one fixed message instead of the per-function grid.
        /// </summary>
        private void PrintAllPrivileges(int userId, bool isAdmin)
        {
            if (isAdmin)
            {
                allPrivileges.InnerHtml = ocr["You belong to the Administrator role and have full privilege to all the functions"];
            }
            else
            {
                //Load the service features of the grantees
                LorriLia.BusinessLayer.Framework.Version.Capability capability
                    = new LorriLia.BusinessLayer.Framework.Version.Capability(LorriLia.Utils.SessionSettings.GetConfigureInfo(), CapabilityName.EnterpriseFeature);
                // Access flags are fetched for the enterprise-feature capability and applied to
                // the full access item list below.
                bool[] accessStatus = new RolesDB().GetAccessInfo(userId, LorriLia.Utils.SessionSettings.GroupId, capability);
                List<AccessItem> accessItems = AccessItem.GetAccessItems();
                accessItems.Sort();
                AccessItem.SetAccess(ref accessItems, accessStatus);
                System.Text.StringBuilder sbPrivileges = new System.Text.StringBuilder();
                LorriLia.BusinessLayer.Framework.Constants.ApplicationType lastApplication = default(LorriLia.BusinessLayer.Framework.Constants.ApplicationType);
                foreach (AccessItem item in accessItems)
                {
                    // A bold application heading is written whenever the Application value differs
                    // from the previous item's.
                    if (lastApplication != item.Application)
                    {
                        sbPrivileges.AppendFormat("<b>{0}</b><br/>", item.ApplicationName);
                        lastApplication = item.Application;
                    }
                    sbPrivileges.AppendFormat("&nbsp;&nbsp;&nbsp;&nbsp;{0}: <i class=\"{1} imgIcon\" ></i>" + "<br/>", item.AccessFunctionName, GetImageUrl(item.IsAllowed));
                }
                allPrivileges.InnerHtml = sbPrivileges.ToString();
            }
        }

        /// <summary>
        /// Returns a CSS icon class, tick for allowed and close for denied, placed in the &lt;i&gt;
        /// tag built above.
        /// </summary>
        private string GetImageUrl(bool isAllowed)
        {
            return isAllowed ? "icon-oc-tick" : "icon-oc-close-1";
        }

		#region Web Form Designer generated code
		protected override void OnInit(EventArgs e)
		{
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			InitializeComponent();
			// Handlers are attached before base.OnInit raises Init, so Page_Init runs.
			base.OnInit(e);
		}
		
		/// <summary>
		///		Required method for Designer support - do not modify
		///		the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{   
            this.Init += new System.EventHandler(this.Page_Init);
			this.Load += new System.EventHandler(this.Page_Load);
		}
		#endregion
		
		protected void Page_Load(object sender, System.EventArgs e)
		{
        }
	}
}
