/*
 * Shares a document as an extranet item and manages that share. A request without an id reads the
 * document named by the "doc" query value, inserts a new item for it and redirects back here with
 * the new item id. Later requests load that item, show its name and public URL, and host the
 * feature's admin control, which holds the item's detail XML. Done and Email write the name and
 * XML back to the item; Email then fills a shared-document mail from a template and swaps panels,
 * and Send mails it. Done, Delete and a successful send return to the document's page, whose id is
 * read back out of the item's XML.
 */
using System;
using System.Collections;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.BusinessLayer;
using LorriLia.BusinessLayer.Desktop;
using LorriLia.BusinessLayer.Extranet;
using LorriLia.BusinessLayer.Extranet.Utility;
using LorriLia.BusinessLayer.Extranet.Xml;
using LorriLia.BusinessLayer.Framework;
using LorriLia.BusinessLayer.Template;
using LorriLia.Component.Web.UI;
using LorriLia.DBLayer.Desktop;
using LorriLia.DBLayer.Extranet;
using LorriLia.DBLayer.Template;
using LorriLia.General;
using LorriLia.General.Email;
using LorriLia.UserControl;
using LorriLia.Utils;
using LorriLia.BusinessLayer.Metabase;
using Constants = LorriLia.Utils.Constants;
using TemplateConstants = LorriLia.BusinessLayer.Template.Constants;
using ApplicationType = LorriLia.BusinessLayer.Framework.Constants.ApplicationType;

namespace LorriLia.CustomerPortal.Admin
{
    public class ShareDoc : OCPage
    {
        private DocumentInfo documentInfo;
        private FeatureInfo featureInformation;
        protected AdminBase adminBase;
        private int itemId;
        private ItemInfo sharedItemInfo;
        private OCResources ocr;
        private ExtranetDb extranetDb;
        protected SimpleEmail emailSender;
        protected Notify notify1;
        protected HtmlForm form1;
        protected HtmlGenericControl mainDiv;
        protected OCScriptManager ScriptManager1;
        protected Label lblName;
        protected TextBox txtName;
        protected Label lblurl;
        protected TextBox txtUrl;
        protected PlaceHolder placeHolderComponent;
        protected Button btnEmail;
        protected Button btnDone;
        protected LinkButton lbtnDel;
        protected HtmlGenericControl emailDiv;
        protected Button btnSendMail;

        protected void Page_Load(object sender, EventArgs e)
        {
            extranetDb = new ExtranetDb();
            ocr = new OCResources();
            // The permission check runs before any query value is read or any data is loaded.
            OCAccessSecurity.ProtectAccess(AccessFunction.ShareDoc, ocr["You do not have permission to share document. Please contact your System Administrator"]);
            emailSender.IsHtml = true;
            emailSender.Enabled = true;
            // An absent id becomes -1, and a non-numeric id makes Convert.ToInt32 throw;
            // CreateShare compares this value with Constants.NotAvailable to decide whether a new
            // item must be created.
            itemId = string.IsNullOrEmpty(Request.QueryString["id"]) ? -1 : Convert.ToInt32(Request.QueryString["id"]);
            featureInformation = extranetDb.GetExtranetFeature((int)ExtranetFeatureType.Document);
            // LoadFeature has to run before CreateShare, because a new item takes its detail XML
            // and secondary id from the admin control. It also runs on every postback, so the
            // dynamic control is rebuilt before its state and events are handled.
            LoadFeature();
            CreateShare();
            lbtnDel.Attributes.Add("onclick", OCConvert.ToJavascriptConfirmString(ocr["This share will be Deleted.  Do you want to Continue?"]));

            if (!Page.IsPostBack)
            {
                // The stored XML fills the control only on the first request, so values the user
                // edited survive postbacks.
                adminBase.LoadData(sharedItemInfo.ItemDetailXml);
            }
        }
        private void loadvalues()
        {
            // With no "doc" value, Convert.ToInt32 of null gives 0.
            var documentId = Request.QueryString["doc"];
            var objDocumentDb = new DocumentDB();
            documentInfo = objDocumentDb.GetDocumentInfo(Convert.ToInt32(documentId));
            txtName.Text = documentInfo.DocumentName;
        }

