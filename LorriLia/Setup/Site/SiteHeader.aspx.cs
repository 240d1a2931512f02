/*
 * Lets an account choose the header shown at the top of site pages: no header, the built-in
 * header, custom HTML written in a popup editor, or an uploaded logo image. Page_Init loads the
 * account and wires the client scripts. It turns off the save buttons when the Business_Promotion
 * capability is not allowed, and it builds the built-in header HTML that loadValues and SaveValues
 * use. The update buttons go through OnButtonCommand to SaveValues, which stores the header in
 * session and in the account record and then redirects. A logo upload goes through btnSave_Click,
 * where ResizeImage writes a GIF to a per-account path and a header pointing at it is then saved.
 */
using System;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.IO;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;

using Telerik.Web.UI;
using LorriLia.Component.Web.UI;
using LorriLia.BusinessLayer.Account;
using LorriLia.DBLayer.Account;
using LorriLia.General;
using LorriLia.Setup.master;
using LorriLia.UserControl;
using LorriLia.Utils;

using LorriLia.BusinessLayer.Framework;
using LorriLia.BusinessLayer.Framework.Version;
using LorriLia.DBLayer.Framework;

namespace LorriLia.Setup.Site
{
    public class SiteHeader : OCPage
    {
        protected OCResources ocr;

        /// <summary>
        /// Starts at -1 and is replaced in Page_Init with the id from the loaded account.
        /// loadValues and both save paths use it.
        /// </summary>
        int accountId = -1;
        LorriLia.BusinessLayer.Account.AccountInfo ai;
        protected Setting master;
        protected Notify error;
        protected ToolTip toolTipTagSiteHeader;
        protected GuardWarning free;
        Capability capability;
        /// <summary>
        /// Set by loadValues to 1 when the account has a stored header and 0 otherwise.
        /// </summary>
        protected int IsHeaderSet = 0;
        protected LorriLia.General.Document.UploadAttachment documentAttachment;
        protected Literal litLorriLiaHeader;
        protected RadioButtonList radHeader;
        /// <summary>
        /// Rebuilt in Page_Init on every request, so SaveValues has it on postback.
        /// </summary>
        private string LorriLiaHeaderText;
        protected HtmlTable tbltop;
        protected HtmlGenericControl divCustomHeader;
        protected HtmlInputFile inpPhotoName;
        protected OcButton btnsave;
        protected HtmlGenericControl divLorriLiaHeaderPreview;
        protected HtmlGenericControl divCustomHeaderPreview;
        protected LinkButton lbHeaderEdit;
        protected OCEditor txtHeader;
        protected HtmlGenericControl divHeader;
        protected OcButton btnUpdate;
        protected OcSmallButton hypCancel;
        protected OcSmallButton btnUpdateTop;
        protected OcSmallButton hypCancelTop;
        protected LinkButton lbHeaderReset;

        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();

            this.master = (Setting)this.Master;

            this.master.Heading = ocr["Site Header"];

            // The error label is hidden at the start of each request. Each failing handler makes
            // it visible again.
            error.Visible = false;

            ai = new AccountDB().GetAccountInfo(SessionSettings.AccountId, false);

            accountId = ai.AccountId;

            hypCancel.NavigateUrl = ocr.AppPath("Setup/Settings/AllSettings.aspx");
            hypCancelTop.NavigateUrl = hypCancel.NavigateUrl;

            string htmlEditorUrl = ocr.AppPath("General/HTMLEditor.aspx");
            // Opens the HTML editor popup and passes txtHeader's client id, so the popup knows
            // which editor to target. The return false stops the link from posting back.
            lbHeaderEdit.Attributes.Add("onclick", string.Format("openPopup('{0}?type=HeaderSite&id=1&cId={1}', 'height=625,width=925');return false;",
                htmlEditorUrl, txtHeader.ClientID));

            btnUpdate.Attributes.Add("onclick", OCConvert.ToJavascriptConfirmString(ocr["You must refresh the screen to see the new header. Proceed?"]));

            if (LorriLia.BusinessLayer.Framework.Constants.IsStandardEdition || LorriLia.BusinessLayer.Framework.Constants.IsProfessionalEdition)
            {
                // Attributes.Add on the same key replaces the earlier value, so in these editions
                // the alert takes the place of the confirm prompt.
                btnUpdate.Attributes.Add("onclick", OCConvert.FreeGuardAlertString);
            }
            SetSiteHeaderToolTips();
            base.SetHelpPage(this.master.Heading, LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("lorrilia_settings.entire_site.presentation.html#lorrilia_settings.entire_site.presentation.header"));

            capability = new Capability(SessionSettings.GetConfigureInfo(), CapabilityName.Business_Promotion);
            free.Visible = false;
            // Without the capability, the notice is shown and all three save buttons are disabled.
            if (!capability.IsAllowed)
            {
                free.Capability = capability;
                free.Visible = true;
                btnsave.Enabled = false;
                btnUpdate.Enabled = false;
                btnUpdateTop.Enabled = false;
            }

