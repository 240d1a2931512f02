/*
 * Hosts the note editor for a tracker case. Unlike the list pages it derives from OCPage and keeps
 * no list state. Page_Init configures the note control from the query string. Page_Load shows the
 * case title passed through session and sets the page framework title according to whether the
 * note is new.
 */
namespace LorriLia.Tracker {
    using System;
    using LorriLia.Utils;
    using LorriLia.General;
    using LorriLia.BusinessLayer.Metabase;
    using LorriLia.BusinessLayer.Framework;

    public class EditNote: OCPage {
        protected string helpurl = string.Empty;

        protected LorriLia.General.Note.EditNote ctrlEditNote;
        protected OCResources ocr;

        protected System.Web.UI.HtmlControls.HtmlHead head;
        protected System.Web.UI.HtmlControls.HtmlForm ocform;
        protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        protected System.Web.UI.WebControls.Label lblCaseNum;

        protected void Page_Init(object sender, System.EventArgs e) {
            this.ocr = new OCResources();
            // retUrl arrives Base64-encoded and is decoded before it is used as the return URL.
            this.ctrlEditNote.ReturnUrl = BaseConversion.FromBase64String(Request.QueryString["retUrl"]);
            // Any cmode other than exactly new, or no cmode at all, opens the editor in edit mode.
            this.ctrlEditNote.IsNew = Request.QueryString["cmode"] == "new";
            this.ctrlEditNote.ObjectTypeId = 10;
            this.ctrlEditNote.ObjectId = Convert.ToInt32(Request.QueryString["id"]);
            this.ctrlEditNote.MetaEntity = MetaConstants.MetaEntity.Case;
            this.ctrlEditNote.IsHideRegarding = true;
        }

        protected void Page_Load(object sender, System.EventArgs e) {
            // The title is read once and then removed from session, so a later request shows it
            // only if it is stored again. It is HTML-encoded before display.
            if (Session["CaseTitleFromControl"] != null)
            {
                string caseTitle = Session["CaseTitleFromControl"].ToString();
                lblCaseNum.Text = Server.HtmlEncode(caseTitle);
                Session.Remove("CaseTitleFromControl");
            }
            this.helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("notes.using_notes.html#notes.using_notes");
            base.SetFramework(false, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Tracker, this.ctrlEditNote.IsNew ? this.ocr["New Note"] : this.ocr["Edit Note"], this.helpurl, "");
        }

        #region Web Form Designer generated code
        override protected void OnInit(EventArgs e) {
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
        private void InitializeComponent() {
            this.Init += new System.EventHandler(this.Page_Init);
            this.Load += new System.EventHandler(this.Page_Load);
        }
        #endregion
    }

}