        private void CreateShare()
        {
            if (itemId == Constants.NotAvailable)
            {
                // PopulateNewItem takes the item name from txtName, which loadvalues has just set
                // to the document name.
                loadvalues();
                sharedItemInfo = PopulateNewItem();
                itemId = extranetDb.InsertExtranetItem(sharedItemInfo, SessionSettings.GroupId, SessionSettings.UserId,
                                                       adminBase.SecondaryID);
                // Response.Redirect with a single argument ends the response here, so a new share
                // never reaches the URL line below on this request.
                Response.Redirect(ocr.AppPath(string.Format("CustomerPortal/admin/ShareDoc.aspx?id={0}", itemId)));
            }
            else
            {
                sharedItemInfo = extranetDb.GetExtranetItem(itemId, SessionSettings.GroupId);
                // The name is set only on the first load, so a name typed by the user is not
                // overwritten on postback.
                if (!Page.IsPostBack)
                    txtName.Text = sharedItemInfo.ItemName;
               
            }
            txtUrl.Text = MapExtranetFeatureItemUrl;
                   
        }

        /// <summary>
        /// Builds the link for this item within the session's group, under the meta entity mapped
        /// from the Desktop application type.
        /// </summary>
        protected string MapExtranetFeatureItemUrl
        {
            get
            {
                return Urls.MapExtranetFeatureItemUrl(itemId, SessionSettings.GroupId,
                                                              (int) MetaConstants.GetMetaEntityFromApplicationType(ApplicationType.Desktop),
                                                              true);
                
            }
        }

        private ItemInfo PopulateNewItem()
        {
            // A new share is active and visible, limited by date only, and grants the Staff item
            // permission.
            var sharedItemInfo = new ItemInfo
                                     {
                                         Active = true,
                                         Show = true,
                                         ItemName = txtName.Text.Trim(),
                                         FeatureId = featureInformation.FeatureId,
                                         FeatureName = featureInformation.FeatureName,
                                         Restrictions = Restrictions.OnlyDate,
                                         Permissions = new PermissionItemCollection {ItemPermission = ItemPermission.Staff}
                                     };
            sharedItemInfo.ItemDetailXml = adminBase.GetXml(sharedItemInfo.FeatureId, sharedItemInfo.FeatureName);
            return sharedItemInfo;
        }
        private void LoadFeature()
        {
            // The control path and argument come from the document feature's record. The cast
            // throws if the loaded control is not an AdminBase.
            adminBase = (AdminBase)LoadControl(featureInformation.AdminControl);
            adminBase.Argument = featureInformation.Argument;
            placeHolderComponent.Controls.Add(adminBase);
            adminBase.ControlMode = ControlMode.New;
        }
        private void BtnEmail_Click(object sender, EventArgs e)
        {
            // Saves the item first, so the link in the mail points to the current settings. The
            // two style changes then hide the form and show the mail panel.
            UpdateShare();
            SetupEmailParameters();
            mainDiv.Style.Add("display", "none");
            emailDiv.Style.Add("display", "block");
        }

        private void SetupEmailParameters()
        {
            TemplateInfo templateInfo = GetTemplateInfo();
            emailSender.Subject = templateInfo.Subject;
            emailSender.Body = SetImageUrl(templateInfo.Html);
        }

        private string SetImageUrl(string html)
        {
            // Swaps the relative icon path in the template HTML for the application's image path,
            // e.g. "LargeIcon/portal.png" becomes the result of
            // ocr.ImagePath("icons/large/portal.png").
            return html.Replace("LargeIcon/portal.png", ocr.ImagePath("icons/large/portal.png"));
        }

