/*
 * Lets the signed-in user run a document drop site. On load it finds the user's extranet item for
 * the drop-site feature in the current group. If there is none, it creates one, along with a
 * folder named after the user under a group-level parent folder. The item's detail XML, written by
 * createXml and read back by GetFolderId, holds the target folder id and an upload password. The
 * item and folder id are kept in session so the static UpdatePassword page method can rewrite that
 * XML. The checkbox switches the item on or off and rebuilds missing folders, and the email button
 * sends the link and password to customers.
 */
using System;
using System.Data;
using System.Web.Services;
using LorriLia.BusinessLayer.Account;
using LorriLia.BusinessLayer.Extranet;
using LorriLia.BusinessLayer.Extranet.Utility;
using LorriLia.BusinessLayer.Extranet.Xml;
using LorriLia.BusinessLayer.Framework;
using LorriLia.BusinessLayer.Template;
using LorriLia.DBLayer.Account;
using LorriLia.DBLayer.Desktop;
using LorriLia.DBLayer.Extranet;
using LorriLia.DBLayer.Template;
using LorriLia.Utils;

namespace LorriLia.Desktop.DocMgmt
{
        public class extranetDocShare : General.OCPage
        {
                protected Menus menuup;
                /// <summary>
                /// Root folder id, set only by CreateExtranetShare. It is still NotAvailable when
                /// Page_Load passes it to the menu, because that call comes before the share lookup
                /// on the same page instance.
                /// </summary>
                protected int folderID = Utils.Constants.NotAvailable;
                /// <summary>
                /// Id of the group folder named featureItemName, found by CreateExtranetShare. Zero
                /// means no such folder was found, so a new one is created under the root.
                /// </summary>
                protected int dropSiteFolderId;
                /// <summary>
                /// Id of the user's extranet item, either read in Page_Load or returned by the
                /// insert. ExtranetUrl and the activate calls both use it, so it must be set before
                /// they run.
                /// </summary>
                protected int sharedItemId;
                /// <summary>
                /// False on every request until Page_Load finds the user's row and copies its
                /// isActive column.
                /// </summary>
                protected bool isShareActive;
                protected String vDirPath = AppSettings.VDirPath;
                protected UserControl.Notify notify1;
                // The share and its folder are the session user's, kept in the session: the page method that sets the
                // password is static, and a static field would hold whichever user's share was loaded last.
                private static ItemInfo sharedItemInfo
                {
                        // The as cast returns null when nothing is stored under the key.
                        get { return System.Web.HttpContext.Current.Session["extranetDocShare.SharedItemInfo"] as ItemInfo; }
                        set { System.Web.HttpContext.Current.Session["extranetDocShare.SharedItemInfo"] = value; }
                }
                protected UserControl.ToolTip tooltipSendEmail;
                protected UserControl.ToolTip tooltipHelp;
                protected UserControl.ToolTip toolTipPassword;
                /// <summary>
                /// Holds the userId of the matching row, or of the last row scanned when none
                /// matches, or zero when there are no rows. Page_Load compares it with the session
                /// user to tell an inactive existing share apart from no share at all.
                /// </summary>
                protected int shareUserId;
                /// <summary>
                /// Together with featureName, it keys both the extranet item lookup and the feature
                /// section inside the detail XML.
                /// </summary>
                private const int featureId = 52;
                private const string featureName = "Drop Site";
                /// <summary>
                /// Used both as the item name and as the name of the group-level parent folder that
                /// holds each user's drop-site folder.
                /// </summary>
                private const string featureItemName = "Dropsite Share";
                /// <summary>
                /// Filled by GetFolderId from the Password node of the item's XML.
                /// </summary>
                private string password;
                protected static int shareFolderId
                {
                        // Yields -1 when the session holds no folder id yet.
                        get { return System.Web.HttpContext.Current.Session["extranetDocShare.ShareFolderId"] as int? ?? -1; }
                        set { System.Web.HttpContext.Current.Session["extranetDocShare.ShareFolderId"] = value; }
                }
                protected System.Web.UI.HtmlControls.HtmlForm form1;
                protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
                protected LorriLia.Component.Web.UI.OCCheckBox chkShare;
                protected System.Web.UI.HtmlControls.HtmlGenericControl sharePanel;
                protected System.Web.UI.WebControls.TextBox txtPwd;
                protected LorriLia.Component.Web.UI.OCTextBox txtUrl;
                protected LorriLia.Component.Web.UI.OCTextBox txtSignature;
                protected System.Web.UI.WebControls.TextBox txtEmail;
                protected LorriLia.Component.Web.UI.OcButton btnSendEmail;
                protected System.Web.UI.WebControls.RegularExpressionValidator regexEmailValid;
 
