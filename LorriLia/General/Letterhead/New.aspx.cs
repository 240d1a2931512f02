/*
 * Lets the user design a new letterhead. The form holds a name plus colours, heights and
 * alignments for a header, body and footer, and for three separator rows, all rendered as one HTML
 * table. Page_Init fills in defaults and reads a return url, which is kept only if IsLocalUrl
 * accepts it. CreatePreview turns the current form values into table markup for the preview
 * literal. Next checks the name and transfers to the edit page with the return url on its query
 * string, and Cancel redirects back to that url.
 */
using System;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using LorriLia.BusinessLayer;
using LorriLia.BusinessLayer.Framework;
using LorriLia.DBLayer;
using LorriLia.DBLayer.Template;
using LorriLia.Utils;
using LorriLia.BusinessLayer.Template;
using LorriLia.Component.Web.UI;
using Telerik.Web.UI;

namespace LorriLia.General.Letterhead
{
    public class New : OCPage
    {
        protected LorriLia.UserControl.Notify notifyMsg;
        protected LorriLia.Utils.OCResources ocr;
        protected System.Web.UI.HtmlControls.HtmlHead head;
        protected System.Web.UI.HtmlControls.HtmlForm ocform;
        protected LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
        protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        protected LorriLia.Component.Web.UI.OcButton LetterListId;
        protected System.Web.UI.WebControls.Localize loc1;
        protected System.Web.UI.WebControls.Localize loc21;
        protected System.Web.UI.HtmlControls.HtmlInputText txtName;
        protected System.Web.UI.HtmlControls.HtmlTable tblGeneral;
        protected System.Web.UI.WebControls.TextBox txtGeneralColor;
        protected System.Web.UI.WebControls.HyperLink btnGeneralColor;
        protected System.Web.UI.WebControls.Localize loc2;
        protected System.Web.UI.WebControls.Localize loc26;
        protected System.Web.UI.WebControls.TextBox txtHeaderColor;
        protected System.Web.UI.WebControls.HyperLink btnHeaderColor;
        protected System.Web.UI.WebControls.Localize loc3;
        protected System.Web.UI.WebControls.TextBox txtHeaderHeight;
        protected System.Web.UI.WebControls.Localize loc4;
        protected System.Web.UI.WebControls.DropDownList ddlHeaderHor;
        protected System.Web.UI.WebControls.Localize loc5;
        protected System.Web.UI.WebControls.DropDownList ddlHeaderVer;
        protected System.Web.UI.WebControls.Localize loc6;
        protected System.Web.UI.WebControls.Localize loc7;
        protected System.Web.UI.WebControls.TextBox txtSeparator1Color;
        protected System.Web.UI.WebControls.HyperLink btnSeparator1Color;
        protected System.Web.UI.WebControls.Localize loc8;
        protected System.Web.UI.WebControls.TextBox txtSeparator1Height;
        protected System.Web.UI.WebControls.Localize loc9;
        protected System.Web.UI.WebControls.TextBox txtBodyColor;
        protected System.Web.UI.WebControls.HyperLink btnBodyColor;
        protected System.Web.UI.WebControls.Localize loc10;
        protected System.Web.UI.WebControls.Localize loc29;
        protected System.Web.UI.WebControls.TextBox txtSeparator2Color;
        protected System.Web.UI.WebControls.HyperLink btnSeparator2Color;
        protected System.Web.UI.WebControls.Localize loc11;
        protected System.Web.UI.WebControls.TextBox txtSeparator2Height;
        protected System.Web.UI.WebControls.Localize loc12;
        protected System.Web.UI.WebControls.TextBox txtFooterColor;
        protected System.Web.UI.WebControls.HyperLink btnFooterColor;
        protected System.Web.UI.WebControls.Localize loc13;
        protected System.Web.UI.WebControls.TextBox txtFooterHeight;
        protected System.Web.UI.WebControls.Localize loc14;
        protected System.Web.UI.WebControls.DropDownList ddlFooterHor;
        protected System.Web.UI.WebControls.Localize loc15;
        protected System.Web.UI.WebControls.DropDownList ddlFooterVer;
        protected System.Web.UI.WebControls.Localize loc16;
        protected System.Web.UI.WebControls.Localize loc17;
        protected System.Web.UI.WebControls.TextBox txtSeparator4Color;
        protected System.Web.UI.WebControls.HyperLink btnSeparator4Color;
        protected System.Web.UI.WebControls.Localize loc18;
        protected System.Web.UI.WebControls.TextBox txtSeparator4Height;
        protected System.Web.UI.WebControls.Localize loc19;
        protected System.Web.UI.WebControls.Localize loc20;
        protected System.Web.UI.WebControls.Literal litPreview;
        protected LorriLia.Component.Web.UI.OcButton btnPreview;
        protected LorriLia.Component.Web.UI.OcButton btnNext;
        protected System.Web.UI.WebControls.LinkButton btnCancel;

