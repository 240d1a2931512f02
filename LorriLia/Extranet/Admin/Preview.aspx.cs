using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using LorriLia.Utils;
using LorriLia.General;
using LorriLia.DBLayer.Extranet;
using System.Data.SqlTypes;


namespace LorriLia.Extranet.Admin
{
    /// <summary>
    /// Contains the Source to display the Extranet Theme Preview.
    /// </summary>
    public class Preview : EBase
    {
        protected HtmlImage img1;
        protected HtmlImage img2;
        protected HtmlImage img3;

        /// <summary>
        /// Resource variable.
        /// </summary>
        private Utils.OCResources ocr;

        protected UserControl.Notify notifyMsg;
        protected HtmlHead Head1;
        protected HtmlForm frmPreview;
        protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        protected HtmlGenericControl divHeader;
        protected HtmlGenericControl divWelcome;
        protected Label lblCategory;
        protected Label Label1;
        protected Label Label2;
        protected HtmlGenericControl divFooter;

        /// <summary>
        /// Page_Init event. Sets the group and shows the
        /// preview notice.
        /// </summary>
        /// <param name="sender">object values which contains which object is raising the
        /// event and the object which raised this.</param>
        /// <param name="e">EventArguments values which contains other
        /// arguments values for the event</param>
        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            // Set in Init so the base page renders the current group's theme.
            this.groupId = SessionSettings.GroupId;
            notifyMsg.IsError = false;
            // The notice is set without IsError, because this page shows a theme preview, and its
            // links are not meant to work.
            notifyMsg.Text = ocr["Links in this page will not work. They are for preview purpose."];
        }

        #region Web Form Designer generated code
        /// <summary>
        /// Raises Init event.
        /// </summary>
        /// <param name="e">EventArguments</param>
        protected override void OnInit(EventArgs e)
        {

            InitializeComponent();
            base.OnInit(e);
        }

        /// <summary>
        ///		Required method for Designer support - do not modify
        ///		the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Init += new System.EventHandler(this.Page_Init);
        }
        #endregion
    }
}