                /// <summary>
                /// Runs on every request, so the tooltips and help link are in place before Load.
                /// </summary>
                private void Page_Init(object sender, EventArgs e)
                {
                        SetTooltip();
                        SetHelpPage("All Settings", BusinessLayer.Framework.Constants.GetHelpUrl("documents.using_documents.dropsite.html#documents.using_documents.dropsite"));
                }

                protected void Page_Load(object sender, EventArgs e)
                {

                        regexEmailValid.ValidationExpression = Utils.Constants.EmailAddressMultipleValidationRegularExpression;
                        menuup.Select(6); // Contributions
                        menuup.SetMenuUrl(folderID);
                        // isShareActive is still false here, so the panel starts hidden. The
                        // first-load branch below or the checkbox handler shows it.
                        sharePanel.Visible = isShareActive;
                        // Gets every drop-site item in the session group; the loop then picks the
                        // one owned by the session user.
                        DataTable getExtranetItems = new ExtranetDb().GetExtranetItemsByFeatureId(featureId, Utils.Constants.NotAvailable, SessionSettings.GroupId);
                        if (getExtranetItems.Rows.Count > 0)
                        {
                                foreach (DataRow dr in getExtranetItems.Rows)
                                {
                                        shareUserId = Convert.ToInt32(dr["userId"]);
                                        // Only the first row owned by the session user is used.
                                        // The break stops the scan, so shareUserId then equals the
                                        // session user.
                                        if (shareUserId == SessionSettings.UserId)
                                        {
                                                isShareActive = Convert.ToBoolean(dr["isActive"]);
                                                // Kept in session so the static UpdatePassword and
                                                // the later postback handlers work on this user's
                                                // item without reloading it.
                                                sharedItemInfo = new ItemInfo
                                                {
                                                        Permissions =
                                                        {
                                                                ItemPermission = ItemPermission.Invalid
                                                        },
                                                        Active = Convert.ToBoolean(dr["isActive"]),
                                                        FeatureId = Convert.ToInt32(dr["featureId"]),
                                                        FeatureName = featureName,
                                                        ItemName = featureItemName,
                                                        ItemId = Convert.ToInt32(dr["itemId"]),
                                                        ItemDetailXml = dr["featureXML"].ToString(),
                                                        UserId = Convert.ToInt32(dr["userId"])
                                                };
                                                sharedItemId = Convert.ToInt32(dr["itemId"]);
                                                // GetFolderId parses the same XML layout that
                                                // createXml writes, and it also fills the password
                                                // box.
                                                shareFolderId = GetFolderId(dr["featureXML"].ToString());
                                                break;
                                        }
                                }
                        }
                        // The checkbox state and the link boxes are set only on first load; on
                        // postback the event handlers set them.
                        if (!IsPostBack)
                        {
                                if (isShareActive)
                                {
                                        chkShare.Checked = true;
                                        sharePanel.Visible = true;
                                }

                                // The user has a share that is switched off, so the link boxes
                                // stay empty until the checkbox turns it back on.
                                if (isShareActive == false && SessionSettings.UserId == shareUserId)
                                {
                                        return;
                                }

                                // No row for this user was found, so a folder and item are created
                                // now. Afterwards sharedItemId holds the new item's id, and the
                                // link below points to it.
                                if (isShareActive == false)
                                {
                                        CreateExtranetShare();
                                }
                                // The signature box gets an anchor whose href is the same link and
                                // whose text is Upload Documents.
                                txtUrl.Text = ExtranetUrl;
                                txtSignature.Text = "<a href=\"" + ExtranetUrl + "\">Upload Documents</a>";
                        }
                }

                /// <summary>
                /// Walks the detail XML along the path createXml builds. First it reads the feature
                /// section keyed by featureName and featureId, its featureItemName item, and that
                /// item's Folder Id value. Then it reads Security section 0, SecurityInfo and
                /// Password. The XML must have this full layout. The password is also stored in the
                /// field and shown in the password box.
                /// </summary>
                private int GetFolderId(string detailsXml)
                {
                        var featureItem = new FeatureItem(detailsXml);
                        var details = featureItem.Items.Get(featureName, featureId.ToString());
                        var detailItem = details.Items.Get(featureItemName);
                        int folderId = Convert.ToInt32(detailItem.Items.Get("Folder Id").Value);

                        // Reassigning details moves the walk from the folder section to the
                        // security section.
                        details = featureItem.Items.Get("Security", "0");
                        detailItem = details.Items.Get("SecurityInfo");

                        password = detailItem.Items.Get("Password").Value;
                        txtPwd.Text = password;
                        return folderId;
                }