        protected string helpurl = string.Empty;

        /// <summary>
        /// Public field, set from the name box just before Server.Transfer in btnNext_Click; it is
        /// empty on all other requests.
        /// </summary>
        public string Name;
        /// <summary>
        /// Return url; it is re-read from the query string in every Page_Init, so the click
        /// handlers on postbacks have it.
        /// </summary>
        string url;

        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();

            LetterListId.Text = ocr["Letterhead List"];

            // Each colour helper link runs script that opens the web colours page in a popup.
            btnGeneralColor.NavigateUrl = getNavigateUrl();
            btnGeneralColor.Text = "<i class=\"icon-oc-help HyperLinkIcon\"></i>";
            btnHeaderColor.NavigateUrl = getNavigateUrl();
            btnHeaderColor.Text = "<i class=\"icon-oc-help HyperLinkIcon\"></i>";
            btnSeparator1Color.NavigateUrl = getNavigateUrl();
            btnSeparator1Color.Text = "<i class=\"icon-oc-help HyperLinkIcon\"></i>";
            btnBodyColor.NavigateUrl = getNavigateUrl();
            btnBodyColor.Text = "<i class=\"icon-oc-help HyperLinkIcon\"></i>";
            btnSeparator2Color.NavigateUrl = getNavigateUrl();
            btnSeparator2Color.Text = "<i class=\"icon-oc-help HyperLinkIcon\"></i>";
            btnFooterColor.NavigateUrl = getNavigateUrl();
            btnFooterColor.Text = "<i class=\"icon-oc-help HyperLinkIcon\"></i>";
            btnSeparator4Color.NavigateUrl = getNavigateUrl();
            btnSeparator4Color.Text = "<i class=\"icon-oc-help HyperLinkIcon\"></i>";

            // Defaults for the first request. On postback, the posted values replace them, because
            // post data is loaded after Init.
            txtGeneralColor.Text = "#FFFFFF";
            txtHeaderColor.Text = "#FFFFFF";
            txtSeparator1Color.Text = "#CCCCCC";
            txtSeparator2Color.Text = "#CCCCCC";
            txtSeparator4Color.Text = "#CCCCCC";
            txtSeparator1Height.Text = "4";
            txtSeparator2Height.Text = "4";
            txtSeparator4Height.Text = "4";
            txtBodyColor.Text = "#FFFFFF";
            txtFooterColor.Text = "#FFFFFF";
            txtHeaderHeight.Text = "100";
            txtFooterHeight.Text = "100";

            // A non-empty url that fails IsLocalUrl is replaced with the list page. A missing or
            // empty url is left unchanged.
            url = Request.QueryString["url"];
            if (!string.IsNullOrEmpty(url) && !IsLocalUrl(url))
                url = ocr.AppPath("General/Letterhead/letterhead.aspx");
            // Hiding the table means txtGeneralColor is not rendered or posted, so CreatePreview
            // always uses its #FFFFFF default.
            tblGeneral.Visible = false;
        }

