/*
 * Code-behind for the master shell page that draws the top toolbar, the left navigation bar and an
 * iframe that hosts the selected application. OnPreInit loads the resource object, the framework
 * settings and the user's general profile. Page_Init builds the organization combo, the right-hand
 * buttons, the Support and Quick Create menus and the left bar, then marks the selected
 * application. Page_Load applies an organization change posted from the combo and writes the
 * client script variables. Page_PreRender sets the user's avatar, redirects on a license error,
 * and sets the iframe source. The fields set early are read by the later handlers, so the page
 * lifecycle order must be kept.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Web.Security;
using System.Web.Services;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web;
using System.Drawing;
using Telerik.Web.UI;
using System.Collections.Generic;
using LorriLia.BusinessLayer;
using LorriLia.BusinessLayer.Account;
using LorriLia.BusinessLayer.Framework;
using LorriLia.BusinessLayer.Framework.Profile;
using LorriLia.BusinessLayer.Security;
using LorriLia.Component.Web.Utils;
using LorriLia.Utils;
using LorriLia.DBLayer.Account;
using LorriLia.DBLayer.Desktop;
using LorriLia.DBLayer.Framework;
using LorriLia.DBLayer.Security;
using LorriLia.Component.Web.UI;
using LorriLia.BusinessLayer.Framework.Version;
using static LorriLia.BusinessLayer.Framework.Constants;
using Constants = LorriLia.Utils.Constants;
using FrameworkConstants = LorriLia.BusinessLayer.Framework.Constants;
using Image = System.Web.UI.WebControls.Image;
using MenuItem = LorriLia.BusinessLayer.Framework.MenuItem;

namespace LorriLia.General
{
    public class Master : OCBase
    {
        public Master()
        {
            // Defaults to true for every instance; none of this class's own handlers read it.
            this.BusyBoxActivate = true;
        }

        public bool BusyBoxActivate { get; set; }

        #region Variables

        /// <summary>
        /// ASP.NET fills these protected fields from the server controls in the markup whose IDs
        /// match, so they can be used from Page_Init onward.
        /// </summary>
        protected HtmlHead head;
        protected HtmlGenericControl Body;
        protected HtmlForm Form1;
        protected LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
        protected Literal litSiteHeader;
        protected HtmlGenericControl menuBar;
        protected HtmlGenericControl divEvaluationMessage;
        protected Label lblEvaluation;
        protected HyperLink hypBuy;
        protected HtmlGenericControl titleBar;
        protected HtmlGenericControl litTitle;
        protected HtmlGenericControl menuBar1;
        protected RadToolBar topMenu;
        protected RadSplitter RadSplitter1;
        protected RadPane navigationPane;
        protected RadSlidingZone RadSlidingZone1;
        protected RadSlidingPane RadSlidingPane1;
        protected HtmlGenericControl bottomLogo;
        protected HtmlAnchor hypBottomLogo;
        protected HtmlImage imgBottomLogo;
        protected HtmlGenericControl txtBottomRight;
        protected RadPane contentPane;
        protected Literal litPageFooter;
        protected RadAjaxLoadingPanel AjaxLoadingPanel1;
        protected RadWindowManager RadWindowManager;
        protected RadNotification RadNotification1;

        protected bool _isChangeGroupVisible = false;

        /// <summary>
        /// When true, Page_PreRender skips the license-error redirect; no code shown here sets it
        /// to true.
        /// </summary>
        protected bool _isLicenseErrorBlocked = false;

        protected HtmlGenericControl aframe;
        protected OcButton btnLogOff;
        protected OcButton btnMobile;
        /// <summary>
        /// Taken from ocr in OnPreInit; it supplies the menus, toolbar, footer and the show/hide
        /// flags read during Page_Init and Page_Load.
        /// </summary>
        protected FrameworkDB frameworkDB;
        /// <summary>
        /// Loaded in OnPreInit for the session user and read by Page_Init, Page_Load and the
        /// entry-URL helpers; SetLastAccessedGroupId replaces it with a freshly read copy.
        /// </summary>
        protected GeneralUserProfile generalUserProfile;
        protected OCResources ocr;
        protected LorriLia.UserControl.Framework.Toolbar toolBar;
        protected System.Web.UI.UpdatePanel upLeftTitle;
        protected OCFormDecorator QsfFromDecorator;
        protected OCScriptManager ScriptManager;
        /// <summary>
        /// Loaded at the start of Page_Init; SetSiteHeader, ManageEvalutionMessage,
        /// GetEditionString and the chat and logo settings need it to be loaded first.
        /// </summary>
        private AccountInfo accountInfo;
        private AccountDB accountDb;
        protected Chat.Chat chatCtrl;
        protected UserInfoTooltip userInfoTooltip;
        #endregion

        #region Page Events

        /// <summary>
        /// Runs before any control is initialised, so the resources and the profile are ready when
        /// Page_Init and the control events need them.
        /// </summary>
        protected override void OnPreInit(EventArgs e)
        {
            base.OnPreInit(e);
            // Page_Init creates a second OCResources and assigns it to this same field.
            this.ocr = new OCResources();
            this.frameworkDB = (FrameworkDB) this.ocr.FrameworkResource;
            this.generalUserProfile = new ProfileDB().GetGeneralUserProfile(SessionSettings.UserId);
        }

        /// <summary>
        /// InitializeComponent runs before base.OnInit because base.OnInit raises Init; if the
        /// handlers were attached afterwards, Page_Init would not run on this request.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            this.InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Init += new EventHandler(this.Page_Init);
            this.Load += new EventHandler(this.Page_Load);
            this.PreRender += new EventHandler(this.Page_PreRender);
        }

        /// <summary>
        /// The order of steps matters: accountInfo must be loaded before SetSiteHeader reads it,
        /// and SetLeftBar returns the toolbar items that SetTitleAndHighlightSelections then marks
        /// as selected.
        /// </summary>
        protected void Page_Init(object sender, EventArgs e)
        {
            // Hidden by default and shown again further down only when the account has a bottom
            // logo.
            this.bottomLogo.Visible = false;
            this.ocr = new OCResources();

            // The user image sits inside the template of the "btnUser" toolbar item; the tooltip
            // is attached to it by ID, so renaming either control breaks this cast and lookup.
            var imgUser1 = (Image)this.topMenu.FindItemByText("btnUser").FindControl("imgUser1");
            userInfoTooltip.TargetControlId = imgUser1.ID;
            accountDb = new AccountDB();
            accountInfo = accountDb.GetAccountInfo(SessionSettings.AccountId, false);

            // With integrated login there is no app-level sign-out, so the tooltip's log-off entry
            // is hidden.
            if (AppSettings.LoginAuthenticationMode == LoginAuthenticationMode.Integrated)
            {
                userInfoTooltip.LogOffVisible = false;
            }

            // The site header is cached in session state, so it is only set when a session exists.
            if (SessionSettings.IsSessionExists())
            {
                SetSiteHeader();
            }

            SetRightButtonItems();
            SetMenubar();

            var ltbItems= SetLeftBar();
            if (this.generalUserProfile.IsLeftBarMinimized)
            {
                this.MinimizeLeftBar();
                // The profile's minimized flag sets the session flag and moves the iframe to 30px
                // from the left, where the collapsed bar ends.
                this.aframe.Style["left"] = "30px";
            }

            this.navigationPane.Visible = this.generalUserProfile.IsLeftBarVisible;

            // Quick Create is filled only when the framework shows quick links; otherwise its
            // toolbar item is hidden.
            if (this.frameworkDB.IsShowQuickLinks)
            {
                this.ManageQuickCreate();
            }
            else
            {
                this.topMenu.FindItemByText("Quick Create").Visible = false;
            }

            this.topMenu.FindItemByText("Support").Visible = this.frameworkDB.IsShowSupportLinks;

            this.litPageFooter.Text = this.frameworkDB.PageFooter;

            this.SetOrganization();

            this.SetTitleAndHighlightSelections(ltbItems);
            OCBase.SetSkinManager(this.Page);

            // Live help is offered only if the account has not hidden it and the app setting
            // allows it, while the chat control as a whole is shown only for evaluation accounts.
            this.chatCtrl.ShowLiveHelp = !this.accountDb.IsLiveChatHidden(SessionSettings.AccountId) && AppSettings.ShowChatButton;
            this.chatCtrl.Visible = this.accountInfo.IsEvaluation;

            if (this.accountInfo.IsBottomLogoPresent)
            {
                this.bottomLogo.Visible = true;
                this.hypBottomLogo.HRef = AppSettings.LorriLiaWebSite + "/?id=app-bottom-logo";
                this.hypBottomLogo.Target = "_blank";
                // A dark skin gets the logo made for a black background, and any other skin gets
                // the one for a white background.
                this.imgBottomLogo.Src = IsSkinDark(SessionSettings.Skin)? this.ocr.ImagePath("logo-black-bg.png"): this.ocr.ImagePath("logo-white-bg.png");
            }
        }

        /// <summary>
        /// Rebuilds the organization combo from the user's groups, with the group name as the text
        /// and the group id as the value; Page_Load and ChangeGroup later parse that value with
        /// Convert.ToInt32.
        /// </summary>
        private void SetOrganization()
        {
            var cmbOrganisation = (RadComboBox)this.topMenu.FindItemByText("Organization").FindControl("cmbOrganisation");
            cmbOrganisation.Items.Clear();

            List<GroupInfo> groupList = new GroupDB().GetGroupList(SessionSettings.UserId);
            foreach (GroupInfo groupInfo in groupList)
            {
                cmbOrganisation.Items.Add(new RadComboBoxItem(groupInfo.GroupName, groupInfo.GroupId.ToString()));
            }
        }

        private List<ToolbarItem> SetLeftBar()
        {
            // The allowed application ids go to the toolbar control and to the framework, which
            // uses them to mark redundant toolbar items before the non-redundant list is fetched.
            this.toolBar.AuthApps = FrameworkConstants.ApplicationAccess.AppIdByteArray;
            this.frameworkDB.SetRedundantToolbarItems(this.toolBar.AuthApps);
            var deviceDetection = new DeviceDetection(this.Request);
            // An empty DockedPaneId leaves the sliding pane undocked, so the bar slides out on
            // demand; this happens when the session marks it minimized or the request comes from a
            // mobile browser.
            this.RadSlidingZone1.DockedPaneId = (SessionSettings.IsLeftBarMinimized || deviceDetection.IsMobileBrowser) ? string.Empty : this.RadSlidingPane1.ID;

            var toolbarItems = this.frameworkDB.GetNonRedundantToolbar();
            this.toolBar.Tbar = toolbarItems;
            this.PopulateLeftBar(toolbarItems);
            return toolbarItems;
        }


        /// <summary>
        /// Wires the Applications and Support buttons to client-side navigation of the iframe. The
        /// third menu item's first three children are read by index, so that item must have at
        /// least three children whenever there are three or more menu items.
        /// </summary>
        private void SetMenubar()
        {
            List<MenuItem> menuItems = this.frameworkDB.GetMenubar();

            if (menuItems.Count >= 3)
            {
                var btnApplication = (RadToolBarButton) this.topMenu.FindItemByText("Applications");
                // changeFrameLoc loads the page into the iframe, and return false stops the button
                // from posting back.
                btnApplication.Attributes.Add("onclick",
                                              string.Format("javascript:changeFrameLoc('{0}'); return false;",
                                                            ocr.AppPath("general/SelectApplications.aspx")));

                var menu = (RadToolBarDropDown)this.topMenu.FindItemByText("Support");

                MenuItem currentSubMenu = menuItems[2].Children[0];
                menu.Buttons.FindButtonByValue("btnAbout").Attributes.Add("onclick",
                                                                        string.Format(
                                                                            "javascript:changeFrameLoc('{0}');return false;",
                                                                            currentSubMenu.NavigateUrl));

                currentSubMenu = menuItems[2].Children[1];
                // Bug and feedback links also set the client variable busyBoxTopLevelSupress
                // before navigating; the About link does not.
                menu.Buttons.FindButtonByValue("btnSubmitBug").Attributes.Add("onclick",
                                                                        string.Format(
                                                                            "javascript:busyBoxTopLevelSupress=true;changeFrameLoc('{0}');return false;",
                                                                            currentSubMenu.NavigateUrl));

                currentSubMenu = menuItems[2].Children[2];
                menu.Buttons.FindButtonByValue("btnSubmitFeedback").Attributes.Add("onclick",
                                                                        string.Format(
                                                                            "javascript:busyBoxTopLevelSupress=true;changeFrameLoc('{0}');return false;",
                                                                            currentSubMenu.NavigateUrl));
            }
        }
        #endregion

        #region Events

        protected void Page_Load(object sender, EventArgs e)
        {
            // The response is marked as not cacheable, so every request rebuilds the shell from
            // the current session state.
            this.Response.Cache.SetCacheability(HttpCacheability.NoCache);

            RadSlidingPane1.DockText = "";
            // The pane is 45px wide when the skin name contains "Metro" (for example "MetroTouch")
            // and 22px otherwise.
            this.navigationPane.Width = Unit.Pixel(SessionSettings.Skin.Contains("Metro") ? 45 : 22);

            var cmbOrganisation = (RadComboBox)this.topMenu.FindItemByText("Organization").FindControl("cmbOrganisation");
            // On postback the value posted from the combo is applied. ChangeGroup returns at once
            // if the group is unchanged; otherwise it redirects, and Response.Redirect ends the
            // response, so the rest of Page_Load does not run.
            if (IsPostBack)
                this.ChangeGroup(Convert.ToInt32(cmbOrganisation.SelectedValue));
            // Makes the combo show the session's group, which also covers the first request where
            // nothing was posted.
            this.SetGroupListToCurrentGroup();

            this.ManageEvalutionMessage();


            // The block is registered under the key "varInit", so the check keeps it from being
            // emitted twice for the page.
            if (!Page.ClientScript.IsClientScriptBlockRegistered(Page.GetType(), "varInit"))
            {
                RadToolBarItem resourceButton = this.topMenu.FindItemByValue("MainHelp");
                var hyperlink = (HyperLink)resourceButton.FindControl("btnHelp");

                // Placeholders {0} to {6} sit inside quotes as JavaScript strings, while {7} and
                // {8} are left bare so they act as JavaScript booleans.
                var varInit = @"var aframe = '{0}';
     	            var vDirPath = '{1}';
     	            var tbId = '{2}';
     	            var titleId = '{3}';
     	            var leftBarDivId = '{4}';
     	            var helpBtnId = '{5}';
     	            var ddlOrgId = '{6}';
                    var lbVisible = {7};
                    var panelMin = {8};";

                // titleId, leftBarDivId and ddlOrgId get empty strings. lbVisible is true when the
                // toolbar is shown and not hidden by the framework, or when the left bar is
                // visible; for example toolbar visible, framework-hidden true and left bar hidden
                // gives false. ToLower turns .NET's "True" into "true".
                varInit = string.Format(varInit,
                                        this.aframe.ClientID,
                                        AppSettings.VDirPath,
                                        this.toolBar.ToolBarID,
                                        string.Empty,
                                        string.Empty,
                                        hyperlink.ClientID,
                                        string.Empty,
                                        ((this.generalUserProfile.IsToolBarVisible && !this.frameworkDB.IsToolbarHidden) || this.generalUserProfile.IsLeftBarVisible).ToString().ToLower(),
                                        this.generalUserProfile.IsLeftBarMinimized.ToString().ToLower());
                Page.ClientScript.RegisterClientScriptBlock(Page.GetType(), "varInit", varInit, true);
            }

            this.SetWidthForMetroTouchSkin();
        }

        /// <summary>
        /// Touch skins get a 220px sliding pane and toolbar, and other skins get 160px; the toolbar
        /// takes the width as a string such as "220px".
        /// </summary>
        private void SetWidthForMetroTouchSkin()
        {
            if (SessionSettings.IsTouchSkin)
            {
                this.RadSlidingPane1.Width = Unit.Pixel(220);
                this.toolBar.Width = Unit.Pixel(220).ToString();
            }
            else
            {
                this.RadSlidingPane1.Width = Unit.Pixel(160);
                this.toolBar.Width = Unit.Pixel(160).ToString();
            }
        }

        /// <summary>
        /// Runs after all control events. It versions the theme CSS links, builds the avatar,
        /// applies the license-error redirect and sets the iframe source, and a pending password
        /// reset can replace that source.
        /// </summary>
        protected void Page_PreRender(object sender, EventArgs e)
        {
            OCHtmlControls.AddVersiontoCssFilesInHeader(this.Page, e, string.Format("~/App_Themes/{0}", this.Page.Theme));

            var documentDB = new DocumentDB();
            // Looks up documents attached to the user's own record in the SimpleContactsApp
            // application; the literal text "null" means there are none.
            var docIdlist = documentDB.GetItemDocs(SessionSettings.UserId, (int)ApplicationType.SimpleContactsApp, 1);
            var imgUser1 = (Image)this.topMenu.FindItemByText("btnUser").FindControl("imgUser1");
            
            // The overlay shows the user's initials on a colour derived from the user id, and it
            // is hidden only after a real photo is loaded.
            var lblOverlay = (HtmlGenericControl)this.topMenu.FindItemByText("btnUser").FindControl("lblOverlay");
            var lblName = (HtmlGenericControl)this.topMenu.FindItemByText("btnUser").FindControl("lblName");
            lblOverlay.Style.Add("background-color", LorriLia.Component.Web.Utils.OCHtmlProperties.GetBackgroundColorCodeForUserInitials(SessionSettings.UserId));
            lblName.InnerText = OCString.GetInitialsFromName(SessionSettings.Name);

            if (docIdlist == "null")
            {
                this.SetDefaultImage(imgUser1);
            }
            else
            {
                // Any exception while reading the record, building the thumbnail or opening the
                // bitmap falls back to the default picture. When the table has no rows, the image
                // is left as it was.
                try
                {
                    // Fetch the user image
                    var dataSet = documentDB.GetAttachedDocs(docIdlist, true, SessionSettings.GetConfigureInfo());
                    if (dataSet.Tables[0].DefaultView.Count != 0)
                    {
                        // Create path for actual image
                        var fileName = dataSet.Tables[0].Rows[0]["DocumentName"].ToString();
                        var id = Convert.ToInt32(dataSet.Tables[0].Rows[0]["id"].ToString());

                        // The thumbnail path adds "THMB\" straight onto the photo's folder name.
                        // For example, a path ending "\12\photo.png" gives one ending
                        // "\12THMB\photo.png".
                        var path = Constants.GetUploadApplicationPath(SessionSettings.UserId, (int)ApplicationType.SimpleContactsApp, id) + @"\" + fileName;
                        
                        // Create path for thumbnail
                        var thumbnailPath = path.Substring(0, path.LastIndexOf("\\")) + @"THMB\" + fileName;

                        // The 32-pixel thumbnail is built only the first time and reused on later
                        // requests.
                        if (!File.Exists(OCConvert.ToUploadUserPath(thumbnailPath)))
                        {
                            // If not exists, create thumbnail
                            OCImage.CreateThumbnail(OCConvert.ToUploadUserPath(path), OCConvert.ToUploadUserPath(thumbnailPath), 32);
                        }

                        // The thumbnail path is Base64-encoded into the id parameter for
                        // binaryImage.aspx, which serves the file.
                        imgUser1.ImageUrl = this.ocr.AppPath("general/binaryImage.aspx") + "?&type=user&id=" + BaseConversion.ToBase64String(thumbnailPath);
                        
                        // Set the actual dimension
                        var contactImage = new Bitmap(OCConvert.ToUploadUserPath(thumbnailPath));
                        // The bitmap is opened only to copy the thumbnail's real size onto the
                        // image control, and it is disposed so the file is released.
                        imgUser1.Height = contactImage.Height;
                        imgUser1.Width = contactImage.Width;
                        contactImage.Dispose();

                        lblOverlay.Visible = false;
                    }
                }
                catch (Exception)
                {
                    this.SetDefaultImage(imgUser1);
                }
            }

            // On a license error, admins are redirected to License.aspx when BoxVersion is set and
            // to accountinfo.aspx otherwise. Response.Redirect ends the response, so only
            // non-admins reach the invalidlicense redirect.
            if (SessionSettings.ErrFlag == Constants.LicenseValidErrFlag && !this._isLicenseErrorBlocked)
            {
                if (SessionSettings.IsAdmin)
                {
                    if (AppSettings.BoxVersion)
                        this.Response.Redirect(this.ocr.AppPath("setup/site/License.aspx"));
                    else
                        this.Response.Redirect(this.ocr.AppPath("setup/site/accountinfo.aspx"));
                }
                this.Response.Redirect(this.ocr.AppPath("setup/site/invalidlicense.aspx"));
            }

            // The iframe source is set only after the license check, because the redirects above
            // end the request first.
            SetIFrameUrl();

            // The session flag is cleared before use, so the forced change-password page appears
            // only once. It opens in the iframe with the current path URL-encoded as its return
            // url and checkOldPw=0.
            object varResetPassword = HttpContext.Current.Session["IsPasswordReset"];
            if (varResetPassword != null && (bool) varResetPassword)
            {
                HttpContext.Current.Session["IsPasswordReset"] = null;
                var url = string.Format("{0}&url={1}&checkOldPw=0", this.ocr.AppPath("setup/personal/changepassword.aspx?ispopup=1"),
                                        HttpUtility.UrlEncode(this.Request.Url.PathAndQuery));
                this.ocr.AppPath("general/runapp.aspx?src=" + url);
                // Setting the attribute again replaces the src that SetIFrameUrl wrote just above.
                this.aframe.Attributes.Add("src", url);
            }

            OCBase.SetBodyStyle(Body);
        }

        /// <summary>
        /// The placeholder is fixed at 32x32, the same size as generated thumbnails, so the toolbar
        /// layout does not change.
        /// </summary>
        private void SetDefaultImage(Image imgUser1)
        {
            imgUser1.ImageUrl = this.ocr.ImagePath("nopicture_thumb.png");
            imgUser1.Width = Unit.Pixel(32);
            imgUser1.Height = Unit.Pixel(32);
        }

        /// <summary>
        /// Returns the text after the first '?'. For example "list.aspx?gid=5" gives "gid=5"; a URL
        /// with no '?', or one that starts with '?', gives an empty string.
        /// </summary>
        private string ExtractQueryString(string relativeUrl)
        {
            var indexOfQueryString = relativeUrl.IndexOf("?", StringComparison.InvariantCulture);
            return (indexOfQueryString > 0)
                       ? relativeUrl.Substring(indexOfQueryString + 1)
                       : string.Empty;
        }

        /// <summary>
        /// The last visited URL is the default. A url query parameter, decoded from base 32 or 64,
        /// wins only if its query string names an organization the user belongs to, and that
        /// organization is then saved to the profile. Otherwise an appId parameter picks that
        /// application's URL. The result is always loaded through runapp.aspx.
        /// </summary>
        private void SetIFrameUrl()
        {
            string url = GetLastVisitedUrl();

            if (!string.IsNullOrEmpty(this.Request.QueryString["url"]))
            {
                var relativeUrl = BaseConversion.FromBase32Or64String(this.Request.QueryString["url"]);
                var queryStringInRelativeUrl = ExtractQueryString(relativeUrl);
                var organizationId = this.GetOrganizationId(queryStringInRelativeUrl);
                // If the organization is missing or not one of the user's, the decoded URL is
                // ignored and the last visited URL stays.
                if (organizationId != Constants.NotAvailable)
                {
                    this.SetOrganizationInProfile(organizationId);
                    url = this.ocr.AppPath(relativeUrl);
                }
            }
            else if (!string.IsNullOrEmpty(this.Request.QueryString["appId"]))
            {
                url = FrameworkConstants.GetUrl(Convert.ToInt32(this.Request.QueryString["appId"]));
            }

            url = AppSettings.VDirPath + "general/runapp.aspx?src=" + url;

            this.aframe.Attributes.Add("src", url);
        }

        /// <summary>
        /// Reads the stored profile again instead of using the field, so the generalUserProfile
        /// field keeps its old LastAccessedGroupId for the rest of the request.
        /// </summary>
        private void SetOrganizationInProfile(int organizationId)
        {
            var profileDb = new ProfileDB();
            var userProfile = profileDb.GetGeneralUserProfile(SessionSettings.UserId);
            userProfile.LastAccessedGroupId = organizationId;
            profileDb.SetGeneralUserProfile(SessionSettings.UserId, userProfile);
        }

        /// <summary>
        /// Returns the organization id only when it is present and appears in the user's group
        /// list; in every other case it returns Constants.NotAvailable.
        /// </summary>
        private int GetOrganizationId(string queryStringInRelativeUrl)
        {
            var organizationId = OCResources.GetOrganizationIdFromQueryString(queryStringInRelativeUrl);
            if (organizationId != null)
            {
                GroupDB groupDb = new GroupDB();
                var organizationList = groupDb.GetGroupList(SessionSettings.UserId);
                foreach (var organization in organizationList)
                {
                    if (organization.GroupId == organizationId)
                    {
                        return organization.GroupId;
                    }
                }
            }
            return Constants.NotAvailable;
        }


        /// <summary>
        /// Builds text like "LorriLia &lt;edition&gt; &lt;version&gt;" followed by a "what's new"
        /// anchor. When no link is configured the anchor part is empty.
        /// </summary>
        private string GetEditionString()
        {
            var whatsNewLink = this.ocr.WhatsNewLink;
            var whatsNewLinkString = String.Empty;
            if (!string.IsNullOrEmpty(whatsNewLink))
            {
                whatsNewLinkString = string.Format(
                        @"<a href=""{0}"" class=""rtbWrap"" target=""_blank"">
                                <span class=""rtbOut rtbMid rtbIn rtbText"" style=""vertical-align:text-bottom; border-bottom:0px !important;/*padding-bottom:4px;*/"">
                                    (what's new)
                                </span>
                            </a>",
                            whatsNewLink);
            }
            return string.Format("LorriLia {0} {1} {2}", BusinessConstants.EditionString(accountInfo.Edition), Constants.productVersion, whatsNewLinkString);
        }

        /// <summary>
        /// Each configured right-menu entry is matched by its Type string, and types other than
        /// LogOff, History and Mobile are ignored. History is wired only with ActivityStream access
        /// and is hidden otherwise.
        /// </summary>
        protected void SetRightButtonItems()
        {
            if (this.frameworkDB.IsLeftMenuFloatInfo)
            {

            }
            List<RightMenuButtonItem> rightMenuButtonItems = this.frameworkDB.GetRightMenuButton();
            foreach (var menu in rightMenuButtonItems)
            {
                if (menu.Type == "LogOff")
                {
                    this.userInfoTooltip.SetLogOffButton();
                }
                else if (menu.Type == "History")
                {
                    if (FrameworkConstants.ApplicationAccess.IsAllowed(ApplicationType.ActivityStream))
                        SetAlertButton();
                    else
                    {
                        this.topMenu.FindItemByText("History").Visible = false;
                    }
                }
                else if (menu.Type == "Mobile")
                {
                    this.userInfoTooltip.SetMobileButton();
                }
            }
        }

        /// <summary>
        /// The activity stream control is found inside the template of the History toolbar button.
        /// </summary>
        private void SetAlertButton()
        {
          var activitiesStream = (ActivitiesStream)((RadToolBarButton)this.topMenu.FindItemByText("History")).FindControl("activityStream");
          activitiesStream.ApplicationType = -1;
        }

        /// <summary>
        /// Item Id -2 with AppId -1 is skipped. tbar is keyed by Id and leftBars by "AppId_Id"
        /// (AppId 3, Id 7 gives "3_7"), so duplicate keys make Add throw. Custom left-bar items are
        /// then added as rows to the applications table with both bits false.
        /// </summary>
        private void PopulateLeftBar(List<ToolbarItem> toolbarItemList)
        {
            var tbar = new Hashtable();
            var leftBars = new Dictionary<string, List<LeftbarItem>>();

            foreach (ToolbarItem tbarItem in toolbarItemList)
            {
                if (tbarItem.Id == -2 && tbarItem.AppId == -1)
                {
                    continue;
                }
                tbar.Add(tbarItem.Id, tbarItem.AppId);
                leftBars.Add(string.Format("{0}_{1}", tbarItem.AppId, tbarItem.Id),
                             this.frameworkDB.GetLeftbar((ToolbarType) tbarItem.Id));
            }

            var applicationsTable = new ApplicationDB().GetApplications(SessionSettings.UserId);

            foreach (string key in leftBars.Keys)
            {
                foreach (LeftbarItem leftbarItem in leftBars[key])
                {
                    if (leftbarItem.IsCustom)
                    {
                        DataRow applicationRow = applicationsTable.NewRow();
                        applicationRow["id"] = leftbarItem.Id;
                        applicationRow["text"] = leftbarItem.Name;
                        applicationRow["lorriLiaBit"] = false;
                        applicationRow["managerBit"] = false;
                        applicationsTable.Rows.Add(applicationRow);
                    }
                }
            }
        }
        /// <summary>
        /// The header is read once per session and cached. When accountInfo is null, an empty
        /// string is cached instead, so later requests skip the lookup.
        /// </summary>
        private void SetSiteHeader()
        {
            if (this.Session["siteHeader"] == null)
            {
                this.Session["siteHeader"] = string.Empty;

                if (accountInfo!=null)
                {
                      this.Session["siteHeader"] = accountInfo.SiteHeader;
                }
            }

            this.litSiteHeader.Text = (string)this.Session["siteHeader"];
        }

        private void SetTitleAndHighlightSelections(List<ToolbarItem> toolbarItems)
        {
            LeftbarItem selectedLeftbarItem = null;

            //default is selected tasks
            int selectedApplicationId = (int)ApplicationType.ToDo;

            if (generalUserProfile.LastVisitedApplicationId != Constants.NotAvailable)
            {
                bool allowed = FrameworkConstants.ApplicationAccess.IsAllowed((ApplicationType)generalUserProfile.LastVisitedApplicationId);
                if (allowed)
                {
                    selectedApplicationId = generalUserProfile.LastVisitedApplicationId;
                }
            }

            //selected application id is set from external link
            selectedApplicationId = string.IsNullOrEmpty(this.Request.QueryString["appId"]) ? selectedApplicationId : Convert.ToInt32(this.Request.QueryString["appId"]);

            // With no toolbar for the chosen application the method returns here, so nothing is
            // reselected and the page title is not set.
            var toolbarForSelectedApplication = frameworkDB.GetToolbarForApplication(selectedApplicationId);
            if (toolbarForSelectedApplication == null)
                return;

            foreach (ToolbarItem toolbarItem in toolbarItems)
            {
                toolbarItem.IsSelected = false;

                foreach (LeftbarItem leftbarItem in toolbarItem.Lis)
                {
                    leftbarItem.IsSelected = false;

                    // If several left-bar items match, the last one met wins, and only that item
                    // is marked selected after the loop.
                    if (leftbarItem.Id == selectedApplicationId && toolbarForSelectedApplication.Equals(toolbarItem))
                    {
                        selectedLeftbarItem = leftbarItem;
                    }
                }
            }

            if (selectedLeftbarItem != null)
            {
                selectedLeftbarItem.IsSelected = true;
            }

            this.Page.Title = BusinessConstants.TitleString;
        }

        /// <summary>
        /// With Custom login mode the forms-authentication redirect target (the return URL or the
        /// default URL) is used instead. It falls back to the entry URL only when the default URL
        /// is the login page and the target is that page, so the iframe does not load the login
        /// form.
        /// </summary>
        protected string GetLastVisitedUrl()
        {
            string url = GetLorriLiaEntryUrl();
            if (Utils.AppSettings.LoginAuthenticationMode == LoginAuthenticationMode.Custom)
            {
                url = FormsAuthentication.GetRedirectUrl(SessionSettings.EmailAddress, false);
                if (FormsAuthentication.DefaultUrl == FormsAuthentication.LoginUrl)
                {
                    if (FormsAuthentication.DefaultUrl == url)
                    {
                        url = GetLorriLiaEntryUrl();
                    }
                }
            }
            return url;
        }

        protected string GetLorriLiaEntryUrl()
        {
            string url = (this.generalUserProfile.LastVisitedApplicationId != Constants.NotAvailable)
                            ? FrameworkConstants.GetUrl(this.generalUserProfile.LastVisitedApplicationId)
                            : FrameworkConstants.GetUrl((int)ApplicationType.ToDo);
            return url;
        }

        /// <summary>
        /// Rebuilds the Quick Create drop-down from scratch. The values "1" to "7" passed here must
        /// match the cases in GetQuickCreateUrl and GetQuickCreateSprite, and the drop-down is
        /// hidden when no entry passes the checks.
        /// </summary>
        protected void ManageQuickCreate()
        {
            var quickCreateButton = (RadToolBarDropDown)this.topMenu.FindItemByText("Quick Create");
            quickCreateButton.Buttons.Clear();

            OCSysInfo ocSysInfo = (OCSysInfo)this.ocr.License;

            this.AddApplicationItem(ocSysInfo, ApplicationType.Events, AccessFunction.View, this.ocr["Event"], "1");
            this.AddApplicationItem(ocSysInfo, ApplicationType.Tasks, AccessFunction.AddTask, this.ocr["Task"], "2");
            this.AddApplicationItem(ocSysInfo, ApplicationType.Notes, AccessFunction.View, this.ocr["Note"], "3");
            this.AddApplicationItem(ocSysInfo, ApplicationType.Email, AccessFunction.View, this.ocr["Email"], "4");
            this.AddApplicationItem(ocSysInfo, ApplicationType.Issue, AccessFunction.AddIssue, this.ocr["Issue"], "5");
            this.AddApplicationItem(ocSysInfo, ApplicationType.Contact, AccessFunction.AddContact, this.ocr["Contact"], "6");
            this.AddApplicationItem(ocSysInfo, ApplicationType.SMS, AccessFunction.View, this.ocr["SMS"], "7");

            if (quickCreateButton.Buttons.Count == 0)
            {
                quickCreateButton.Visible = false;
            }
        }

        /// <summary>
        /// The evaluation banner is shown only to admins of evaluation accounts whose end date is
        /// today or later; on the end date itself it still shows.
        /// </summary>
        protected void ManageEvalutionMessage()
        {
            this.divEvaluationMessage.Visible = false;
            if (SessionSettings.IsAdmin)
            {
                if (this.accountInfo.IsEvaluation && this.accountInfo.EvaluationEndDate >= DateTime.Today)
                {
                    this.divEvaluationMessage.Visible = true;
                    this.lblEvaluation.Text = "Evaluation ends " +
                                              this.accountInfo.EvaluationEndDate.ToString("dd MMM yyyy");
                    this.hypBuy.NavigateUrl = string.Format("{0}/web/contactus.html", AppSettings.LorriLiaWebSite);
                }
            }
        }

        /// <summary>
        /// Selects the session's group in the combo. If that group is not listed, the first entry
        /// is selected and ChangeGroup is called, which redirects when that group differs from the
        /// session's group and the user belongs to it.
        /// </summary>
        protected void SetGroupListToCurrentGroup()
        {
            RadComboBox cmbOrganisation = (RadComboBox)this.topMenu.FindItemByText("Organization").FindControl("cmbOrganisation");
            RadComboBoxItem currentGroup = cmbOrganisation.Items.FindItemByValue(SessionSettings.GroupId.ToString());
            if (currentGroup != null)
            {
                cmbOrganisation.ClearSelection();
                currentGroup.Selected = true;
            }
            else
            {
                cmbOrganisation.SelectedIndex = 0;
                this.ChangeGroup(Convert.ToInt32(cmbOrganisation.SelectedValue));
            }
        }

        /// <summary>
        /// Non-admins need role access for any function other than View. The application must also
        /// be in the allowed id list and licensed; the non-short-circuit &amp; evaluates both
        /// checks but gives the same result as &amp;&amp;.
        /// </summary>
        protected void AddApplicationItem(OCSysInfo sys, ApplicationType aType, AccessFunction af, string appName,
                                          string appValue)
        {
            if (!SessionSettings.IsAdmin && af != AccessFunction.View && !SessionSettings.RoleAccess[(int)af])
                return;

            var appIdList = FrameworkConstants.ApplicationAccess.AppIdByteArray;
            bool isAppIdOk = false;
            foreach (byte appId in appIdList)
            {
                if (appId == (int)aType)
                {
                    isAppIdOk = true;
                    break;
                }
            }

            if (sys.IsApplicationOk(aType) & isAppIdOk)
            {
                var quickCreateButton = (RadToolBarDropDown)this.topMenu.FindItemByText("Quick Create");

                var appButton = new RadToolBarButton
                                {
                                    Text = appName,
                                    Value = appValue
                                };
                // Each button opens its quick-create page in a 530x400 popup. Because every button
                // uses the window name "quickCreateWindow", repeated clicks reuse one browser
                // window.
                appButton.Attributes.Add("onclick", string.Format("windowOpen('{0}', 'quickCreateWindow', 'width=530,height=400,resizable=yes,scrollbars=yes').focus();", GetQuickCreateUrl(appValue)));
                appButton.EnableImageSprite = true;
                appButton.SpriteCssClass = GetQuickCreateSprite(appValue);
                appButton.Width = Unit.Pixel(150);
                quickCreateButton.Buttons.Add(appButton);
            }
        }

        /// <summary>
        /// Maps a Quick Create value to its page; any value outside "1" to "7" gives an empty
        /// string.
        /// </summary>
        private string GetQuickCreateUrl(string applicationValue)
        {
            switch (applicationValue)
            {
                case "1": return this.ocr.AppPath("general/quickcreate/event.aspx");
                case "2": return this.ocr.AppPath("general/quickcreate/task.aspx");
                case "3": return this.ocr.AppPath("general/quickcreate/note.aspx");
                case "4": return this.ocr.AppPath("general/quickcreate/email.aspx");
                case "5": return this.ocr.AppPath("general/quickcreate/issue.aspx");
                case "6": return this.ocr.AppPath("general/quickcreate/contact.aspx");
                case "7": return this.ocr.AppPath("general/quickcreate/sms.aspx");
            }
            return string.Empty;
        }

        /// <summary>
        /// Maps the same values to icon sprite classes, and unknown values give an empty string.
        /// </summary>
        private string GetQuickCreateSprite(string applicationValue)
        {
            switch (applicationValue)
            {
                case "1": return "icon-oc-event";
                case "2": return "icon-oc-tasks";
                case "3": return "icon-oc-notes";
                case "4": return "icon-oc-mail";
                case "5": return "icon-oc-issue";
                case "6": return "icon-oc-contact";
                case "7": return "icon-oc-mail-1";
            }
            return string.Empty;
        }

        /// <summary>
        /// Returns without action when a visible toolbar item has the id of tt and the application
        /// is either Unknown or in the allowed id list. Every other case redirects to the portal
        /// home page; for example, an aType that is not in the allowed list redirects.
        /// </summary>
        protected void ValidateApplication(ToolbarType tt, int aType)
        {
            //Special appId for page created
            if (aType > 500)
                return;

            var toolbarItems = this.frameworkDB.GetNonRedundantToolbar();
            foreach (ToolbarItem toolbarItem in toolbarItems)
            {
                if (toolbarItem.Id == (int)tt && toolbarItem.IsVisible(FrameworkConstants.ApplicationAccess.AppIdByteArray))
                {
                    if (aType != (int)ApplicationType.Unknown)
                    {
                        var appIds = FrameworkConstants.ApplicationAccess.AppIdByteArray;
                        foreach (var id in appIds)
                        {
                            if (id == aType)
                                return;
                        }
                    }
                    else
                        return;
                }
            }

            this.Response.Redirect(this.ocr.AppPath("OfficePortal/homepage/homepage.aspx"));
        }

        /// <summary>
        /// The combo's selected text becomes the new group name, so the combo must already show
        /// groupId when this runs, as it does in both callers. The configuration is rebuilt with
        /// admin status, the application matrix and role access for the new group, and the final
        /// redirect to the same URL ends this response.
        /// </summary>
        protected void ChangeGroup(int groupId)
        {
            // If group is not changed then just nothing to do
            if (groupId == SessionSettings.GroupId)
                return;

            // Only groups the user belongs to can be selected
            if (!this.IsUserInGroup(groupId))
                return;

            // Go to UserInfo to from groupusertable to fetch the userpermission, isadmin and applicationaccees
            var userInfo = new UserInfoDB().GetUserInfo(SessionSettings.UserId, groupId);

            // Fetching all the data needed
            var configureInfo = SessionSettings.GetConfigureInfo();
            configureInfo.GroupId = groupId;
            configureInfo.IsAdmin = userInfo.IsAdmin;

            var cmbOrganisation = (RadComboBox)this.topMenu.FindItemByText("Organization").FindControl("cmbOrganisation");
            configureInfo.GroupName = cmbOrganisation.SelectedItem.Text;

            var applicationDB = new ApplicationDB();
            configureInfo.Applications = applicationDB.GetApplicationMatrix(configureInfo.UserId, groupId);

            var capability = new Capability(SessionSettings.GetConfigureInfo(), CapabilityName.SecurityRoles);
            configureInfo.RoleAccess = new RolesDB().GetAccessInfo(SessionSettings.UserId, groupId, capability);

            // This is to change the userprofile record or create one if it doesnt exists
            SetLastAccessedGroupId(groupId);

            // Redirect to the same page
            this.Response.Redirect(this.Page.Request.RawUrl);
        }

        /// <summary>
        /// Reads the group list from the database on each call, and returns false for an empty
        /// list.
        /// </summary>
        private bool IsUserInGroup(int groupId)
        {
            foreach (GroupInfo groupInfo in new GroupDB().GetGroupList(SessionSettings.UserId))
            {
                if (groupInfo.GroupId == groupId)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Re-reads the stored profile, stores the new group id on it and saves it back. The field
        /// then holds that refreshed copy for the rest of the request.
        /// </summary>
        protected void SetLastAccessedGroupId(int groupId)
        {
            this.generalUserProfile = new ProfileDB().GetGeneralUserProfile(SessionSettings.UserId);
            this.generalUserProfile.LastAccessedGroupId = groupId;
            new ProfileDB().SetGeneralUserProfile(SessionSettings.UserId, this.generalUserProfile);
        }

        /// <summary>
        /// The command name "Hide" minimizes the left bar, and any other command name restores it.
        /// </summary>
        protected new void ShowHide(object sender, CommandEventArgs e)
        {
            if (e.CommandName == "Hide")
            {
                MinimizeLeftBar();

            }
            else
            {
                this.ResetLeftBar();

            }
        }

        private void ResetLeftBar()
        {
            SessionSettings.IsLeftBarMinimized = false;
        }

        private void MinimizeLeftBar()
        {
            SessionSettings.IsLeftBarMinimized = true;
        }

        /// <summary>
        /// A static page method that client script can call. "true" or "false" in any letter case
        /// sets the session flag and returns "Success". A null string converts to false and also
        /// succeeds, while any other text throws inside Convert.ToBoolean and returns "Failed".
        /// </summary>
        [WebMethod]
        public static string ChangeSettings(string isLeftBarMinimized)
        {
            try
            {
                SessionSettings.IsLeftBarMinimized = Convert.ToBoolean(isLeftBarMinimized);
                return "Success";
            }
            catch
            {
                return "Failed";
            }
        }

        #endregion
    }
}