                /// <summary>
                /// Creates the user's drop-site folder and its extranet item. The folder, named
                /// from the user's first and last names, goes under the group folder called
                /// featureItemName; if that parent is absent, it is created under the group root
                /// first. The item is inserted active with an empty password, and its new id is
                /// stored in sharedItemId and in the session copy.
                /// </summary>
                private void CreateExtranetShare()
                {
                        var documentViewDb = new DocumentViewDB();
                        var usrInfoDb = new UserInfoDB();
                        UserInfo usrInfo = usrInfoDb.GetUserInfo(SessionSettings.UserId);
                        var shareFolderName = usrInfo.FirstName + " " + usrInfo.LastName;
                        folderID = documentViewDb.GetFolderRootId(Utils.Constants.NotAvailable, true, SessionSettings.GroupId, SessionSettings.UserId);
                        var docMgmtDb = new DocumentDB();
                        var getGroupFolders = docMgmtDb.GetGroupFolderInfo(SessionSettings.GroupId);
                        if (getGroupFolders.Rows.Count > 0)
                        {
                                // When several group folders have the name, the last one in the
                                // table wins.
                                foreach (DataRow dr in getGroupFolders.Rows)
                                {
                                        string folderName = Convert.ToString(dr["folderName"]);
                                        if (folderName == featureItemName)
                                        {
                                                dropSiteFolderId = Convert.ToInt32(dr["folderId"]);
                                        }
                                }
                        }
                        // Example: if the parent is found with id 40, one new folder is created
                        // under 40. If no parent is found, two folders are created: the parent
                        // under the root, then the user folder under it.
                        if (dropSiteFolderId > 0)
                        {
                                shareFolderId = docMgmtDb.CreateNewFolder(SessionSettings.UserId, SessionSettings.GroupId, dropSiteFolderId, shareFolderName);//New Folder shareDropsite
                        }
                        else
                        {
                                int getContSettingFolderId = docMgmtDb.CreateNewFolder(SessionSettings.UserId, SessionSettings.GroupId, folderID, featureItemName);//New Folder shareDropsite
                                shareFolderId = docMgmtDb.CreateNewFolder(SessionSettings.UserId, SessionSettings.GroupId, getContSettingFolderId, shareFolderName);
                        }

                        sharedItemInfo = new ItemInfo
                        {
                                Permissions =
                {
                    ItemPermission = ItemPermission.Invalid
                },
                                Active = true,
                                Show = true,
                                FeatureId = featureId,
                                FeatureName = featureName,
                                ItemName = featureItemName
                        };
                        sharedItemInfo.ItemDetailXml = createXml(sharedItemInfo.FeatureId, sharedItemInfo.FeatureName, shareFolderId);
                        var mgr = new ExtranetDb();
                        // The insert returns the new item id. It is written back into the session
                        // copy so a later UpdatePassword updates the same row.
                        sharedItemId = mgr.InsertExtranetItem(sharedItemInfo, SessionSettings.GroupId, SessionSettings.UserId, string.Empty);
                        sharedItemInfo.ItemId = sharedItemId;
                }

                /// <summary>
                /// Builds the detail XML that GetFolderId reads. The parameters name the
                /// FeatureItem itself. The inner section keys use the class constants through the
                /// class name, because the parameters hide them, and GetFolderId looks up those
                /// same constant keys. When no password is passed, it is stored as an empty string.
                /// </summary>
                private static string createXml(int featureId, string featureName, int shareFolderId, string password = "")
                {
                        var featureItem = new FeatureItem(featureId, featureName);
                        var details = featureItem.Items.Add(extranetDocShare.featureName, extranetDocShare.featureId.ToString());
                        var detailItem = details.Items.Add(-1, featureItemName);
                        detailItem.Items.Add("Folder Id", shareFolderId.ToString());
                        details = featureItem.Items.Add("Security", "0");
                        detailItem = details.Items.Add(-1, "SecurityInfo");
                        detailItem.Items.Add("Password", password);
                        return featureItem.ToXml();
                }


                /// <summary>
                /// Returns the id of the group folder named featureItemName, or -1 when there is
                /// none; if several match, the last one wins. createDropsiteFolderIfnotPresent uses
                /// it as the parent.
                /// </summary>
                protected int ParentFolderId()
                {
                        int parentId = -1;
                        var docMgmtDb = new DocumentDB();
                        // Check For Folder
                        DataTable getGroupFolders = docMgmtDb.GetGroupFolderInfo(SessionSettings.GroupId);
                        if (getGroupFolders.Rows.Count > 0)
                        {
                                foreach (DataRow dr in getGroupFolders.Rows)
                                {
                                        string folderName = Convert.ToString(dr["folderName"]);
                                        if (folderName == featureItemName)
                                        {
                                                parentId = Convert.ToInt32(dr["folderId"]);
                                        }
                                }
                        }
                        return parentId;
                }

