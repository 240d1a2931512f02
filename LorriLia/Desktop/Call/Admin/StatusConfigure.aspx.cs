using System;
using System.ComponentModel;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using LorriLia.Utils;
using LorriLia.BusinessLayer.Metabase;

namespace LorriLia.Desktop.Call.Admin
{
    /// <summary>
    /// This class is about configuration of the Status.
    /// </summary>
    public partial class StatusConfigure : LorriLia.General.OCPage
    {
        #region Variables
        
        /// <summary>
        /// As a static field, this single instance is shared by every request to this page.
        /// </summary>
        public static OCResources ocr = new OCResources();
        private MetaQueryString metaQueryString;
        #endregion

        #region Events

        /// <summary>
        /// Handles a page level Page_Init event.
        /// </summary>
        public void Page_Init(Object sender, EventArgs e)
        {
            // Menu index 3 must match the index used for the title in Page_Load.
            menuup.Select(3);
        }

        /// <summary>
        /// Handles a page level Page_Load event.
        /// </summary>
        public void Page_Load(Object sender, EventArgs e)
        {
            string helpurl = BusinessLayer.Framework.Constants.GetHelpUrl("call-log.using-call-log.html#ariaid-title4");
            SetFramework(true, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.CallLog, menuup.GetMenuItem(3).Text, helpurl, "");
            
            // When "mid" is present, Back returns to the MetaQueryString URL. Otherwise it goes to
            // the call list.
            if (Request.QueryString["mid"] != null)
            {
                metaQueryString = new MetaQueryString(this.Page, SessionSettings.GroupId);
                btnBack.NavigateUrl = metaQueryString.ResponseUrl;
            }
            else
            {
                btnBack.NavigateUrl = ocr.AppPath("desktop/call/calllist.aspx");
            }
        }

        /// <summary>
        /// Overrides the base OnInit method.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            // InitializeComponent must run before base.OnInit so that Page_Init is attached when
            // Init fires.
            base.OnInit(e);
        }
        
        /// <summary>
        /// Initialize the control.
        /// </summary>
        private void InitializeComponent()
        {    
            this.Init += new System.EventHandler(this.Page_Init);
            this.Load += new System.EventHandler(this.Page_Load);
        }
        
        #endregion Events
    }
}
