/*
 * Backs a page that shares a document as an extranet item and lets the user rename it, edit its
 * feature settings, delete it or email a link to it. Page_Load loads feature 51's admin control,
 * then CreateShare either inserts a new item and redirects back with its id, or loads the existing
 * item. Later requests edit that stored item: the buttons save the control's XML and name through
 * UpdateShare, delete the item, or fill and send an email built from the share template. Each exit
 * redirects to the document page, whose id is read back from the item's XML.
 */
using System;
using System.Collections;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using LorriLia.BusinessLayer.Desktop;
using LorriLia.BusinessLayer.Extranet.Utility;
using LorriLia.BusinessLayer.Extranet.Xml;
using LorriLia.BusinessLayer.Extranet;
using LorriLia.BusinessLayer.Framework;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.BusinessLayer.Template;
using LorriLia.DBLayer.Desktop;
using LorriLia.DBLayer.Extranet;
using LorriLia.DBLayer.Metabase;
using LorriLia.DBLayer.Template;
using LorriLia.General;
using LorriLia.Utils;
using Constants = LorriLia.Utils.Constants;
using FrameworkConstants = LorriLia.BusinessLayer.Framework.Constants;
using TemplateConstants = LorriLia.BusinessLayer.Template.Constants;

namespace LorriLia.Extranet.Admin
{
    public partial class ShareDoc : OCPage
    {
        private DocumentInfo documentInfo;
        private FeatureInfo featureInformation;
        /// <summary>
        /// Admin control created from the feature's AdminControl path. It builds and loads the
        /// item's detail XML.
        /// </summary>
        protected Component.Base adminBase;
        private int itemId;
        private ExtranetDB extranetDb;
        private ItemInfo sharedItemInfo;
        private OCResources ocr;

        protected void Page_Load(object sender, EventArgs e)
        {
            extranetDb = new ExtranetDB();
            ocr = new OCResources();

            emailSender.IsHtml = true;
            emailSender.Enabled = true;

            // A missing id yields -1, and CreateShare takes its create branch only when itemId
            // equals Constants.NotAvailable. A non-numeric id makes Convert.ToInt32 throw.
            itemId = string.IsNullOrEmpty(Request.QueryString["id"]) ? -1 : Convert.ToInt32(Request.QueryString["id"]);
            featureInformation = extranetDb.GetExtranetFeature(51);
            // LoadFeature must run before CreateShare, which calls adminBase.CreateXml and reads
            // SecondaryID. It runs on every request so the dynamic control is re-added and can
            // restore its posted state.
            LoadFeature();
            CreateShare();
            // Loading the stored XML only on the first request keeps the user's edits in the
            // control on postbacks.
            if (!Page.IsPostBack)
            {
                adminBase.LoadData(sharedItemInfo.ItemDetailXml);
            }
        }

        private void loadvalues()
        {
            string documentId = Request.QueryString["doc"];
            DocumentDB documentDB = new DocumentDB();

            // Convert.ToInt32 turns a missing doc parameter (null) into 0 instead of throwing.
            documentInfo = documentDB.GetDocumentInfo(Convert.ToInt32(documentId));

            txtName.Text = documentInfo.DocumentName;
        }

        private void CreateShare()
        {
            if (itemId == Constants.NotAvailable)
            {
                loadvalues();
                sharedItemInfo = PopulateNewItem();

                // The insert returns the new id, and the redirect reopens this page with it.
                // Response.Redirect ends the request here, so txtUrl is not set in this branch.
                itemId = extranetDb.InsertExtranetItem(sharedItemInfo, SessionSettings.GroupId, SessionSettings.UserId, adminBase.SecondaryID);

                
                Response.Redirect(ocr.AppPath(string.Format("Extranet/Admin/ShareDoc.aspx?id={0}", itemId)));
                
            }
            else
            {
                sharedItemInfo = new ExtranetDB().GetExtranetItem(itemId, SessionSettings.GroupId);
                // Setting the name only on the first request stops a posted, edited name from
                // being overwritten before UpdateShare reads it.
                if (!Page.IsPostBack)
                    txtName.Text = sharedItemInfo.ItemName;
            }

            txtUrl.Text = MapExtranetFeatureItemUrl;
        }

        protected string MapExtranetFeatureItemUrl
        {
            get { return Urls.MapExtranetFeatureItemUrl(itemId, SessionSettings.GroupId, (int)MetaConstants.GetMetaEntityFromApplicationType(FrameworkConstants.ApplicationType.Dekstop)); }
        }