                /// <summary>
                /// Page method called from script with only the new password. It reads the item and
                /// folder id from session, so Page_Load must have run earlier in the same session,
                /// and EnableSession is what makes the session reachable. The whole detail XML is
                /// rebuilt around the stored folder id.
                /// </summary>
                [WebMethod(EnableSession = true)]
                public static void UpdatePassword(string password)
                {
                        sharedItemInfo.ItemDetailXml = createXml(featureId, featureName, shareFolderId, password);
                        var mgr = new ExtranetDb();
                        mgr.UpdateExtranetItem(sharedItemInfo);

                }

                /// <summary>
                /// Runs on postback when the checkbox has changed. Turning it on activates the
                /// item, refreshes the link boxes and rebuilds any missing folder. Turning it off
                /// only deactivates the item and hides the panel.
                /// </summary>
                private void ChkShare_CheckedChanged(object sender, EventArgs e)
                {
                        var mgr = new ExtranetDb();
                        bool checkedValue = chkShare.Checked == true;
                        if (checkedValue)
                        {
                                mgr.UpdateExtranetItemActivate(sharedItemId, true);
                                sharePanel.Visible = true;
                                notify1.Visible = true;
                                notify1.Text ="DropSite Share is Enabled";
                                notify1.IsError = false;
                                txtUrl.Text = ExtranetUrl;
                                txtSignature.Text = "<a href=\"" + ExtranetUrl + "\">Upload Documents</a>";
                                // Called after activation, so the item's XML is rewritten with the
                                // current folder id and the password in the box.
                                createDropsiteFolderIfnotPresent();
                        }
                        else
                        {
                                mgr.UpdateExtranetItemActivate(sharedItemId, false);
                                sharePanel.Visible = false;
                                notify1.Visible = true;
                                notify1.Text ="DropSite Share is Disabled";
                        }
                }

                /// <summary>
                /// Rebuilds the user's folder if it is gone, then rewrites the item. A folder info
                /// whose Level is empty is taken to mean shareFolderId no longer names a folder. If
                /// both the parent and the user folder exist, it returns without touching the item.
                /// Otherwise it writes a fresh active ItemInfo with the current folder id and the
                /// password from the box.
                /// </summary>
                private void createDropsiteFolderIfnotPresent()
                {
                        int parentId = ParentFolderId();
                        var usrInfoDb = new UserInfoDB();
                        var documentViewDb = new DocumentViewDB();
                        UserInfo usrInfo = usrInfoDb.GetUserInfo(SessionSettings.UserId);
                        var shareFolderName = usrInfo.FirstName + " " + usrInfo.LastName;
                        var rtFolderId = documentViewDb.GetFolderRootId(Utils.Constants.NotAvailable, true, SessionSettings.GroupId, SessionSettings.UserId);
                        var docDb = new DocumentDB();

                        var foi = docDb.GetFolderInfo(shareFolderId);
                        if (parentId > 0)
                        {
                                if (foi.Level != "")
                                        return;
                                shareFolderId = docDb.CreateNewFolder(SessionSettings.UserId, SessionSettings.GroupId, parentId, shareFolderName);
                        }
                        else
                        {
                                // With no parent folder, a new featureItemName folder is created
                                // under the root even when the user folder still exists. The user
                                // folder is then created under it only if it is missing.
                                int getContSettingFolderId = docDb.CreateNewFolder(SessionSettings.UserId, SessionSettings.GroupId, rtFolderId, featureItemName);
                                if (foi.Level == "")
                                {
                                        shareFolderId = docDb.CreateNewFolder(SessionSettings.UserId, SessionSettings.GroupId, getContSettingFolderId, shareFolderName);
                                }
                        }
                        sharedItemInfo = new ItemInfo
                        {
                                Permissions =
                                {
                                        ItemPermission = ItemPermission.Invalid
                                },
                                Active = true,
                                Show = true,
                                FeatureId = featureId,
                                FeatureName = featureName,
                                ItemName = featureItemName,
                                ItemId = sharedItemId
                        };
                        // Uses txtPwd.Text so the password currently shown on the page is kept in
                        // the rewritten XML.
                        sharedItemInfo.ItemDetailXml = createXml(sharedItemInfo.FeatureId, sharedItemInfo.FeatureName, shareFolderId, txtPwd.Text);
                        var mgr = new ExtranetDb();
                        mgr.UpdateExtranetItem(sharedItemInfo);
                }
                private string ExtranetUrl
                {
                        get
                        {
                                // Computed on each read from sharedItemId, so it must be read
                                // after Page_Load or CreateExtranetShare has set that id.
                                string url = Urls.MapExtranetFeatureItemUrl(sharedItemId, SessionSettings.GroupId, 10);
                                return url;
                        }
                }
                /// <summary>
                /// An empty box is rejected before any send. Otherwise the count returned by
                /// SendGenericEmail decides the message, and any positive value counts as success.
                /// On both the empty-box and success paths, the checkbox and panel stay visible.
                /// </summary>
                private void BtnSendEmail_Click(object sender, EventArgs e)
                {

                        if (txtEmail.Text == string.Empty)
                        {
                                notify1.Visible = true;
                                notify1.Text = "Please enter the Email Address in Textbox";
                                txtEmail.Focus();
                                chkShare.Visible = sharePanel.Visible = true;
                        }
                        else
                        {
                                int sentSuccess = SendGenericEmail();
                                if (sentSuccess > 0)
                                {
                                        notify1.Visible = true;
                                        notify1.IsError = false;
                                        notify1.Text = "Email sent successfully";
                                        txtEmail.Text = "";
                                        chkShare.Visible = sharePanel.Visible = true;
                                }
                                else
                                {
                                        notify1.Visible = true;
                                        notify1.Text = "Unable to send the Email";

                                }
                        }
                }