        private bool IsLocalUrl(string value)
        {
            if (value.StartsWith("/"))
                return !value.StartsWith("//") && !value.StartsWith("/\\");
            if (value.StartsWith("\\"))
                return false;

            Uri uri;
            if (Uri.TryCreate(value, UriKind.Absolute, out uri))
                return (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps)
                    && string.Equals(uri.Host, Request.Url.Host, StringComparison.OrdinalIgnoreCase);

            return value.IndexOf(':') < 0 && Uri.TryCreate(value, UriKind.Relative, out uri);
        }

        /// <summary>
        /// The preview is built from the defaults only on the first request; after that only
        /// btnPreview_Click rebuilds it.
        /// </summary>
        private void Page_Load(object sender, System.EventArgs e)
        {
            if (!Page.IsPostBack)
            {
                litPreview.Text = CreatePreview(true);
            }
            helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrlProxy("LorriLia_Setup.Site_Management.Manage_Site_Information.Manage_Site_Presentation.Manage_Letterheads.html");
        }

        /// <summary>
        /// Produces "javascript:{vsPopup('" followed by the app path of general/webcolors.aspx and
        /// "');}".
        /// </summary>
        string getNavigateUrl()
        {
            StringBuilder url = new StringBuilder();
            url.Append("javascript:{vsPopup('");
            url.Append(ocr.AppPath("general/webcolors.aspx"));
            url.Append("');}");

            return url.ToString();
        }


        /// <summary>
        /// Get the template with the values.
        /// </summary>
        public string CreatePreview(bool isPreview)
        {
            // Builds a full-width table with one row each for the header, separator 1, body,
            // separator 2, footer and separator 4. Text box values are trimmed and
            // attribute-encoded, while dropdown values are appended as they are.
            StringBuilder sb = new StringBuilder();

            // With isPreview false, the start and end comments and the Header, Body and Footer
            // placeholder words are left out; the table itself is the same.
            if (isPreview)
                sb.Append("\r\n<!-- ---- Start of the Preview ------ -->\r\n");

            sb.Append("<table cellspacing=\"0\" width=\"100%\" cellpadding=\"0\" border=\"0\" ");
            sb.Append("bgcolor=\"");
            sb.Append(HttpUtility.HtmlAttributeEncode(txtGeneralColor.Text.Trim()));
            sb.Append("\"");
            sb.Append(">\r\n");

            // header
            sb.Append("<tr>\r\n");
            sb.Append("<td bgcolor=\"");
            sb.Append(HttpUtility.HtmlAttributeEncode(txtHeaderColor.Text.Trim()));
            sb.Append("\" height=\"");
            // A height entered as "100" becomes height="100px", because the unit is added here and
            // not validated.
            sb.Append(HttpUtility.HtmlAttributeEncode(txtHeaderHeight.Text.Trim()));
            sb.Append("px\" align=\"");
            sb.Append(ddlHeaderHor.SelectedItem.Value);
            sb.Append("\" valign=\"");
            sb.Append(ddlHeaderVer.SelectedItem.Value);
            sb.Append("\">");
            sb.Append("\r\n");
            if (isPreview)
                sb.Append("Header\r\n");
            sb.Append("</td>\r\n");
            sb.Append("</tr>\r\n");

            // separator 1
            sb.Append("<tr>\r\n");
            sb.Append("<td width=\"100%\" bgcolor=\"");
            sb.Append(HttpUtility.HtmlAttributeEncode(txtSeparator1Color.Text.Trim()));
            sb.Append("\" height=\"");
            sb.Append(HttpUtility.HtmlAttributeEncode(txtSeparator1Height.Text.Trim()));
            sb.Append("px\">");
            sb.Append("\r\n");
            sb.Append("</td>\r\n");
            sb.Append("</tr>\r\n");

            // body
            sb.Append("<tr>\r\n");
            sb.Append("<td align=\"left\" valign=\"top\" bgcolor=\"");
            sb.Append(HttpUtility.HtmlAttributeEncode(txtBodyColor.Text.Trim()));
            // The body height is fixed at 100px, unlike the header and footer heights, which come
            // from the form.
            sb.Append("\" height=\"100px\">");
            sb.Append("\r\n");
            if (isPreview)
                sb.Append("Body\r\n");
            // These two marker comments are written in both modes, with nothing between them.
            sb.Append("<!-- Body Start - Do not remove this line -->\r\n");
            sb.Append("<!-- Body End - Do not remove this line -->\r\n");
            sb.Append("</td>\r\n");
            sb.Append("</tr>\r\n");

            // separator 2
            sb.Append("<tr>\r\n");
            sb.Append("<td width=\"100%\" bgcolor=\"");
            sb.Append(HttpUtility.HtmlAttributeEncode(txtSeparator2Color.Text.Trim()));
            sb.Append("\" height=\"");
            sb.Append(HttpUtility.HtmlAttributeEncode(txtSeparator2Height.Text.Trim()));
            sb.Append("px\">");
            sb.Append("\r\n");
            sb.Append("</td>\r\n");
            sb.Append("</tr>\r\n");

            // footer
            sb.Append("<tr>\r\n");
            sb.Append("<td bgcolor=\"");
            sb.Append(HttpUtility.HtmlAttributeEncode(txtFooterColor.Text.Trim()));
            sb.Append("\" height=\"");
            sb.Append(HttpUtility.HtmlAttributeEncode(txtFooterHeight.Text.Trim()));
            sb.Append("px\" align=\"");
            sb.Append(ddlFooterHor.SelectedItem.Value);
            sb.Append("\" valign=\"");
            sb.Append(ddlFooterVer.SelectedItem.Value);
            sb.Append("\">");
            sb.Append("\r\n");
            if (isPreview)
                sb.Append("Footer\r\n");
            sb.Append("</td>\r\n");
            sb.Append("</tr>\r\n");

            // separator 4
            sb.Append("<tr>\r\n");
            sb.Append("<td width=\"100%\" bgcolor=\"");
            sb.Append(HttpUtility.HtmlAttributeEncode(txtSeparator4Color.Text.Trim()));
            sb.Append("\" height=\"");
            sb.Append(HttpUtility.HtmlAttributeEncode(txtSeparator4Height.Text.Trim()));
            sb.Append("px\">");
            sb.Append("\r\n");
            sb.Append("</td>\r\n");
            sb.Append("</tr>\r\n");
            sb.Append("</table>\r\n");

            if (isPreview)
                sb.Append("<!-- ---- End of the Preview ---- -->\r\n");


            return sb.ToString();
        }

