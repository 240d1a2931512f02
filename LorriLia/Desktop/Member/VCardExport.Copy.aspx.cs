/*
 * Offers a single button that downloads all members of the signed-in user's current group as one
 * vCard file. Page_Load sets up resources, the menu, the help link and the Cancel link back to the
 * sync page. A click posts back to OnExportCommand, which asks UserDB for the vCard text of the
 * session's group and sends it as a download.
 */
#region Using

using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.DBLayer;
using LorriLia.Utils;
using LorriLia.BusinessLayer.Framework;

#endregion

namespace LorriLia.Desktop.Member
{
    /// <summary>
    /// This is the VCardExport class
    /// </summary>
    public class VCardExport : LorriLia.General.OCPage
    {
        #region Variables

        protected string helpurl = String.Empty;
        private int currentUserId;
        private int id;
        protected OCResources ocr;

        protected Menus menuup;
        protected LorriLia.UserControl.Notify notifyMsg;
        protected System.Web.UI.HtmlControls.HtmlHead head;
        protected System.Web.UI.HtmlControls.HtmlForm ocform;
        protected LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
        protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        protected System.Web.UI.WebControls.Localize loc1;
        protected System.Web.UI.WebControls.Localize loc2;
        protected System.Web.UI.WebControls.Localize loc3;
        protected System.Web.UI.HtmlControls.HtmlGenericControl loc4;
        protected LorriLia.Component.Web.UI.OcButton btnExport;
        protected System.Web.UI.WebControls.HyperLink hypCancel;

        #endregion

        #region Event Handlers

        protected void Page_Init(object sender, EventArgs e)
        {
            BusyBoxActivate = false;

        }
        protected void Page_Load(object sender, EventArgs e)
        {
            // ocr is created on every request, including postbacks. OnExportCommand runs after
            // Page_Load and relies on it for its localized message.
            ocr = new OCResources();
            menuup.Select(AppMenu.mygroup);
            helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("users.users_administration.html#users.users_administration.import_and_export.importing_users_from_vcard_files");
            SetFramework(false, 13, menuup.GetMenuItem((int)AppMenu.mygroup).Text, helpurl,"");
            if (!IsPostBack)
            {
                // Cancel returns to the import/export hub.
                hypCancel.NavigateUrl = ocr.AppPath("desktop/member/sync.aspx");
                currentUserId = SessionSettings.UserId;
                if ((Request.QueryString["id"] != null) && (Request.QueryString["id"] != ""))
                {
                    // A non-numeric id makes Convert.ToInt32 throw.
                    id = Convert.ToInt32(Request.QueryString["id"]);
                }
                else
                {
                    id = currentUserId;
                }
            }
        }

        /// <summary>
        /// Event handler for vCard export
        /// </summary>
        /// <param name="source"></param>
        /// <param name="e"></param>
        public void OnExportCommand(Object source, CommandEventArgs e)
        {
            // When the page is invalid, only the error message is set and nothing is exported.
            if (!Page.IsValid)
            {
                notifyMsg.Text = ocr["Error message"];
            }
            else
            {
                if (e.CommandName == "Export")
                {
                    // For example, session group 42 gives the file name "42_GroupMembers.vcf".
                    string filename = SessionSettings.GroupId.ToString() + "_GroupMembers.vcf";
                    LorriLia.DBLayer.Account.UserDB UserDB = new LorriLia.DBLayer.Account.UserDB();
                    // The export is keyed only on the session's group id.
                    string resultString = UserDB.ExportVCard(SessionSettings.GroupId);
                    // Sends the vCard text to the browser under the file name built above.
                    LorriLia.Utils.UpDownLoad.Download(filename, resultString);
                }
            }
        }


        #endregion

        #region Web Form Designer generated code

        override protected void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            // InitializeComponent wires Page_Init, Page_Load and the export button's Command
            // handler before base.OnInit raises Init.
            base.OnInit(e);
        }

        /// <summary>
        ///		Required method for Designer support - do not modify
        ///		the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(this.Page_Load);
            this.Init += new System.EventHandler(this.Page_Init);
            this.btnExport.Command += new CommandEventHandler(this.OnExportCommand);
        }
        #endregion
    }
}
