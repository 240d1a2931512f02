/*
 * Builds the setup area's navigation shell: a RadSplitter whose left pane holds a RadTreeView of
 * setup pages and whose right pane shows whichever page a node links to. Page_Init does the work
 * on the first request only. It hides the left pane and split bar for users who are not admins,
 * then calls createSetupTree. createSetupTree reads the current user's account once to decide
 * whether the owner-only Site Management branch is added, and reads two AppSettings flags to
 * decide whether the license entries appear. It finishes by selecting the root node and loading
 * Setup/Home.aspx into the content pane. Postbacks skip all of this.
 */
using System;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Telerik.Web.UI;

using LorriLia.DBLayer.Account ;
using LorriLia.BusinessLayer.Extranet.Utility;

using LorriLia.Utils;
using LorriLia.General;

namespace LorriLia.Setup
{
	/// <summary>
	/// Setup shell page. A splitter holds a navigation tree on the left and a content pane on the
	/// right. Every tree node loads its page into the pane named "targetPane".
	/// </summary>
	public class Start : System.Web.UI.Page
	{
        /// <summary>
        /// The tree that createSetupTree fills. The single root "Setup Home" is the only node added
        /// to it directly.
        /// </summary>
        protected RadTreeView RadTreeView1;
        /// <summary>
        /// Created in Page_Init before the IsPostBack check, so it is set on every request.
        /// createSetupTree uses it to build each in-app node address through AppPath.
        /// </summary>
        protected OCResources ocr ;

        /// <summary>
        /// Content pane of the splitter. Its name must stay equal to the "targetPane" string every
        /// node uses as Target. createSetupTree sets its ContentUrl to the Setup Home page on the
        /// first request.
        /// </summary>
        protected RadPane targetPane;

        protected System.Web.UI.HtmlControls.HtmlForm form1;
        protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager;

        protected RadSplitter RadSplitter1;
        /// <summary>
        /// navigationPane and RadSplitbar1 are the two controls Page_Init hides for users who are
        /// not admins.
        /// </summary>
        protected RadPane navigationPane;
        protected RadSplitBar RadSplitbar1;


		/// <summary>
		/// All setup work happens in Page_Init, so nothing is left for the Load stage.
		/// </summary>
		protected void Page_Load(object sender, System.EventArgs e)
		{
         
		}

        /// <summary>
        /// The tree is built only on the first request. On a postback RadTreeView restores its
        /// nodes from view state, and building it again would add a second copy of every node.
        /// </summary>
        protected void Page_Init( object sender, System.EventArgs e)
        {
            // ocr must exist before createSetupTree runs, because every AppPath call in the tree
            // goes through it.
            ocr = new OCResources ();
            if(!IsPostBack)
			{
                
                // make left panel invisible for non admin users
                if (!SessionSettings.IsAdmin)
                {
                    // Hiding both the pane and its split bar removes the whole left side. For a
                    // non-admin the tree is still built below, but it is not shown.
                    navigationPane.Visible = false;
                    RadSplitbar1.Visible = false;
                }

                // The tree is built even when the navigation pane was just hidden, because
                // createSetupTree also sets targetPane's ContentUrl at its end. Skipping the call
                // for non-admins would leave the content pane without its Setup Home page.
                createSetupTree();
			}
        }

        #region RadTreeSiteMap

