using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using LorriLia.Utils;
using LorriLia.BusinessLayer.Framework.Profile;
using LorriLia.DBLayer.Framework;

namespace LorriLia.General
{
    public partial class Notification : System.Web.UI.UserControl
    {

        #region fields
        public string ActivityPath = string.Empty;
        public int ApplicationType = Constants.NotAvailable;
        public int ObjectId = Constants.NotAvailable;
        public bool ShowSmallIcon { get; set; } = false;
        public bool IsShowIconOnly = false;

        protected OCResources OcResources;

        protected System.Web.UI.HtmlControls.HtmlGenericControl spanHistory;
        protected System.Web.UI.HtmlControls.HtmlAnchor hypAcitvityStream;
        protected System.Web.UI.HtmlControls.HtmlGenericControl divHistory;
        protected System.Web.UI.HtmlControls.HtmlGenericControl spnHistoryText;
        protected System.Web.UI.UserControl toast;
        protected Telerik.Web.UI.RadWindow radActivityStreamWindow;

        #endregion
        #region events

        /// <summary>
        /// This is the page load event
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        protected void Page_Load(object sender, System.EventArgs e)
        {
            OcResources = new OCResources();
            // The larger text is applied only in the normal-size mode; ShowSmallIcon keeps the
            // default size.
            if (!ShowSmallIcon)
            {
                divHistory.Style.Add("font-size", "110%");
            }
        }

        /// <summary>
        /// The link is built in PreRender so that ApplicationType, ObjectId and IsShowIconOnly set
        /// by the host page after load are used.
        /// </summary>
        protected void Page_Prender(object sender, System.EventArgs e)
        {

            radActivityStreamWindow.CssClass = "notificationWindowPosition";
            GeneralUserProfile userGeneralProfile = new ProfileDB().GetGeneralUserProfile(SessionSettings.UserId);

            // lastSeen carries the profile's last notification visit so the stream page can mark
            // newer entries.
            ActivityPath = OcResources.AppPath(string.Format("general/ActivityStream.aspx?applicationType={0}&objectId={1}&lastSeen={2}", ApplicationType, ObjectId, userGeneralProfile.LastVisitedNotificationTime));
            // ActivityPath is placed inside single quotes in the onclick script without JS
            // encoding.
            hypAcitvityStream.Attributes.Add("OnClick", "openRadwindow('" + ActivityPath + "')");

            if (IsShowIconOnly)
            {
                spnHistoryText.Visible = false;
            }
        }
        #endregion

        #region Web Form Designer generated code
        /// <summary>
        /// This event is raised after the page controls have been initialized, 
        /// which marks the beginning of the page's lifecycle.
        /// </summary>
        /// <param name="e">e</param>
        protected override void OnInit(EventArgs e)
        {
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
        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(this.Page_Load);
            this.PreRender += new System.EventHandler(this.Page_Prender);
        }
		#endregion
    }
}
