/*
 * Page that shows a header and the attachment viewer control for fixed arguments. It first checks
 * that a session exists. It then sets the header's back link, title and menu button, and loads
 * attachments into the viewer.
 */
using System;
using LorriLia.DBLayer.Mobile;
using LorriLia.BusinessLayer.Mobile;
using LorriLia.Mobile.Utils;
using Newtonsoft.Json;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using LorriLia.Utils;
using LorriLia.DBLayer;
using System.Web.UI;
using LorriLia.DBLayer.Metabase;
using LorriLia.DBLayer.Desktop;
using LorriLia.BusinessLayer.Desktop;
using System.Data.SqlClient;
using LorriLia.DBLayer.TE;
using LorriLia.DBLayer.OfficePortal;
using LorriLia.Mobile.control;

namespace LorriLia.Mobile
{
    public class Test : System.Web.UI.Page
    {
        protected OCResources _ocr;
        protected fileAttachmentView Attachmentview;
        protected HtmlForm form1;
        protected System.Web.UI.UserControl headPart;
        protected System.Web.UI.UserControl fileAttachmentView1;

        MobileDB mdb = null;

        protected void Page_Load(object sender, EventArgs e)
        {
            mdb = new MobileDB();
            _ocr = new OCResources();

            // Without a session the user is sent to the session-over page, and Response.Redirect
            // ends the request.
            if (!LorriLia.Utils.SessionSettings.IsSessionExists())
            {
                Response.Redirect(_ocr.AppPath("mobile/sessionover.aspx"));
            }
            // Page Header
            HyperLink hypList = (HyperLink)headPart.FindControl("hypList");
            Label lblHeader = (Label)headPart.FindControl("lblheader");

            hypList.Visible = true;
            hypList.Text = "<i class='zmdi zmdi-long-arrow-left zmd - 3x'></i>";
            lblHeader.Text = "New test";
            hypList.NavigateUrl = _ocr.AppPath(string.Format("Mobile/Timesheet/Timesheets.aspx"));

            var Hamburger = headPart.FindControl("Menubutton");
            Hamburger.Visible = false;

            Attachmentview = (fileAttachmentView)fileAttachmentView1;
            // The three arguments are fixed literals, so every visit shows the same attachments.
            Attachmentview.LoadAttachments(433, 21, 1);
        }

        protected override void OnInit(EventArgs e)
        {
            // Load is wired in InitializeComponent, which has to run before base.OnInit.
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Load += new EventHandler(Page_Load);
        }
    }
}