        /// <summary>
        /// Builds the whole setup navigation tree. The root has up to three children: Site
        /// Management (account owner only), Organization Management and Personal Profile. The order
        /// in which nodes are added is the order in which they are displayed.
        /// </summary>
        private void createSetupTree()
        {
            RadTreeNode root, site, organization,profile;

            RadTreeNode siteManagement;
            RadTreeNode siteDetails, regionalSettings, labels, holidays, documentSpace, loginIds;
            RadTreeNode SitePresentation;
            RadTreeNode SiteHeader, LoginScreen, Letterhead, Template;
            RadTreeNode sitePrivilege;
            RadTreeNode SiteMgmt, AccessSetup, AccessSetup1;
            RadTreeNode siteApplication;
            RadTreeNode appsNode;
            RadTreeNode siteLogin;
            RadTreeNode siteLicense;
            RadTreeNode pLicenseDetails;
            RadTreeNode pRequestLicense;
            RadTreeNode pDownloadpatches;
            RadTreeNode pApplyLicense;

            RadTreeNode roleNode;
            RadTreeNode newRoleNode;
            RadTreeNode adminRoleNode;
            RadTreeNode rolePrivilegeNode1;
            RadTreeNode systemRoleNode;
            RadTreeNode manageRoleNode;
            RadTreeNode orgDetails;
            RadTreeNode resetPasswordNode;
            RadTreeNode orgGroup;
            RadTreeNode editName;
            RadTreeNode changeFeatures;

            RadTreeNode RoleDetails;
            RadTreeNode SubOrg;
            RadTreeNode RemoveOrg;
            // node is the one general-purpose local and is used only for the New Organization
            // entry.
            RadTreeNode node;

            RadTreeNode AppManage;
            RadTreeNode AppDefaults;
            RadTreeNode AddOrMember;

            RadTreeNode MyDetails, Password, Preferences;

            //Setup Home
            root = new RadTreeNode("Setup Home");
            // Every in-app address is passed through ocr.AppPath as a relative path. The patch
            // download link in the license branch is the only NavigateUrl set without it.
            root.NavigateUrl = ocr.AppPath("Setup/Home.aspx");
            // Expanded is true on the root and on most group nodes, so their children show on
            // first load. Leaf pages and some groups, such as Site Parameters and Organization
            // Roles, start collapsed.
            root.Expanded = true;
            // Every node sets Target to "targetPane". This must match the ID of the content
            // RadPane, or the link opens outside the splitter.
            root.Target = "targetPane";
            // The three top-level groups are added to root.Nodes rather than to RadTreeView1, so
            // they appear one level below Setup Home.
            RadTreeView1.Nodes.Add(root);


            // Site Management is shown to the account owner only, the same rule Home.aspx uses for
            // its site admin table. The owner check costs one account lookup each time the tree is
            // built.
            LorriLia.BusinessLayer.Account.AccountUserInfo AccoutnInfo = (new AccountDB()).GetAccountUserInfo(SessionSettings.UserId);
            // When IsOwner is false, the whole Site Management branch, license entries included,
            // is skipped, and Organization Management becomes the root's first child.
            if (AccoutnInfo.IsOwner)
            {
                //Site Management
                site = new RadTreeNode("Site Management");
                // Node texts and tooltips in this tree are literal English strings and are not
                // passed through ocr.
                site.ToolTip = "Change site-wide application access, site administrator privileges, configure letterheads and modify various email templates that LorriLia sends through application.";
                site.Expanded = true;
                site.Target = "targetPane";
                // Group nodes such as Site Management, Site Presentation and Site Privileges point
                // at an overview page rather than a page of their own.
                site.NavigateUrl = ocr.AppPath("Setup/Home.aspx");
                root.Nodes.Add(site);

                //Site Information
                siteManagement = new RadTreeNode("Site Information");
                siteManagement.Expanded = true;
                siteManagement.Target = "targetPane";
                // Site Information, its child Site Parameters and the Site Presentation group all
                // link to SiteParameters.aspx, so clicking any of them shows the same page.
                siteManagement.NavigateUrl = ocr.AppPath("Setup/Site/SiteParameters.aspx");
                site.Nodes.Add(siteManagement);

                siteDetails = new RadTreeNode("Site Parameters");
                siteDetails.Target = "targetPane";
                siteDetails.ToolTip = "Change Regional Settings, Site Labels, Site Holidays, Document Space, Login IDs";
                siteDetails.NavigateUrl = ocr.AppPath("Setup/Site/SiteParameters.aspx");
                // Site Parameters starts collapsed, so its five leaves, Regional Settings through
                // Login Ids, stay hidden until the user expands it.
                siteDetails.Expanded = false;
                siteManagement.Nodes.Add(siteDetails);

                regionalSettings = new RadTreeNode("Regional Settings");
                regionalSettings.Target = "targetPane";
                regionalSettings.Expanded = false;
                regionalSettings.NavigateUrl = ocr.AppPath("Setup/Site/regionalSettings.aspx");
                siteDetails.Nodes.Add(regionalSettings);

                labels = new RadTreeNode("Site Labels");
                labels.Target = "targetPane";
                labels.Expanded = false;
                labels.NavigateUrl = ocr.AppPath("Setup/Site/labels.aspx");
                siteDetails.Nodes.Add(labels);

                holidays = new RadTreeNode("Holidays");
                holidays.Target = "targetPane";
                holidays.Expanded = false;
                holidays.NavigateUrl = ocr.AppPath("Setup/Site/ManageHolidays.aspx");
                siteDetails.Nodes.Add(holidays);

                documentSpace = new RadTreeNode("Document Space");
                documentSpace.Target = "targetPane";
                documentSpace.Expanded = false;
                documentSpace.NavigateUrl = ocr.AppPath("Setup/Site/Documents.aspx");
                siteDetails.Nodes.Add(documentSpace);

                loginIds = new RadTreeNode("Login Ids");
                loginIds.Target = "targetPane";
                loginIds.Expanded = false;
                loginIds.NavigateUrl = ocr.AppPath("Setup/Site/UpdateLDAPAccounts.aspx");
                siteDetails.Nodes.Add(loginIds);


                SitePresentation = new RadTreeNode("Site Presentation");
                SitePresentation.Target = "targetPane";
                SitePresentation.ToolTip = "Change site headers, letterheads and templates.";
                SitePresentation.NavigateUrl = ocr.AppPath("Setup/Site/SiteParameters.aspx");
                SitePresentation.Expanded = false;
                // Site Presentation is added to siteManagement, not to site. That makes it a
                // sibling of Site Parameters under Site Information rather than a direct child of
                // Site Management.
                siteManagement.Nodes.Add(SitePresentation);

                SiteHeader = new RadTreeNode("Site Header");
                SiteHeader.Target = "targetPane";
                SiteHeader.Expanded = false;
                SiteHeader.NavigateUrl = ocr.AppPath("Setup/Site/SiteHeader.aspx");
                SitePresentation.Nodes.Add(SiteHeader);

                LoginScreen = new RadTreeNode("Login Screen");
                LoginScreen.Target = "targetPane";
                LoginScreen.Expanded = false;
                LoginScreen.NavigateUrl = ocr.AppPath("Setup/Site/loginDetails.aspx");
                SitePresentation.Nodes.Add(LoginScreen);

                Letterhead = new RadTreeNode("Letterheads");
                Letterhead.Target = "targetPane";
                Letterhead.Expanded = false;
                // Letterheads and Email Templates both point into General/ rather than Setup/Site/
                // like the other Site Presentation leaves.
                Letterhead.NavigateUrl = ocr.AppPath("General/LetterHead/letterhead.aspx");
                SitePresentation.Nodes.Add(Letterhead);

                Template = new RadTreeNode("Email Templates");
                Template.Target = "targetPane";
                Template.Expanded = false;
                // The template list receives the current path and query, URL-encoded, as "url". It
                // can use this to return here, and the encoding keeps any "?" or "&" in the path
                // from splitting the outer query.
                Template.NavigateUrl = ocr.AppPath(String.Format("General/template/list.aspx?url={0}",HttpUtility.UrlEncode(Request.Url.PathAndQuery)));
                // Worked case: for a request to /Setup/Start.aspx?a=1&b=2, UrlEncode yields
                // %2fSetup%2fStart.aspx%3fa%3d1%26b%3d2. That whole string becomes the single url
                // value.
                SitePresentation.Nodes.Add(Template);

                //Site Privileges
                sitePrivilege = new RadTreeNode("Site Privileges");
                sitePrivilege.Target = "targetPane";
                sitePrivilege.Expanded = true;
                // Site Privileges, Site Administrators and Users, and Site Applications all open
                // Privilege.aspx; only their leaves lead to distinct pages.
                sitePrivilege.NavigateUrl = ocr.AppPath("Setup/Site/Privilege.aspx");
                // Site Privileges goes straight under Site Management. Site Management therefore
                // lists Site Information, then Site Privileges, then Site License when the license
                // branch is built.
                site.Nodes.Add(sitePrivilege);

                //Site Administrator and User
                SiteMgmt = new RadTreeNode("Site Administrators and Users");
                SiteMgmt.Target = "targetPane";
                SiteMgmt.ToolTip = "Manage Administrators and Users related information for the site.";
                SiteMgmt.NavigateUrl = ocr.AppPath("Setup/Site/Privilege.aspx");
                SiteMgmt.Expanded = false;
                sitePrivilege.Nodes.Add(SiteMgmt);

                AccessSetup = new RadTreeNode("Site Administrators");
                AccessSetup.Target = "targetPane";
                AccessSetup.Expanded = false;
                AccessSetup.NavigateUrl = ocr.AppPath("Setup/Site/adminprivilege.aspx");
                SiteMgmt.Nodes.Add(AccessSetup);

                AccessSetup1 = new RadTreeNode("Remove Site Users");
                AccessSetup1.Target = "targetPane";
                AccessSetup1.Expanded = false;
                AccessSetup1.NavigateUrl = ocr.AppPath("Setup/Site/deleteusers.aspx");
                SiteMgmt.Nodes.Add(AccessSetup1);


                siteApplication = new RadTreeNode("Site Applications");
                siteApplication.Target = "targetPane";
                siteApplication.ToolTip = "Allows management of the applications that are accessible to the site.";
                siteApplication.NavigateUrl = ocr.AppPath("Setup/Site/Privilege.aspx");
                siteApplication.Expanded = false;
                sitePrivilege.Nodes.Add(siteApplication);

                appsNode = new RadTreeNode("Site Applications Access");
                appsNode.Target = "targetPane";
                appsNode.Expanded = false;
                appsNode.NavigateUrl = ocr.AppPath("Setup/Site/applications.aspx");
                siteApplication.Nodes.Add(appsNode);

                siteLogin = new RadTreeNode("Login to Sql Server");
                siteLogin.Target = "targetPane";
                siteLogin.Expanded = false;
                siteLogin.NavigateUrl = ocr.AppPath("Setup/Site/ent.aspx");
                // Site Applications has two leaves, Site Applications Access and Login to Sql
                // Server, both collapsed like every other leaf in this branch.
                siteApplication.Nodes.Add(siteLogin);

                //site license
                siteLicense = new RadTreeNode("Site License");
                siteLicense.Target = "targetPane";
                siteLicense.ToolTip = "Allows Management of Site License and download of patches.";
                // siteLicense is always created and given a Target, tooltip and expanded state.
                // Whether it reaches the tree is decided by the flag test that follows.
                siteLicense.Expanded = true;
                
                // The license subtree is built only when accounting is unavailable or this is a
                // box install. In the other case the license node gets the accountInfo.aspx
                // address but is never added under Site Management, so no license entry appears in
                // the tree.
                if (AppSettings.AccountingAvailable &&  ! AppSettings.BoxVersion)
                {
                    siteLicense.NavigateUrl = ocr.AppPath("Setup/Site/accountInfo.aspx");
                }
                else
                {
                    // Worked case: with AccountingAvailable true and BoxVersion true the test
                    // fails, so this branch runs; the same happens whenever AccountingAvailable is
                    // false. The group then points at License.aspx and gets four children in
                    // order: License Information, Request New License, Download Latest Patches,
                    // Apply License.
                    siteLicense.NavigateUrl = ocr.AppPath("Setup/Site/License.aspx");
                    site.Nodes.Add(siteLicense);

                    pLicenseDetails = new RadTreeNode("License Information");
                    pLicenseDetails.Target = "targetPane";
                    pLicenseDetails.Expanded = false;
                    pLicenseDetails.NavigateUrl = ocr.AppPath("Setup/Site/systeminfo.aspx");
                    siteLicense.Nodes.Add(pLicenseDetails);

                    pRequestLicense = new RadTreeNode("Request New License");
                    pRequestLicense.Target = "targetPane";
                    pRequestLicense.Expanded = false;
                    // Request New License opens the same License.aspx as its parent group.
                    pRequestLicense.NavigateUrl = ocr.AppPath("Setup/Site/License.aspx");
                    siteLicense.Nodes.Add(pRequestLicense);

                    pDownloadpatches = new RadTreeNode("Download Latest Patches");
                    pDownloadpatches.Target = "targetPane";
                    pDownloadpatches.Expanded = false;
                    // This address is used as is, without AppPath, so it points outside the
                    // application.
                    pDownloadpatches.NavigateUrl = "http://www.suite-vendor.example/web/download.html" ;
                    // Its Target is still "targetPane", so this link too is aimed at the content
                    // pane rather than a new window.
                    siteLicense.Nodes.Add(pDownloadpatches);

                    pApplyLicense = new RadTreeNode("Apply License");
                    pApplyLicense.Target = "targetPane";
                    pApplyLicense.Expanded = false;
                    pApplyLicense.NavigateUrl = ocr.AppPath("Setup/Site/ApplyLicense.aspx");
                    siteLicense.Nodes.Add(pApplyLicense);
                }    
            }

            //Organization Management
            organization = new RadTreeNode("Organization Management");
            // Organization Management and everything under it is built for every user, whether or
            // not the owner check above passed.
            organization.Target = "targetPane";
            organization.Expanded = true;
            organization.NavigateUrl = ocr.AppPath("Setup/Home.aspx");
            organization.ToolTip = "Allows you to setup Organization information for the current organization. Some of the functions that can be done are application access, role privileges, add members and change related information.";
            root.Nodes.Add(organization);

            //Organization Privileges
            rolePrivilegeNode1 = new RadTreeNode("Organization Privileges");
            rolePrivilegeNode1.Target = "targetPane";
            rolePrivilegeNode1.Expanded = true;
            // Organization Privileges, its Organization Roles group and the Organization
            // Applications and Access group all open RolePrivilege.aspx.
            rolePrivilegeNode1.NavigateUrl = ocr.AppPath("Setup/Organization/RolePrivilege.aspx");
            organization.Nodes.Add(rolePrivilegeNode1);

            roleNode = new RadTreeNode("Organization Roles");
            roleNode.Target = "targetPane";
            roleNode.ToolTip = "Manage roles for various members of the organization. Access to LorriLia functions can be controlled by changing access to Roles.";
            roleNode.Expanded = false;
            roleNode.NavigateUrl = ocr.AppPath("Setup/Organization/RolePrivilege.aspx");
            // Organization Roles has five leaves, shown in the order added: User Roles,
            // Organization Administrators, Create a New Role, Role Privileges, Manage User for a
            // Role.
            rolePrivilegeNode1.Nodes.Add(roleNode);

            systemRoleNode = new RadTreeNode("User Roles");
            systemRoleNode.Target = "targetPane";
            systemRoleNode.Expanded = false;
            systemRoleNode.NavigateUrl = ocr.AppPath("Setup/Organization/showroles.aspx");
            roleNode.Nodes.Add(systemRoleNode);

            adminRoleNode = new RadTreeNode("Organization Administrators");
            adminRoleNode.Target = "targetPane";
            adminRoleNode.Expanded = false;
            // roleID=-2 is passed to roleusers.aspx to pick a role; the same page linked without a
            // roleID is "Manage User for a Role".
            adminRoleNode.NavigateUrl = ocr.AppPath("setup/organization/roleusers.aspx?roleID=-2");
            roleNode.Nodes.Add(adminRoleNode);

            newRoleNode = new RadTreeNode("Create a New Role");
            newRoleNode.Target = "targetPane";
            newRoleNode.Expanded = false;
            newRoleNode.NavigateUrl = ocr.AppPath("Setup/Organization/newrole.aspx");
            roleNode.Nodes.Add(newRoleNode);


            RoleDetails = new RadTreeNode("Role Privileges");
            RoleDetails.Target = "targetPane";
            RoleDetails.Expanded = false;
            RoleDetails.NavigateUrl = ocr.AppPath("Setup/Organization/privileges.aspx");
            roleNode.Nodes.Add(RoleDetails);

            manageRoleNode = new RadTreeNode("Manage User for a Role");
            manageRoleNode.Target = "targetPane";
            manageRoleNode.Expanded = false;
            manageRoleNode.NavigateUrl = ocr.AppPath("Setup/Organization/roleusers.aspx");            
            roleNode.Nodes.Add(manageRoleNode);


            // The appsNode variable is reused here. The site node it held earlier is already in
            // the tree, so assigning a new node does not affect it.
            appsNode = new RadTreeNode("Organization Applications and Access");
            appsNode.Target = "targetPane";
            appsNode.ToolTip = "Allows update of the Organization Applications and Default Access Permission for various LorriLia objects. Some example of objects are Contacts, Documents, Folders etc.";
            appsNode.Expanded = false;
            appsNode.NavigateUrl = ocr.AppPath("Setup/Organization/RolePrivilege.aspx");
            // Added to rolePrivilegeNode1, so it sits beside Organization Roles under Organization
            // Privileges.
            rolePrivilegeNode1.Nodes.Add(appsNode);

            AppManage = new RadTreeNode("Organization Applications");
            AppManage.Target = "targetPane";
            AppManage.Expanded = false;
            AppManage.NavigateUrl = ocr.AppPath("Setup/Organization/applManage.aspx");
            appsNode.Nodes.Add(AppManage);

            AppDefaults = new RadTreeNode("Application Access Defaults");
            AppDefaults.Target = "targetPane";
            AppDefaults.Expanded = false;
            AppDefaults.NavigateUrl = ocr.AppPath("Setup/Organization/defaultObjects.aspx");
            appsNode.Nodes.Add(AppDefaults);

            //Organization Members
            orgGroup = new RadTreeNode("Organization User");
            orgGroup.Target = "targetPane";
            orgGroup.ToolTip = "Allows you to Modify User information, Reset Password and add or remove users from the organization.";
            orgGroup.Expanded = true;
            orgGroup.NavigateUrl = ocr.AppPath("Setup/Organization/Member.aspx");
            // The Organization User group opens Member.aspx and has three leaves: User
            // Information, Reset User Password and Add or Remove User.
            organization.Nodes.Add(orgGroup);

            orgDetails = new RadTreeNode("User Information");
            orgDetails.Target = "targetPane";
            orgDetails.Expanded = false;
            orgDetails.NavigateUrl = ocr.AppPath("Setup/Organization/usersdetails.aspx");
            orgGroup.Nodes.Add(orgDetails);

            resetPasswordNode = new RadTreeNode("Reset User Password");
            resetPasswordNode.Target = "targetPane";
            resetPasswordNode.Expanded = false;
            resetPasswordNode.NavigateUrl = ocr.AppPath("Setup/Organization/resetpassword.aspx");
            orgGroup.Nodes.Add(resetPasswordNode);

            AddOrMember = new RadTreeNode("Add or Remove User");
            AddOrMember.Target = "targetPane";
            AddOrMember.Expanded = false;
            AddOrMember.NavigateUrl = ocr.AppPath("Setup/Organization/addRemoveMembers.aspx");
            orgGroup.Nodes.Add(AddOrMember);


            // The New Organization node below is built through the shared "node" variable, and
            // node6 is its parent.
            RadTreeNode node6 = new RadTreeNode("Organization Information");
            node6.Target = "targetPane";
            node6.ToolTip = "allows you to Create or Remove Organization, Rename Organization, Manage Sub-Organizations or change Organization timezone and custom fields.";
            node6.Expanded = true;
            node6.NavigateUrl = ocr.AppPath("Setup/Organization/OrgInfo.aspx");
            // Organization Information is the third group under Organization Management, after
            // Organization Privileges and Organization User.
            organization.Nodes.Add(node6);

            node = new RadTreeNode("New Organization");
            node.Target = "targetPane";
            node.Expanded = false;
            node.NavigateUrl = ocr.AppPath("Setup/Organization/createNewGroup.aspx");
            // New Organization is the first of five leaves under Organization Information. It is
            // followed by Remove, Rename, Timezone and Custom Fields, and Sub-Organizations.
            node6.Nodes.Add(node);

            RemoveOrg = new RadTreeNode("Remove Organization");
            RemoveOrg.Target = "targetPane";
            RemoveOrg.Expanded = false;
            RemoveOrg.NavigateUrl = ocr.AppPath("Setup/Organization/removeGroup.aspx");
            node6.Nodes.Add(RemoveOrg);

            editName = new RadTreeNode("Rename Organization");
            editName.Target = "targetPane";
            editName.Expanded = false;
            editName.NavigateUrl = ocr.AppPath("Setup/Organization/changeGroupName.aspx");
            node6.Nodes.Add(editName);

            changeFeatures = new RadTreeNode("Organization Timezone and Custom Fields");
            changeFeatures.Target = "targetPane";
            changeFeatures.Expanded = false;
            changeFeatures.NavigateUrl = ocr.AppPath("Setup/Organization/changeGroupTimezone.aspx");
            node6.Nodes.Add(changeFeatures);

            SubOrg = new RadTreeNode("Sub-Organizations");
            SubOrg.Target = "targetPane";
            SubOrg.Expanded = false;
            SubOrg.NavigateUrl = ocr.AppPath("Setup/Organization/manageDivision.aspx");
            node6.Nodes.Add(SubOrg);

            //Personal Profile
            profile = new RadTreeNode("Personal Profile");
            profile.Target = "targetPane";
            profile.Expanded = true;
            // Like Site Management and Organization Management, the Personal Profile group opens
            // Setup/Home.aspx, the same page as the root.
            profile.NavigateUrl = ocr.AppPath("Setup/Home.aspx");
            profile.ToolTip = "Change LorriLia access password, personal details and preferences (timezone, left menu bar etc.).";
            root.Nodes.Add(profile);

            Password = new RadTreeNode("LorriLia Password");
            Password.Target = "targetPane";
            // Unlike leaves elsewhere, the three profile leaves set Expanded to true. They have no
            // child nodes, so this shows nothing extra.
            Password.Expanded = true;
            Password.NavigateUrl = ocr.AppPath("Setup/Personal/changePassword.aspx");
            profile.Nodes.Add(Password);

            Preferences = new RadTreeNode("Personal Preferences");
            Preferences.Target = "targetPane";
            Preferences.Expanded = true;
            Preferences.NavigateUrl = ocr.AppPath("Setup/Personal/Preferences.aspx");
            profile.Nodes.Add(Preferences);

            MyDetails = new RadTreeNode("Personal Detail");
            MyDetails.Target = "targetPane";
            MyDetails.Expanded = true;
            MyDetails.NavigateUrl = ocr.AppPath("Setup/Personal/userDetails.aspx");
            // After this leaf, the root is selected and targetPane gets Setup/Home.aspx, the page
            // the root links to. The highlighted node and the page in the pane therefore match on
            // first load.
            profile.Nodes.Add(MyDetails);

            //set root selected 
            root.Selected = true;
            // This sets the pane's first page on the server, so the content shown does not depend
            // on a client-side click.
            targetPane.ContentUrl = ocr.AppPath("Setup/Home.aspx");
        }
        #endregion
    }
}