        /// <summary>
        /// Rebuilds from the values just posted, so colour or height changes show only after this
        /// click.
        /// </summary>
        private void btnPreview_Click(object sender, System.EventArgs e)
        {
            litPreview.Text = CreatePreview(true);
        }

        /// <summary>
        /// A blank or whitespace-only name shows a localized error and stays on the page. Otherwise
        /// the request is transferred to the edit page with the return url appended unencoded, and
        /// just "?url=" when it is null.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            Name = txtName.Value.Trim();

            if (Name == string.Empty)
            {
                notifyMsg.Text = ocr["Error: Invalid letterhead name"];
                notifyMsg.Visible = true;
            }
            else
                Server.Transfer(ocr.AppPath("general/letterhead/edit.aspx") + "?url=" + this.url);
        }

        /// <summary>
        /// Uses the url from Page_Init, which has already been checked by IsLocalUrl.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Response.Redirect(url);
        }

        #region Web Form Designer generated code
        override protected void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            // Handlers are attached before base.OnInit raises Init.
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
            this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            LetterListId.Click += new System.EventHandler(this.LetterListId_Click);

        }
        #endregion

        /// <summary>
        /// Goes straight to the list without saving anything entered on this page.
        /// </summary>
        protected void LetterListId_Click(object sender, EventArgs e)
        {
            Response.Redirect(ocr.AppPath("General/Letterhead/letterhead.aspx"));
        }
    }
}
