/*
 * Serves a popup that renames a project. On every request, Page_Init checks URL security for the
 * "id" query value, stores the id, and shows the current name, which arrives Base32-encoded in the
 * query string. When btnGo is clicked, itemClicked checks the validators, asks TrackerDB to rename
 * the project, and then either shows an error in the notify control or redirects to the
 * notification popup. The close link reloads the window that opened the popup.
 */
using System;
using System.Web;
using System.Web.UI;
using Telerik.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using LorriLia.DBLayer.Tracker;
using LorriLia.General;
using LorriLia.Utils;
using System.Text;
using LorriLia.DBLayer.Security;
using static LorriLia.BusinessLayer.BusinessConstants;
using LorriLia.Component.Web.UI;
using LorriLia.CustomControl;
using LorriLia.UserControl;

namespace LorriLia.Tracker.Admin
{
    public class RenameProject : OCBase
    {
        protected OCResources ocr = null;

        /// <summary>
        /// Read again in Page_Init on every request, including postbacks, so itemClicked can use
        /// it.
        /// </summary>
        int id;

        protected Notify notifyMsg;
        protected ZenreNoResource ZenreNoResource1;
        protected Localize loc2;
        protected Label lblProjName;
        protected Localize loc3;
        protected TextBox txtNewName;
        protected RequiredFieldValidator valBtnGoReq;
        protected OcButton btnGo;
        protected LorriLia.Component.Web.UI.OcSmallButton hypClose;
        protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;

        #region SystemGeneratedCodes

        private void Page_Init(object sender, EventArgs e)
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

            id = Convert.ToInt32(Request.QueryString["id"]);
            // The name is Base32-decoded to bytes, read as UTF-8 text, and HTML-encoded before
            // display.
            lblProjName.Text = HttpUtility.HtmlEncode(Encoding.UTF8.GetString(BaseConversion.FromBase32String(Request.QueryString["name"])));

            // Refocuses and reloads the opener window, if there is one, before closing the popup.
            hypClose.NavigateUrl = "javascript:{if (opener != null) {opener.focus();opener.location.reload()}self.close();}";
        }

        private void Page_Load(object sender, EventArgs e)
        {
            // Set Browser Title
            ((PopupMaster)this.Master).Title = ocr["Rename Binder"];
        }

        private void itemClicked(object o, CommandEventArgs e)
        {
            // If any validator, such as the required-field check on the new name, fails, the error
            // message is shown and the database is not touched.
            if (!Page.IsValid)
            {
                notifyMsg.Visible = true;
                notifyMsg.Text = ocr["There is an error. Please see below for description"];
            }
            else
            {
                TrackerDB trackerDB = new TrackerDB();
                // Only the Duplicate status is treated as a failure; any other result goes on to
                // the redirect.
                if (trackerDB.UpdateProjectName(id, txtNewName.Text) == TrackerDB.UpdateProjectNameStatus.Duplicate)
                {
                    notifyMsg.Visible = true;
                    notifyMsg.Text = ocr["A binder of same name already exist"];
                }
                else
                {
                    // The success message is added to the query string as the localized text.
                    Response.Redirect(ocr.AppPath("tracker/admin/notifyPopup.aspx") +
                        "?message=" + ocr["The binder is renamed"]);
                }
            }
        }

        protected override void OnInit(EventArgs e)
        {
            // 
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            // 
            InitializeComponent();
            // InitializeComponent has to run before base.OnInit so that Page_Init is attached
            // before the Init event fires.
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
            this.btnGo.Command += new CommandEventHandler(this.itemClicked);
        }


        #endregion
    }
}