            // The built-in header HTML, built around logo1.gif and also shown in the preview
            // literal.
            LorriLiaHeaderText = OCHtmlControls.SiteHeader(ocr.ImagePath("logo1.gif"));
            litLorriLiaHeader.Text = LorriLiaHeaderText;

        }

        private void SetSiteHeaderToolTips()
        {
            toolTipTagSiteHeader.SetInformation("How to setup Site Header",
@"
                <ul>
                        <li>The header will be seen at the top of the all the pages on the site. <hr></li>
                        <li>To fine-tune header click on the Customize Header link on the right<hr></li>
                        <li>If the site header does not show up correctly on the screen wrap it with a div tag
                            of fixed height. Example &lt;div style='height:100px'&gt;...&lt;/div&gt;</li>
                    </ul>
                ");
        }

        /// <summary>
        /// On the first request only, the current header is loaded. When an id is in the query
        /// string, the refreshMain startup script is registered once. Otherwise the demo notice
        /// text is set.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {

            if (!Page.IsPostBack)
            {
                loadValues();

                if (!string.IsNullOrEmpty(Request.QueryString["id"])) // Page is called from iframe
                {
                    if (!this.Page.ClientScript.IsStartupScriptRegistered("refreshScript")) this.Page.ClientScript.RegisterStartupScript(this.Page.GetType(), "refreshScript", "javascript:refreshMain();", true);
                }

                if (string.IsNullOrEmpty(Request.QueryString["id"]))
                {
                    error.Text = ocr["Changes to the Site Header is not stored during Demo. It will change back to the previous value next time you login to LorriLia"];
                }
            }
        }

        /// <summary>
        /// Reads the account afresh, with a local ai that hides the field, so a header saved
        /// earlier in the same request is picked up. An empty stored header shows the built-in HTML
        /// in the preview and selects NoHeader. A stored header is shown as is and selects
        /// CustomHeader. The editor then gets whatever the preview div holds.
        /// </summary>
        protected void loadValues()
        {
            LorriLia.BusinessLayer.Account.AccountInfo ai = new AccountDB().GetAccountInfo(accountId, false);
            if (string.IsNullOrEmpty(ai.SiteHeader))
            {
                IsHeaderSet = 0;
                divHeader.InnerHtml = LorriLiaHeaderText;
                radHeader.SelectedValue = "NoHeader";
            }
            else
            {
                IsHeaderSet = 1;
                divHeader.InnerHtml = ai.SiteHeader;
                radHeader.SelectedValue = "CustomHeader";
            }

            txtHeader.Content = divHeader.InnerHtml;

          
        }

        /// <summary>
        /// The radio choice decides what is stored: NoHeader stores an empty string, CustomHeader
        /// the passed text, and LorriLiaHeader the built-in HTML. Any other value keeps the empty
        /// string. The header goes into the session under siteHeader as well as the account record
        /// before the redirect.
        /// </summary>
        protected void SaveValues(string siteHeader)
        {

            string header = string.Empty;
            switch (radHeader.SelectedValue)
            {
                case "NoHeader":
                    header = string.Empty;
                    break;
                case "CustomHeader":
                    header = siteHeader;
                    break;
                case "LorriLiaHeader":
                    header = LorriLiaHeaderText;
                    break;
            }

            Session["siteHeader"] = header;
            new AccountDB().UpdateSiteHeader(accountId, header);

            Response.Redirect(ocr.AppPath("Setup/Settings/AllSettings.aspx"));
        }

        /// <summary>
        /// Shared by both update buttons and the reset link. For SaveInfo, the editor content is
        /// trimmed and saved.
        /// </summary>
        private void OnButtonCommand(object source, CommandEventArgs e)
        {
            if (e.CommandName == "Reset")
            {
            }
            else if (e.CommandName == "SaveInfo")
            {
                SaveValues(txtHeader.Content.Trim());
            }
        }

        /// <summary>
        /// An empty file input or a file with an unaccepted extension shows an error and stops. A
        /// false result from ResizeImage also stops, and in that case it has already set the error
        /// text. On success the new header points at binaryImage.aspx with the logo path
        /// Base64-encoded. loadValues then rereads the account, so the preview shows the new,
        /// non-empty header as CustomHeader.
        /// </summary>
        protected void btnSave_Click(object sender, EventArgs e)
        {
            if (inpPhotoName.Value != string.Empty)
            {
               
                if (!CheckFileType(inpPhotoName.PostedFile.FileName))
                {
                    error.Text = ocr["Not a valid image file."];
                    error.Visible = true;
                    return;
                }
                else if (!ResizeImage())
                {
                    return;
                }
            }
            else
            {
                error.Text = ocr["Please select a file."];
                error.Visible = true;
                return;
            }

            // This path must match the one ResizeImage writes to, or the header would point at a
            // different file.
            string sitePath = OCConvert.ToUploadSitePath(string.Format("Logo\\{0}\\logo.gif", SessionSettings.AccountId.ToString()));
            string sitePathEncoded = BaseConversion.ToBase64String(sitePath);

            string siteHeader = OCHtmlControls.SiteHeader(ocr.AppPath("general/binaryImage.aspx?type=site&id=" + sitePathEncoded));

            new AccountDB().UpdateSiteHeader(accountId, siteHeader);
            divHeader.InnerText = txtHeader.Content = siteHeader;
            loadValues();
        }