                private void SetTooltip()
                {
                        tooltipSendEmail.SetInformation("Notify Customers via Email", "<p>Type the email address in the format user@example.com.</p>\r\n                                            <p>Separate multiple addresses by a comma.</p>");
                        tooltipHelp.SetInformation("How to add to Email Signature", "Please refer to the <a target=\"_blank\" style=\"color:deepskyblue;font-weight:bold\" href=\"https://www.help.example/help/apps/documents.using-documents.dropsite.html#documents.using-documents.dropsite\">help file</a> of your email client or contact us.");
                        toolTipPassword.SetInformation("What is DropSite Password?", "<p>Anyone who uploads documents for you will need to enter this password.</p>\r\n                                    <p>Leave this field blank to disable password.</p>\r\n                                    <p>For security, communicate this password personally or via phone.</p>\r\n                                    ");
                }

                /// <summary>
                /// Sends the drop-site template email to the addresses in the box. It includes the
                /// password, the sender's name and address, and the share link.
                /// </summary>
                private int SendGenericEmail()
                {
                        int sentSuccess;

                        TemplateDB templateDb = new TemplateDB();
                        try
                        {
                                sentSuccess = templateDb.SendDropsiteExtranetEmail(TemplateNameId.ExtranetDropsiteShareCustomerEmail, SessionSettings.UserId, SessionSettings.GroupId, "Customer Portal DropSite Share ",
                                                                                   "Drop Site has been created",
                                                                                   "To access the share, type (or cut and paste) the following url to your web browser",
                                                                                   txtPwd.Text, string.Empty, string.Empty, txtEmail.Text, string.Empty, SessionSettings.Name,
                                                                                   SessionSettings.EmailAddress, ExtranetUrl);
                        }
                        finally
                        {
                                // Runs in finally so the connection is closed even when sending
                                // throws. The exception still reaches the caller, and only a
                                // normal return yields the count.
                                templateDb.DisconnectSMTP();
                        }
                        return sentSuccess;
                }

                #region Web Form Designer generated code
                /// <summary>
                /// InitializeComponent must run before base.OnInit, because base.OnInit raises Init
                /// and Page_Init is only attached inside InitializeComponent.
                /// </summary>
                override protected void OnInit(EventArgs e)
                {
                        //
                        // CODEGEN: This call is required by the ASP.NET Web Form Designer.
                        //
                        InitializeComponent();
                        base.OnInit(e);
                }

                /// <summary>
                ///		Required method for Designer support - do not modify
                ///		the contents of this method with the code editor.
                /// </summary>
                private void InitializeComponent()
                {
                        this.Load += new System.EventHandler(this.Page_Load);
                        this.Init += new System.EventHandler(this.Page_Init);
                        this.chkShare.CheckedChanged += new System.EventHandler(this.ChkShare_CheckedChanged);
                        this.btnSendEmail.Click += new System.EventHandler(this.BtnSendEmail_Click);

                }
                #endregion
        }
}
