/*
 * Serves a popup that restores an archived project. Page_Init checks URL security for the "id"
 * query value and then stores the id and name. The cancel link simply closes the window. Clicking
 * btnOk calls TrackerDB.ArchiveProject with false for the stored id and then redirects to the
 * notification popup.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Telerik.Web.UI;
using LorriLia.DBLayer.Tracker;
using LorriLia.General;
using LorriLia.Utils;
using LorriLia.DBLayer.Security;
using static LorriLia.BusinessLayer.BusinessConstants;
using LorriLia.Component.Web.UI;
using LorriLia.CustomControl;

namespace LorriLia.Tracker.Admin
{
    public class RestoreProject : OCBase
    {
        protected OCResources ocr = null;

        int id;
        /// <summary>
        /// Protected, so the page markup can read the name taken from the query string.
        /// </summary>
        protected string name;

        protected ZenreNoResource ZenreNoResource1;
        protected Localize loc2;
        protected Localize loc3;
        protected OcButton btnOk;
        protected HyperLink hypCancel;

        #region SystemGeneratedCodes

        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            try
            {
                SecurityObjectDB securityObjectDB = new SecurityObjectDB();
                securityObjectDB.CheckUrlSecurity(ObjectType.Project, SessionSettings.GetConfigureInfo(), Convert.ToInt32(Request.QueryString["id"]), -1, true);
            }
            catch (Exception ex)
            {
                throw ex;
            }

            // Read again on every request, including the postback from btnOk, before itemClicked
            // uses it.
            id = Convert.ToInt32(Request.QueryString["id"]);
            name = Request.QueryString["name"].ToString();

            hypCancel.NavigateUrl = "javascript:{self.close();}";
        }

        private void Page_Load(object sender, EventArgs e)
        {
            // Set Browser Title
            ((PopupMaster)this.Master).Title = ocr["Restore Binder"];
        }

        private void itemClicked(object o, CommandEventArgs e)
        {
            // Process the response
            TrackerDB trackerDB = new TrackerDB();
            // No result is checked, so the redirect always follows unless this call throws.
            trackerDB.ArchiveProject(id, false);

            Response.Redirect(ocr.AppPath("tracker/admin/notifyPopup.aspx") +
                "?message=" + ocr["The binder is restored"]);
        }

        protected override void OnInit(EventArgs e)
        {
            // 
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            // 
            InitializeComponent();
            // Page_Init and the btnOk handler are attached here, before base.OnInit raises the
            // Init event.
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
            this.btnOk.Command += new CommandEventHandler(this.itemClicked);
        }

        #endregion
    }
}
