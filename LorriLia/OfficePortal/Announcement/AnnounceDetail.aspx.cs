/*
 * Shows one announcement chosen by the "id" query value. On the first request it asks
 * AnnounceDB.GetDetail for the title, description and dates through ref fields and decodes the
 * stored HTML into literals. On every request it then sets the created-date label and the portal
 * frame. Page_Init must run first because it creates the resource lookup that Page_Load and the
 * back button use.
 */
using System;
using LorriLia.General;
using LorriLia.DBLayer.OfficePortal;
using LorriLia.Utils;
using LorriLia.BusinessLayer.Framework;

using LorriLia.Component.Web.UI;

namespace LorriLia.OfficePortal.Announcement
{
    /// <summary>
    /// Summary description for AnnounceDetail.
    /// </summary>
    public class AnnounceDetail : OCPage
    {
        /// <summary>
        /// These are filled by reference in GetDetail; title and desc hold HTML-encoded text that
        /// Page_Load decodes for display.
        /// </summary>
        protected string  title;
        protected string  desc;
        protected DateTime cdt;
        protected DateTime edt;
        protected LorriLia.Utils.OCResources ocr;
        protected string helpurl = string.Empty;

        protected System.Web.UI.HtmlControls.HtmlHead head;
        protected System.Web.UI.HtmlControls.HtmlForm ocform;
        protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        protected System.Web.UI.UserControl menuup;
        protected LorriLia.Component.Web.UI.OcButton btnBack;
        protected System.Web.UI.WebControls.Literal litTitle;
        protected System.Web.UI.WebControls.Literal litDesc;
        protected System.Web.UI.WebControls.Label lblCreatedDate;
        protected void Page_Load(object sender, System.EventArgs e)
        {
            // A missing id converts to 0, and a non-numeric value throws a FormatException.
            int announceid = Convert.ToInt32(Request.QueryString["id"]);
            AnnounceDB adb = new AnnounceDB();
            if (!IsPostBack)
            {
                adb.GetDetail(announceid, ref title, ref desc, ref cdt, ref edt, SessionSettings.GroupId, SessionSettings.UserId);
                // HtmlDecode turns the stored entities back into markup, so the Literal renders it
                // as HTML rather than as escaped text.
                litTitle.Text = Server.HtmlDecode(title);
                litDesc.Text = Server.HtmlDecode(desc);
            }
              
            lblCreatedDate.Text = ocr["Created Date:"] + cdt.ToString(DateTimeConst.MediumDateTimeFormat);
         
            helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("announcements.using_announcements.html#announcements.using_announcements");
            SetFramework(false, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Announcements, "Announce Detail",helpurl,"");
        }
   protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
   }

        #region Web Form Designer generated code
        protected void btnBack_Click(object sender, System.EventArgs e)
        {
            // Returns to the announcement list, with the path resolved through ocr.AppPath.
            Response.Redirect(ocr.AppPath("officeportal/announcement/announcelist.aspx"));
        }

        override protected void OnInit(EventArgs e)
        {
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            InitializeComponent();
            
            // Handlers are attached before base.OnInit raises Init, which is what lets Page_Init
            // run for this page.
            base.OnInit(e);
            
        }
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {    
            this.Load += new System.EventHandler(this.Page_Load);
            this.Init += new System.EventHandler(this.Page_Init);
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
        }
        #endregion
    }
}