        private ItemInfo PopulateNewItem()
        {
            ItemInfo newItem = new ItemInfo();

            newItem.Active = true;
            newItem.Show = true;
            // txtName was filled from the document's name by loadvalues, so a new share starts
            // with that name.
            newItem.ItemName = txtName.Text.Trim();
            newItem.FeatureId = featureInformation.FeatureId;
            newItem.FeatureName = featureInformation.FeatureName;
            newItem.Restrictions = Restrictions.Login;
            newItem.Permissions = new PermissionItemCollection {ItemPermission = ItemPermission.Read};
            newItem.ItemDetailXml = adminBase.CreateXml(newItem.FeatureId, newItem.FeatureName);

            return newItem;
        }

        private void LoadFeature()
        {
            adminBase = (Component.Base)LoadControl(featureInformation.AdminControl);
            adminBase.Argument = featureInformation.Argument;
            placeHolderComponent.Controls.Add(adminBase);
            adminBase.ControlMode = ControlMode.Admin;
        }

        private void BtnEmail_Click(object sender, EventArgs e)
        {
            // Saving first makes sure the emailed link reflects the current settings. The divs
            // then swap so only the email form is shown.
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

        /// <summary>
        /// Swaps every occurrence of the literal icon path in the template HTML for the path
        /// returned by ocr.ImagePath.
        /// </summary>
        private string SetImageUrl(string html)
        {
            string newHtml = html.Replace("LargeIcon/portal.png", ocr.ImagePath("icons/large/portal.png"));

            return newHtml;
        }

        private TemplateInfo GetTemplateInfo(TemplateMailInfo templateMailInfo = null)
        {
            if (templateMailInfo == null)
            {
                templateMailInfo = new TemplateMailInfo(SessionSettings.GetConfigureInfo(), AppSettings.UniqueId, AppSettings.AdminEmailAddress, AppSettings.ConnectionString, -1, 21);
            }

            // Builds the full name by swapping the two comma-separated parts, so "Last,First"
            // becomes "First Last". A name without a comma has no names[1] and throws.
            string[] names = SessionSettings.Name.Split(',');
            // These keys and values are passed to TemplateDB as defaults for the share-item mail
            // template, including the share URL shown in txtUrl.
            Hashtable defaults = new Hashtable
            {
                {TemplateConstants.GetNameString(ItemConstants.ExtranetItem) + ".Url", txtUrl.Text},
                {"{{LoginUser.EmailAddress}}", SessionSettings.EmailAddress },
                {"{{LoginUser.FullName}}", names[1] + " " + names[0]}
            };

            TemplateInfo templateInfo = new TemplateDB().GetTemplateInfo(Category.Mail, TemplateNameId.ShareItem, SessionSettings.UserId, SessionSettings.GroupId, Constants.NotAvailable,
                Constants.NotAvailable, Constants.NotAvailable, Constants.NotAvailable, Constants.NotAvailable, Constants.NotAvailable, Constants.NotAvailable, defaults, templateMailInfo);

            return templateInfo;
        }

        private void UpdateShare()
        {
            // Re-reading the item keeps the fields this page does not edit, and only the XML and
            // name are replaced. The literal 51 matches the feature loaded in Page_Load.
            sharedItemInfo = new ExtranetDB().GetExtranetItem(itemId, SessionSettings.GroupId);
            sharedItemInfo.ItemDetailXml = adminBase.CreateXml(51, featureInformation.FeatureName);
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
            // CancelUrl still works after the delete because it reads the XML already held in
            // sharedItemInfo.
            extranetDb.DeleteExtranetItem(sharedItemInfo.ItemId);

            Response.Redirect(CancelUrl());
        }

        private string CancelUrl()
        {
            return ocr.AppPath(string.Format("General/Document/ShowDocument.aspx?id={0}", GetDocumentId(sharedItemInfo.ItemDetailXml)));
        }

        /// <summary>
        /// Follows the path Documents (index "0"), then DocumentInfo, then DocumentId in the
        /// feature XML to find the document the share belongs to.
        /// </summary>
        private int GetDocumentId(string featureXml)
        {
            FeatureItem feature = new FeatureItem(featureXml);
            Details details = feature.Items.Get("Documents", "0");
            DetailItem item = details.Items.Get("DocumentInfo");

            return Convert.ToInt32(item.Items.Get("DocumentId").Value);
        }

        private void BtnSendMail_Click(object sender, EventArgs e)
        {
            emailSender.SendEmail();

            Response.Redirect(CancelUrl());
        }

        protected override void OnInit(EventArgs e)
        {
            // Handlers are wired before base.OnInit so Page_Load and the button events are
            // attached early in the page lifecycle.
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
