/*
 * Lets an extranet administrator view and change the organisation's header, footer, welcome text
 * and stylesheet. Page_Init builds the style folder paths and the popup links, and loads the
 * stored organisation record into eInfo on every request. Page_Load fills the page through
 * LoadData only on the first request. Each reset link clears one setting, writes the record back
 * through ExtranetDB and reloads the previews. Save writes the non-empty editor contents and
 * leaves the page. LoadData depends on eInfo and both style paths, so it only works once Page_Init
 * has run.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.IO;

using LorriLia.Component.Web.UI;
using LorriLia.General;
using LorriLia.BusinessLayer.Extranet;
using LorriLia.BusinessLayer.Extranet.Utility;
using LorriLia.DBLayer.Extranet;
using LorriLia.Utils;
using LorriLia.CustomControl;
using Telerik.Web.UI;
using LorriLia.BusinessLayer.Framework;
using Constants = LorriLia.BusinessLayer.Framework.Constants;

namespace LorriLia.Extranet.Admin
{
    public class OrgDetails : OCPage
    {
        /// <summary>
        /// The leading backslash is there because the name is appended straight onto the group or
        /// resource folder path.
        /// </summary>
        private const string cssFile = @"\ExtranetStyle.css";

        protected HtmlForm ocform;
        protected OCScriptManager ScriptManager1;
        protected Menus menuup;
        protected Literal litLoginText;
        protected LinkButton lbLoginHTML;
        protected LinkButton lbLoginURL;
        protected HtmlImage imgLogin;
        protected OCToolTip OCTTLogin;
        protected Label lblHeader;
        protected HtmlImage imgHeader;
        protected OCToolTip OCTTHeader;
        protected OCEditor txtHeader;
        protected HtmlGenericControl divHeader;
        protected LinkButton lbHeaderDisable;
        protected LinkButton lbHeaderEdit;
        protected LinkButton lbHeaderReset;
        protected Label lblFooter;
        protected HtmlImage imgFooter;
        protected OCToolTip OCTTFooter;
        protected OCEditor txtFooter;
        protected HtmlGenericControl divFooter;
        protected LinkButton lbFooterDisable;
        protected LinkButton lbFooterEdit;
        protected LinkButton lbFooterReset;
        protected Label lblStylesheet;
        protected HtmlImage imgStyles;
        protected OCToolTip OCTTStyles;
        protected TextBox txtStylesheet;
        protected LinkButton lbPreview;
        protected LinkButton lbStylesheetUpload;
        protected LinkButton lbStylesheetEdit;
        protected LinkButton lbStylesheetReset;
        protected Label lblWelcome;
        protected HtmlImage imgWelcome;
        protected OCToolTip OCTTWelcome;
        protected OCEditor txtWelcome;
        protected HtmlGenericControl divWelcome;
        protected LinkButton lbWelcomeEdit;
        protected LinkButton lbWelcomeReset;
        protected OcSmallButton btnSave;
        protected OcSmallButton btnCancel;

        protected OCResources ocr;
        protected OrgInfo eInfo;

        private String userStylePath;
        private String ocStylePath;
        protected String helpurl = String.Empty;

        /// <summary>
        /// InitializeComponent runs before base.OnInit so that Page_Init is already attached when
        /// the base raises the Init event.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Init += new EventHandler(this.Page_Init);
            this.Load += new EventHandler(this.Page_Load);
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.lbStylesheetReset.Click += new EventHandler(this.lbStylesheetReset_Click);
            this.lbHeaderReset.Click += new EventHandler(this.lbHeaderReset_Click);
            this.lbFooterReset.Click += new EventHandler(this.lbFooterReset_Click);
            this.lbWelcomeReset.Click += new EventHandler(this.lbWelcomeReset_Click);
        }

        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();

            // userStylePath is the group's upload folder, where a custom stylesheet may exist.
            // ocStylePath holds the shared stylesheet that LoadData falls back to.
            userStylePath = OCConvert.ToUploadGroupPath(SessionSettings.GroupId.ToString());
            ocStylePath = OCConvert.ToResourcePath("Extranet");

            String ExtranetStyleEditor_url = ocr.AppPath("Extranet/Admin/ExtranetStyleEditor.aspx");
            String ExtranetHtmlEditor_url = ocr.AppPath("General/HTMLEditor.aspx");
            String extranetLogin_url = ocr.AppPath("Extranet/Admin/GetLoginHTML.aspx");
            String extranetPreview_url = ocr.AppPath("Extranet/Admin/Preview.aspx");

            // Each onclick ends with return false, so the link button opens its popup instead of
            // posting the page back.
            lbLoginHTML.Attributes.Add("onclick", string.Format("openPopup('{0}?type=code', 'height=355,width=475');return false;", extranetLogin_url));
            lbLoginURL.Attributes.Add("onclick", string.Format("openPopup('{0}?type=url', 'height=175,width=525');return false;", extranetLogin_url));
            lbHeaderEdit.Attributes.Add("onclick", string.Format("openPopup('{0}?type=Header&id=1&cId={1}', 'height=525,width=725');return false;", ExtranetHtmlEditor_url, txtHeader.ClientID));
            lbFooterEdit.Attributes.Add("onclick", string.Format("openPopup('{0}?type=Footer&id=2&cId={1}', 'height=525,width=725');return false;", ExtranetHtmlEditor_url, txtFooter.ClientID));
            lbStylesheetEdit.Attributes.Add("onclick", string.Format("openPopup('{0}?upload=false&id=3', 'height=575,width=625');return false;", ExtranetStyleEditor_url));
            // The preview popup is given the client ids of the three preview divs rather than the
            // editor ids.
            lbPreview.Attributes.Add("onclick", string.Format("openPopup('{0}?hID={1}&fId={2}&wId={3}', 'height=725,width=775');return false;", extranetPreview_url, divHeader.ClientID, divFooter.ClientID, divWelcome.ClientID));
            lbStylesheetUpload.Attributes.Add("onclick", string.Format("openPopup('{0}?upload=true&id=3', 'height=225,width=425');return false;", ExtranetStyleEditor_url));
            lbWelcomeEdit.Attributes.Add("onclick", string.Format("openPopup('{0}?type=Welcome&id=4&cId={1}', 'height=525,width=725');return false;", ExtranetHtmlEditor_url, txtWelcome.ClientID));

            ExtranetDB extranetDB = new ExtranetDB();
            // eInfo is reloaded on every request, postbacks included. Each handler therefore
            // changes a fresh copy of the stored record.
            eInfo = extranetDB.GetExtranetOrg(SessionSettings.GroupId);

            String iconPath = ocr.ImagePath("icons/small/help1.gif");
            // The chained assignment gives all five help images the same icon.
            imgStyles.Src = imgLogin.Src = imgHeader.Src = imgFooter.Src = imgWelcome.Src = iconPath;
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            //hideToolTip javascript call must be appened to the attribute in order to work properly
            Page.Form.Attributes.Add("onclick", "HideToolTip();");
            menuup.Select(5);
            
            // On postbacks LoadData is not called here; the reset handlers call it themselves.
            if (!IsPostBack)
                LoadData();

            helpurl = Constants.GetHelpUrl("extranet.administration_of_extranet_options.html");
            SetFramework(false, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.CustomerPortal, ocr["Add User"], helpurl, "");
        }

        protected void lbStylesheetReset_Click(object sender, EventArgs e)
        {
            // Only the group's own copy is deleted. LoadData then shows the shared stylesheet from
            // ocStylePath. If no group copy exists, nothing is removed.
            String uFilePath = userStylePath + cssFile;
            if (File.Exists(uFilePath))
            {
                File.Delete(userStylePath + cssFile);
            }

            LoadData();
        }

        protected void lbHeaderReset_Click(object sender, EventArgs e)
        {
            eInfo.GroupId = SessionSettings.GroupId;
            // The chained assignment empties both the stored value and the editor. Clearing the
            // editor matters because LoadData prefers non-empty editor content over eInfo. With
            // both empty, the preview falls back to the default header.
            eInfo.HeaderHtml = txtHeader.Content = String.Empty;
            ExtranetDB edb = new ExtranetDB();
            edb.UpdateExtranetOrg(eInfo);

            LoadData();
        }

        protected void lbFooterReset_Click(object sender, EventArgs e)
        {
            eInfo.GroupId = SessionSettings.GroupId;
            // The footer reset works the same way as the header reset: both stored and editor
            // values are emptied, so the default footer is shown.
            eInfo.FooterHtml = txtFooter.Content = String.Empty;
            ExtranetDB edb = new ExtranetDB();
            edb.UpdateExtranetOrg(eInfo);

            LoadData();
        }

        protected void lbWelcomeReset_Click(object sender, EventArgs e)
        {
            eInfo.GroupId = SessionSettings.GroupId;
            // The welcome text is stored in PageTitle. Emptying both values makes LoadData show
            // the default page title.
            eInfo.PageTitle = txtWelcome.Content = String.Empty;
            ExtranetDB edb = new ExtranetDB();
            edb.UpdateExtranetOrg(eInfo);

            LoadData();
        }

        protected void btnSave_Click(object sender, EventArgs e)
        {
            eInfo.GroupId = SessionSettings.GroupId;

            // An empty editor leaves the stored value untouched, so Save can never clear a field;
            // only the reset links do that.
            if (txtHeader.Content != String.Empty)
                eInfo.HeaderHtml = txtHeader.Content;
            if (txtFooter.Content != String.Empty)
                eInfo.FooterHtml = txtFooter.Content;
            if (txtWelcome.Content != String.Empty)
                eInfo.PageTitle = txtWelcome.Content;

            ExtranetDB edb = new ExtranetDB();

            edb.UpdateExtranetOrg(eInfo);

            // Response.Redirect ends the current response, so nothing after it runs.
            Response.Redirect(ocr.AppPath("Extranet/Admin/Adminstart.aspx"));
        }

        protected void btnCancel_Click(object sender, EventArgs e)
        {
            Response.Redirect(ocr.AppPath("Extranet/Admin/Adminstart.aspx"));
        }

        private void LoadData()
        {
            String cssFilePath = userStylePath + cssFile;

            // The group's uploaded stylesheet takes priority over the shared one. If neither file
            // exists, File.ReadAllText throws FileNotFoundException.
            if (!File.Exists(cssFilePath))
            {
                cssFilePath = ocStylePath + cssFile;
            }

            String data = File.ReadAllText(cssFilePath);
            txtStylesheet.Text = data;

            // The header preview takes editor content first, then the stored value, then the
            // default. For example, editor "<b>Hi</b>" with stored "Old" shows "<b>Hi</b>". Editor
            // empty with stored "Old" shows "Old". Both empty shows the default header.
            if ((txtHeader.Content == String.Empty) && (eInfo.HeaderHtml == String.Empty))
                divHeader.InnerHtml = LorriLia.Utils.Extranet.Default.Header;
            else if (txtHeader.Content != String.Empty)
                divHeader.InnerHtml = txtHeader.Content;
            else
                divHeader.InnerHtml = eInfo.HeaderHtml;

            // The footer preview uses the same precedence as the header: editor content, then
            // stored FooterHtml, then the default.
            if ((txtFooter.Content == String.Empty) && (eInfo.FooterHtml == String.Empty))
                divFooter.InnerHtml = LorriLia.Utils.Extranet.Default.Footer;
            else if (txtFooter.Content != String.Empty)
                divFooter.InnerHtml = txtFooter.Content;
            else
                divFooter.InnerHtml = eInfo.FooterHtml;

            // The welcome preview uses the same precedence, with PageTitle as the stored value.
            if ((txtWelcome.Content == String.Empty) && (eInfo.PageTitle == String.Empty))
                divWelcome.InnerHtml = LorriLia.Utils.Extranet.Default.PageTitle;
            else if (txtWelcome.Content != String.Empty)
                divWelcome.InnerHtml = txtWelcome.Content;
            else
                divWelcome.InnerHtml = eInfo.PageTitle;
        }
    }
}