        /// <summary>
        /// Images taller than 70 px are scaled to a height of 70 with a proportional width, using
        /// integer division. A 400×200 image becomes 400*70/200 = 140 wide, so 140×70. Images 70 px
        /// high or less keep their size. The result is drawn on a white 24-bit canvas with bicubic
        /// interpolation and saved as GIF. Any failure sets the error label and returns false.
        /// </summary>
        private bool ResizeImage()
        {
            bool result = true;
            int imgwidth = 0;
            int imgheight = 70;

            // Temporary fixed to GIF file. 
            string physicalFile = OCConvert.ToUploadSitePath(string.Format("Logo\\{0}\\logo.gif", SessionSettings.AccountId.ToString()));


            Bitmap imageObject = (Bitmap)System.Drawing.Image.FromStream(inpPhotoName.PostedFile.InputStream);
            int imageWidth = imageObject.Width;
            int imageHeight = imageObject.Height;

            int xOffset = 0;
            int yOffset = 0;

            if (imageHeight > 70)
            {
                imgheight = 70;
                imgwidth = (imageWidth * 70) / imageHeight;
                // imgheight was just set to 70, so this works out to 0 and the image is drawn from
                // the top edge.
                yOffset = (70 - imgheight) / 2;
                xOffset = 0;
            }
            else
            {
                imgheight = imageHeight;
                imgwidth = imageWidth;
            }

            Bitmap imgCanvas = new Bitmap(imgwidth, imgheight, PixelFormat.Format24bppRgb);
            Graphics gfxDraw = Graphics.FromImage(imgCanvas);

            try
            {
                gfxDraw.Clear(Color.White);
                gfxDraw.SmoothingMode = SmoothingMode.AntiAlias;
                gfxDraw.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;

                gfxDraw.DrawImage(imageObject, xOffset, yOffset, imgwidth, imgheight);

                string folderPath = Path.GetDirectoryName(physicalFile);
                OCFile.CreateDirectory(folderPath);

                FileStream fs = null;
                try
                {
                    // File.OpenWrite does not truncate an existing file, so the old logo is
                    // deleted first to keep leftover bytes from a larger earlier file out of the
                    // new one.
                    if (File.Exists(physicalFile))
                    {
                        File.Delete(physicalFile);
                    }

                    fs = File.OpenWrite(physicalFile);
                    MemoryStream m = new MemoryStream();
                    imgCanvas.Save(m, System.Drawing.Imaging.ImageFormat.Gif);


                    // The bytes of the memory stream's internal buffer are copied to the file one
                    // at a time.
                    byte[] bytes = m.GetBuffer();
                    foreach (byte b in bytes)
                    {
                        fs.WriteByte(b);
                    }
                }
                catch
                {
                    error.Text = ocr["File Stream Handling Error"];
                    error.Visible = true;
                    result = false;
                }
                finally
                {
                    if (fs != null)
                    {
                        fs.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                // There was an error processing the image
                string error1 = ex.Message;
                // The exception message is used as the resource key, so the label shows whatever
                // ocr returns for it.
                error.Text = ocr[error1];
                error.Visible = true;
                result = false;
            }
            finally
            {
                // Cleanup
                imageObject.Dispose();
                imgCanvas.Dispose();
                gfxDraw.Dispose();
            }

            return result;
        }

        /// <summary>
        /// The extension is compared in lower case, so ".PNG" is accepted. A name without an
        /// extension gives an empty string and returns false.
        /// </summary>
        public bool CheckFileType(string fileName)
        {
            string ext = System.IO.Path.GetExtension(fileName);
            switch (ext.ToLower())
            {
                case ".gif":
                    return true;
                case ".png":
                    return true;
                case ".jpg":
                    return true;
                case ".jpeg":
                    return true;
                case ".bmp":
                    return true;
                default:
                    return false;
            }
        }

        #region Web Form Designer generated code
        /// <summary>
        /// InitializeComponent runs before base.OnInit raises Init, so Page_Init and the button
        /// handlers are wired in time.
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

            this.Init += new System.EventHandler(this.Page_Init);
            this.Load += new System.EventHandler(this.Page_Load);

            btnUpdate.Command += new CommandEventHandler(this.OnButtonCommand);
            btnUpdateTop.Command += new CommandEventHandler(this.OnButtonCommand);
            lbHeaderReset.Command += new CommandEventHandler(this.OnButtonCommand);

            this.btnsave.Click += new EventHandler(this.btnSave_Click);
        }
        #endregion

    }
}
