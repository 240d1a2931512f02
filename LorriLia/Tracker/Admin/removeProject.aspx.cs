/*
 * Confirmation pop-up for deleting a binder. Page_Init runs the tracker URL security check, then
 * reads the project id and name from the query string. Page_Load puts the encoded name in the
 * pop-up title. The OK button deletes the project and redirects to notifyPopup with a localized
 * result message. The Cancel link only closes the window, so it needs no server round trip.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using LorriLia.Utils;
using LorriLia.DBLayer.Security;
using static LorriLia.BusinessLayer.BusinessConstants;
using LorriLia.DBLayer.Tracker;

namespace LorriLia.Tracker.Admin
{
    /// <summary>
    /// Summary description for removeProject.
    /// </summary>
    public class RemoveProject : LorriLia.General.OCBase
    {
        protected OCResources ocr;
        private int id; // id of the project we are deleting
        protected string name; // project name of the project we are deleting
        protected LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
        protected Localize loc2;
        protected Localize loc3;
        protected LorriLia.Component.Web.UI.OcButton btnOk;
        protected HyperLink hypCancel;

        private void Page_Init(object sender, EventArgs e)
        {
            this.ocr = new OCResources();

            try
            {
                SecurityObjectDB secure = new SecurityObjectDB();
                // Checked against the same id that is later deleted, so the security check and the
                // deletion refer to the same project.
                secure.CheckUrlSecurity(ObjectType.otTracker, SessionSettings.GetConfigureInfo(), Convert.ToInt32(Request.QueryString["id"]), -1, true);
            }
            catch (Exception err)
            {
                // Rethrowing ends the request before id is set or the OK handler can run.
                throw err;
            }
            // get the ID of the project we are deleting
            id = Convert.ToInt32(Request.QueryString["id"]);
            // The name is used only for display. It is required, because calling ToString on a
            // missing value throws.
            name = Request.QueryString["name"].ToString();
            // Client-side close, so Cancel never reaches itemClicked.
            this.hypCancel.NavigateUrl = "javascript:{self.close();}";
        }

        private void Page_Load(object sender, EventArgs e)
        {
            ((LorriLia.General.PopupMaster)this.Master).Title = this.ocr["Remove Binder: "] + HttpUtility.HtmlEncode(name);
        }

        /// <summary>
        /// Event handler for when the Confirm or Cancel button is clicked
        /// </summary>
        private void itemClicked(object o, CommandEventArgs e)
        {
            TrackerDB udb = new TrackerDB();
            // Deletion runs under the current user and group. A negative return code counts as
            // failure; zero or more counts as success.
            int retCode = udb.DeleteProject(id, SessionSettings.UserId, SessionSettings.GroupId);
            if (retCode < 0)
            {
                // The localized message is passed as the message value that notifyPopup
                // HTML-encodes and displays.
                Response.Redirect(ocr.AppPath("tracker/admin/notifyPopup.aspx") + "?message=" + ocr["The project could not be removed"]);
            }
            else
            {
                Response.Redirect(ocr.AppPath("tracker/admin/notifyPopup.aspx") + "?message=" + ocr["The project is removed"]);
            }
        }

        /// <summary>
        /// Handlers are wired before base.OnInit raises Init, so Page_Init and the OK command
        /// handler are attached in time.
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
            this.btnOk.Command += new CommandEventHandler(this.itemClicked);
        }
    }
}
