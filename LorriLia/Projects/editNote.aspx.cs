/*
 * Hosts the EditNote control for a note attached to an item. Page_Init configures the control from
 * the query string with the return URL, the new or edit mode and the object id. The return URL
 * arrives Base64-encoded and is kept only when IsLocalUrl accepts it; otherwise the application
 * root is used instead. IsLocalUrl accepts relative URLs and absolute http or https URLs whose
 * host equals the request's host.
 */
using System;
using System.Web.UI.HtmlControls;

using LorriLia.BusinessLayer.Framework.Profile;
using LorriLia.DBLayer.Desktop;
using LorriLia.General;
using LorriLia.General.Note;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.Utils;
using LorriLia.DBLayer.Metabase;
using LorriLia.General.Metabase;
using LorriLia.BusinessLayer.Framework;
using LorriLia.Component.Web.UI;
using Constants = LorriLia.BusinessLayer.Framework.Constants;

namespace LorriLia.Projects
{
    public class editNote : OCPage
    {
        protected string helpurl = string.Empty;
        protected EditNote ctrlEditNote;
        protected OCResources ocr;
        protected HtmlForm ocform;
        protected OCScriptManager ScriptManager1;

        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            string returnUrl = BaseConversion.FromBase64String(Request.QueryString["retUrl"]);
            this.ctrlEditNote.ReturnUrl = IsLocalUrl(returnUrl) ? returnUrl : ResolveUrl("~/");
            // Only the exact value "new" selects new mode; any other or missing cmode value edits
            // an existing note.
            this.ctrlEditNote.IsNew = Request.QueryString["cmode"] == "new";
            this.ctrlEditNote.ObjectTypeId = 28;
            this.ctrlEditNote.ObjectId = Convert.ToInt32(Request.QueryString["id"]);
            this.ctrlEditNote.MetaEntity = MetaConstants.MetaEntity.Item;
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            helpurl = Constants.GetHelpUrl("notes.using_notes.html#notes.using_notes");
            // The page title follows the mode set in Page_Init, so Init must run first.
            base.SetFramework(false, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Projects, this.ctrlEditNote.IsNew ? ocr["New Note"] : ocr["Edit Note"], this.helpurl, string.Empty);
        }

        private bool IsLocalUrl(string url)
        {
            if (string.IsNullOrEmpty(url))
            {
                return false;
            }
            foreach (char c in url)
            {
                // The space test rejects a URL that begins with a space, since IndexOf returns 0
                // for the first space only in that case.
                if (char.IsControl(c) || (c == ' ' && url.IndexOf(c) == 0))
                {
                    return false;
                }
            }
            // Paths starting with //, /\ or \ are refused before parsing.
            if (url.StartsWith("//") || url.StartsWith("/\\") || url.StartsWith("\\"))
            {
                return false;
            }
            Uri uri;
            if (!Uri.TryCreate(url, UriKind.RelativeOrAbsolute, out uri))
            {
                return false;
            }
            if (uri.IsAbsoluteUri)
            {
                // An absolute URL passes only with the http or https scheme and a host matching
                // the current request, compared without regard to case.
                return (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps)
                    && string.Equals(uri.Host, Request.Url.Host, StringComparison.OrdinalIgnoreCase);
            }
            // A relative URL passes when it has no colon, or when a slash or question mark comes
            // before the first colon; for example, Projects/a.aspx?t=1:2 passes because / and ?
            // both precede the colon.
            return url.IndexOf(':') < 0 || (url.IndexOf('/') >= 0 && url.IndexOf('/') < url.IndexOf(':'))
                || (url.IndexOf('?') >= 0 && url.IndexOf('?') < url.IndexOf(':'));
        }

        #region Web Form Designer generated code
        override protected void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Init += new EventHandler(Page_Init);
            this.Load += new EventHandler(Page_Load);
        }
        #endregion
    }
}
