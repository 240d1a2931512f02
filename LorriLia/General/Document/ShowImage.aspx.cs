/*
 * Shows a preview of one stored document, picked by the numeric "id" query string, and lets the
 * user download or share it. During Init the page loads the document record and the session
 * settings, reads the viewer settings for the file's extension from DocumentViewer.xml, and builds
 * the driver, frame and pop-out URLs from them. It then loads a viewer frame, an embed tag or a
 * fallback page. The Init handler fills documentInfo and configureInfo, and the download, share
 * and close click handlers later read them, so Init must run first on every request.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using LorriLia.Utils;
using LorriLia.Component.Web.UI;
using System.IO;
using LorriLia.DBLayer.Desktop;
using LorriLia.BusinessLayer.Desktop;
using System.Xml;
using Telerik.Web.UI;
using System.Data;


namespace LorriLia.General.Document{
    public partial class ShowImage : OCBase
    {
        /// <summary>
        /// Lower-case text after the last dot of the revision file name, such as "pdf". It stays
        /// null when the record is empty or the file is missing, which no viewer's extension list
        /// can match.
        /// </summary>
        protected string docExtension;
        /// <summary>
        /// Stays null when there is no session of either kind, which hides the share button.
        /// </summary>
        private ConfigureInfo configureInfo = null;
        private DocumentInfo documentInfo;

        private OCResources ocresources;
        private DocumentDB documentDb;

        private void ShowImage_Init(object sender, EventArgs e)
        {
            ocresources = new OCResources();
            string documentId = Request.QueryString["id"];

            if (OcQueryString.Request(Page, "isExtranet", false) && SessionSettings.IsExtranetSessionExists())
            {
                configureInfo = SessionSettings.GetExtranetConfigureInfo();
            }

            // This check comes after the extranet one, so a normal session replaces the extranet
            // settings when both exist.
            if (SessionSettings.IsSessionExists())
            {
                configureInfo = SessionSettings.GetConfigureInfo();
            }

            documentDb = new DocumentDB();

            // A missing id converts to 0, and a non-numeric one throws here, outside the try
            // below.
            documentInfo = documentDb.GetDocumentInfo(Convert.ToInt32(documentId));
            
            if (documentInfo.IsEmpty || !File.Exists(documentInfo.DocumentPath))
            {
                btnFullSize.Enabled = false;
                btnDownload.Enabled = false;
                btnShare.Enabled = false;
            }
            else
            {
                string fileNameWithRevision = OCFile.GetFileNameWithRevision(documentInfo.DocumentName.ToLower(), documentInfo.Rev);
                // For "plan.v2.pdf" this gives "pdf". A name with no dot gives the whole name,
                // because LastIndexOf returns -1 and Substring(0) keeps everything.
                docExtension = fileNameWithRevision.Substring(fileNameWithRevision.LastIndexOf(".") + 1);
            }

            if (configureInfo == null || configureInfo.IsExtranetUser)
            {
                btnShare.Visible = false;
                btnshare1.Style.Add("padding-bottom", "0px");
            }

            try
            {
                string documentExtension = docExtension;
                string iframeUrl=string.Empty;
                string popoutUrl=string.Empty;
                string driver=string.Empty;
                // If no viewer matches, these keep their empty defaults, so the preview falls back
                // below.
                bool isEmbed=false;
               
                readValuesFromXml(ref iframeUrl, ref popoutUrl, ref driver, ref isEmbed, documentExtension);
                bool isExtensionSupported = iframeUrl != string.Empty;
                // The driver is made absolute before it is formatted into the frame and pop-out
                // templates, so their {0} gets the full driver URL.
                populateHttpRootInUrl(ref driver); 
                // The raw id is Base32-encoded into the driver's {0}. ViewImage decodes the same
                // encoding back to the id.
                driver = string.Format(driver, BaseConversion.ToBase32String(Request.QueryString["id"]));
                iframeUrl = string.Format(iframeUrl, driver);
                popoutUrl = string.Format(popoutUrl, driver);
                // "#1#" in the pop-out template receives the Base64 of the server-side file path.
                popoutUrl = popoutUrl.Replace("#1#", BaseConversion.ToBase64String(documentInfo.DocumentPath));
                populateHttpRootInUrl(ref iframeUrl);
                populateHttpRootInUrl(ref popoutUrl);

                btnFullSize.NavigateUrl = popoutUrl;

                bool isUrlValid = true;
                // Only absolute http(s) drivers are probed for outside reachability; relative
                // drivers count as valid.
                if (driver.StartsWith("http"))
                {
                    isUrlValid = OCUri.CheckUrlReachableFromOutside(driver);
                }

                // A missing file gets the not-found page and an unsupported or unreachable viewer
                // gets the no-preview page, and either way the full-size link is hidden.
                if (!isExtensionSupported || !isUrlValid)
                {
                    if(!File.Exists(documentInfo.DocumentPath))
                        docViewFrame.Attributes.Add("src", "noFileFound.html");
                    else
                    docViewFrame.Attributes.Add("src", "noPreview.html");
                    btnFullSize.Visible = false;
                }
                else
                {
                    if (isEmbed)
                    {
                        // In embed mode the frame is hidden and a fixed 550×418 PDF embed tag is
                        // written into the placeholder instead.
                        docViewFrame.Visible = false;
                        MyPlaceholder.Controls.Add(new Literal()
                        {
                            Text = "<embed id='embedItem' src=" + iframeUrl +
                                   " style=\"border: 1px solid black;\"  width=\"550\" height=\"418\" type='application/pdf'>"
                        });
                    }
                    else
                    {
                        docViewFrame.Attributes.Add("src", iframeUrl);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Turns a relative URL starting with "General" into an absolute one by prefixing the
        /// internal site URL, and leaves any other URL as it is.
        /// </summary>
        private void populateHttpRootInUrl(ref string url)
        {
            if (url.StartsWith("General"))
            {
                url = AppSettings.InternalSiteUrl + url;
            }
        }

        /// <summary>
        /// Loads DocumentViewer.xml on each call and scans the viewer nodes in document order. The
        /// first viewer whose comma-separated extensions list contains the extension exactly wins;
        /// for example, "jpg, png ,gif" trims to jpg, png and gif. A matched viewer needs
        /// iframeUrl, popoutUrl, driver and isEmbed child nodes, and isEmbed must parse as a
        /// boolean, or the exception reaches Init's try. With no match the ref values stay
        /// unchanged.
        /// </summary>
        private void readValuesFromXml(ref string iframeUrl, ref string popoutUrl, ref string driver, ref bool isEmbed, string documentExtension)
        {
            var docViewerConfigPath = OCConvert.ToResourcePath("Desktop/Document/DocumentViewer.xml");
            var doc = new XmlDocument();
            doc.Load(docViewerConfigPath);
            var xroot = doc.SelectNodes("/viewers/viewer");

            foreach (XmlNode xVal in xroot)
            {
                var xroot1 = xVal.SelectSingleNode("extensions");
                var exteList = xroot1.InnerText;
                string matchedExtension = System.Linq.Enumerable.ToList(System.Linq.Enumerable.Select(exteList.Split(','), p => p.Trim()))
                    .Find(ext => ext == documentExtension);

                if (!string.IsNullOrEmpty(matchedExtension))
                {
                    var xroot11 = xVal.SelectSingleNode("iframeUrl");
                    iframeUrl = xroot11.InnerText;

                    xroot11 = xVal.SelectSingleNode("popoutUrl");
                    popoutUrl = xroot11.InnerText;

                    xroot11 = xVal.SelectSingleNode("driver");
                    driver = xroot11.InnerText;

                    xroot11 = xVal.SelectSingleNode("isEmbed");
                    isEmbed = Convert.ToBoolean(xroot11.InnerText);

                    // Later viewers listing the same extension are never read.
                    break;
                }
            }
        }


        protected void SetupFullSizeJavascript(string url)
        {
        }


        /// <summary>
        /// Uses the record loaded during Init, and serves the revision file only after the access
        /// check below passes.
        /// </summary>
        protected void DownloadImage(Object sender, EventArgs e)
        {
            string fileNameWithRevision = OCFile.GetFileNameWithRevision(documentInfo.DocumentName, documentInfo.Rev);

            if (documentInfo != null)
            {
                // A document is served to a signed-in user of its group who may read it (the admin, its creator or a read
                // right), as the attachment lists check before they open it; a customer portal user, only the portal group's.
                if (Session[LorriLia.Utils.Constants.ExtranetSessionName] != null ? documentInfo.GroupId != SessionSettings.ExtranetOrgId
                    : documentInfo.GroupId != SessionSettings.GroupId || !SessionSettings.IsAdminOrCreator(documentInfo.CreatedByUserId)
                    && !new LorriLia.DBLayer.Security.SecurityObjectDB().GetAccessInfo(SessionSettings.GroupId, SessionSettings.UserId, LorriLia.BusinessLayer.BusinessConstants.ObjectType.Document, documentInfo.DocumentId).AccessRead)
                    return;
                // History is recorded only when session settings exist, and only after access has
                // been granted.
                if (configureInfo != null)
                {
                    documentDb.InsertDocumentHistory(configureInfo.UserId, documentInfo.DocumentId, DocHistoryStatus.DocumentDownloaded);
                }

                // The revision file lives in the same folder as DocumentPath; the download status
                // is not used.
                string imagePath = Path.GetDirectoryName(documentInfo.DocumentPath) + "\\" + fileNameWithRevision;
                var downloadStatus = UpDownLoad.DownloadFile(fileNameWithRevision, imagePath);
            }
        }


        private void btnCloseWindow_Click(object sender, EventArgs e)
        {
            // Asks the client to close its hosting window after the postback.
            ClientScript.RegisterStartupScript(Page.GetType(), "mykey", "CloseRadWindow();", true);
        }

        /// <summary>
        /// Event handler for Share Button Click
        /// </summary>
        private void BtnShare_Click(object sender, EventArgs e)
        {
            // With no existing single-document share, the page opens a new share for this document
            // and folder; otherwise it opens that share item for editing.
            int existingShareItemId = GetItemIdIfAlreadyShareExists();
            if (existingShareItemId == Constants.NotAvailable)
                Response.Redirect(ocresources.AppPath(string.Format("CustomerPortal/admin/ShareDoc.aspx?doc={0}&fid=51&fldId={1}", documentInfo.DocumentId, documentInfo.ParentFolderId)));
            else
                Response.Redirect(ocresources.AppPath(string.Format("CustomerPortal/admin/ShareDoc.aspx?id={0}", existingShareItemId)));
        }

        /// <summary>
        /// Function to check if the share document page has to be displayed in edit mode for given doc id
        /// </summary>
        /// <returns>share item id if the share document page has to be displayed in edit mode, else returns Constants.NotAvailable</returns>
        private int GetItemIdIfAlreadyShareExists()
        {
            string docId = documentInfo.DocumentId.ToString();
            int shareItemId = Constants.NotAvailable;
            // Lists the public SharedDoc items of the current user and group from the session
            // settings.
            var itemsDataSet = new LorriLia.DBLayer.Extranet.ExtranetDb().GetExtranetPublicShareItems(configureInfo.GroupId, configureInfo.UserId, (int)DataItemType.SharedDoc);

            if (!DBLayer.DBUtils.IsDataSetEmpty(itemsDataSet))
            {
                if (!DBLayer.DBUtils.IsDataTableEmpty(itemsDataSet.Tables[0]))
                {
                    foreach (DataRow itemRecord in itemsDataSet.Tables[0].Rows)
                    {
                        string featureParameter = itemRecord["feature_parameter"].ToString();
                        var objFeatureItem = new LorriLia.BusinessLayer.Extranet.Xml.FeatureItem(featureParameter);
                        // Reads Documents(0)/DocumentInfo/DocumentId from the item's feature
                        // parameter.
                        var dtlDocument = objFeatureItem.Items.Get("Documents", "0");
                        var dtlDocumentInfo = dtlDocument.Items.Get("DocumentInfo");
                        string existingDocIdsCsb = dtlDocumentInfo.Items.Get("DocumentId").Value;

                        // Only shares holding exactly this one document match: "17" matches
                        // document 17, but "17,18" is skipped. The first matching row's item_id is
                        // returned.
                        if (!existingDocIdsCsb.Contains(",") && existingDocIdsCsb == docId)
                        {
                            return Convert.ToInt32(itemRecord["item_id"]);
                        }
                    }
                }
            }

            return shareItemId;
        }

        #region Web Form Designer generated code
        override protected void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            this.Init += ShowImage_Init;
            // The Init handler is attached before base.OnInit raises Init, so ShowImage_Init runs
            // in this same request's Init phase.
            InitializeComponent();
            base.OnInit(e);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnDownload.Click += new EventHandler(this.DownloadImage);
            this.btnCloseWindow.Click += new EventHandler(this.btnCloseWindow_Click);
            this.btnShare.Click += new EventHandler(this.BtnShare_Click);
        }
        #endregion
    }
}