        private TemplateInfo GetTemplateInfo(TemplateMailInfo templateMailInfo = null)
        {
            if (templateMailInfo == null)
            {
                // When no mail info is passed, a default is built from the session configuration
                // and the app settings.
                templateMailInfo = new TemplateMailInfo(SessionSettings.GetConfigureInfo(), AppSettings.UniqueId,
                                                    AppSettings.AdminEmailAddress, AppSettings.ConnectionString,
                                                    Constants.NotAvailable, 21,
                                                    null);
            }
            // The session name is split at commas and reordered, so "Smith,Anna" becomes "Anna
            // Smith". A name with no comma gives a single element, and names[1] then throws.
            string[] names = SessionSettings.Name.Split(',');
            // These keys are the placeholders the template fills in: the share URL from txtUrl and
            // the sender's email address and full name.
            var templateArguments = new Hashtable
                                        {
                                            {TemplateConstants.GetNameString(ItemConstants.Url) + ".Url", txtUrl.Text},
                                            {"{{LoginUser.EmailAddress}}", SessionSettings.EmailAddress},
                                            {"{{LoginUser.FullName}}", names[1] + " " + names[0]}
                                        };
            var templateInfo = new TemplateDB().GetTemplateInfo(Category.Items, TemplateNameId.SharedDocument,
                                                                      SessionSettings.UserId, SessionSettings.GroupId,
                                                                      Constants.NotAvailable, Constants.NotAvailable,
                                                                      Constants.NotAvailable, Constants.NotAvailable,
                                                                      Constants.NotAvailable, Constants.NotAvailable,
                                                                      Constants.NotAvailable, templateArguments,
                                                                      templateMailInfo, Constants.NotAvailable, "","","");
            return templateInfo;
        }

        private void UpdateShare()
        {
            // Reloads the stored item before the control's XML, the typed name and the item id are
            // written over it, so other stored fields keep their saved values.
            sharedItemInfo = extranetDb.GetExtranetItem(itemId, SessionSettings.GroupId);
            sharedItemInfo.ItemDetailXml = adminBase.GetXml((int)ExtranetFeatureType.Document, featureInformation.FeatureName);
            sharedItemInfo.ItemName = txtName.Text.Trim();
            sharedItemInfo.ItemId = itemId;
            extranetDb.UpdateExtranetItem(sharedItemInfo);
        }
        private void BtnDone_Click(object sender, EventArgs e)
        {
            UpdateShare();
            Response.Redirect(CancelUrl());
        }

        private void LbtnDel_Click(object sender, EventArgs e)
        {
            // sharedItemInfo was loaded in CreateShare during Page_Load. CancelUrl still reads its
            // in-memory XML after the row is deleted.
            extranetDb.DeleteExtranetItem(sharedItemInfo.ItemId);
            Response.Redirect(CancelUrl());
        }

        private string CancelUrl()
        {
            // The return page is the document's view page, with the document id taken from the
            // share's detail XML.
            return ocr.AppPath(string.Format("General/Document/ShowDocument.aspx?id={0}", GetDocumentId(sharedItemInfo.ItemDetailXml)));
            
        }

        private int GetDocumentId(string featureXml)
        {
            var feature = new FeatureItem(featureXml);
            // The id is read at Documents (key "0") → DocumentInfo → DocumentId in the feature
            // XML, so only the first document entry is used.
            var detail = feature.Items.Get("Documents", "0");
            var detailItem = detail.Items.Get("DocumentInfo");
            return Convert.ToInt32(detailItem.Items.Get("DocumentId").Value);
        }

        private void BtnSendMail_Click(object sender, EventArgs e)
        {

            // Only validators in the "SubmitInfo" group are checked. When any of them fails, the
            // captcha message is shown and no mail is sent.
            Page.Validate("SubmitInfo");
            if (!Page.IsValid)
            {
                notify1.Visible = true;
                notify1.Text = ocr["Please enter valid captcha."];
            }
            else
            {
                // A non-empty return from SendEmail is treated as an error text and shown on the
                // page. An empty return means success and redirects to the document page.
                string message = emailSender.SendEmail();
                if (!string.IsNullOrEmpty(message))
                {
                    notify1.Text = message;
                    notify1.Visible = true;
                }
                else
                    Response.Redirect(CancelUrl());
            }

        }

        protected override void OnInit(EventArgs e)
        {
            // The handlers are attached during init, so they are in place before the Load and
            // postback events fire.
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            Load += new EventHandler(Page_Load);
            lbtnDel.Click += new EventHandler(LbtnDel_Click);
            btnDone.Click += new EventHandler(BtnDone_Click);
            btnEmail.Click += new EventHandler(BtnEmail_Click);
            btnSendMail.Click += new EventHandler(BtnSendMail_Click);
        }
    }
}
