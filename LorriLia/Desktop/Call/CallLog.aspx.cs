/*
 * Hosts the call log editor control for creating or editing one log, and configures it from the
 * query string. Page_Init reads the related entity from MetaQueryString and passes its object type
 * and the read-only flag to the control. It also shows or hides the title, the menu, the back
 * button and the link buttons according to the isNotFromCallLog and notIsFromTask flags. The back
 * button returns to the entity's response URL unless the page was opened from the list. The link
 * and cancel handlers register startup scripts that run client functions when the page renders
 * again.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.ComponentModel;
using LorriLia.General;
using LorriLia.Utils;
using LorriLia.BusinessLayer.Framework;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.DBLayer.Metabase;
using LorriLia.BusinessLayer.Desktop;


namespace LorriLia.Desktop.Call
{
    public class CallLog : OCPage
    {
        protected Menus menuup;
        protected LorriLia.General.Metabase.CallLog callLogCtrl;
        protected OCResources ocr;
        private MetaQueryString metaQueryString = null;
      
        /// <summary>
        /// These keep the NotAvailable sentinel until Page_Init sets them.
        /// </summary>
        private int objectId = LorriLia.Utils.Constants.NotAvailable;
        private int objectTypeId = LorriLia.Utils.Constants.NotAvailable;
        private int metaEntityObjectTypeId = LorriLia.Utils.Constants.NotAvailable;
        private bool isNotFromCallLog = false;
        private bool notIsFromTask = false;

        /// <summary>
        /// Because this field is static, one value is held for the whole application, and each
        /// request's Page_Init overwrites it with its own calllog_id, or with null when that
        /// parameter is absent.
        /// </summary>
        public static string CallLogId;

        protected HtmlForm ocform;
        protected LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
        protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        protected HtmlGenericControl fieldTitle;
        protected LorriLia.Component.Web.UI.OcButton btnBack;
        protected Label lblCallLog;
        protected HtmlGenericControl divDetailLnkBtn;
        protected LinkButton lnkBtnDetail;
        protected HiddenField hdnCallLogId;
        protected HtmlGenericControl divLnkBtns;
        protected LinkButton lnkBtnDetail1;
        protected LinkButton lnkCancel;

        
        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            menuup.Select(2);

            metaQueryString = new MetaQueryString(Page, SessionSettings.GroupId);

            objectId = metaQueryString.PrimaryKey;
            objectTypeId = (int)MetaConstants.GetObjectTypeFromEntity(metaQueryString.Me);
            this.callLogCtrl.objectTypeId = objectTypeId;
            // The readOnly query flag defaults to false.
            this.callLogCtrl.ReadOnly = Request.GetQueryBool("readOnly",false);
            CallLogId = Request.QueryString["calllog_id"];
            isNotFromCallLog = Request.GetQueryBool("isNotFromCallLog",false);
            notIsFromTask = Request.GetQueryBool("notIsFromTask",false);

            // When opened with isNotFromCallLog, the page drops its title and menu and shows the
            // link-button panels instead.
            if (isNotFromCallLog)
            {
                this.fieldTitle.Visible = false;
                this.menuup.Visible = false;
                this.divDetailLnkBtn.Visible = true;
                this.divLnkBtns.Visible = true;
            }

            if(notIsFromTask)
            {
                this.btnBack.Visible = false;
            }

            // When not opened from the list, the mid query value is read, with -1 as the default.
            if (!Request.GetQueryBool("fromCallList", false))
            {
                metaEntityObjectTypeId = Request.GetQueryInt("mid", -1);
                this.callLogCtrl.ReadOnly = Request.GetQueryBool("readOnly", false);
            }

            // This must follow the MetaQueryString assignment above, because GetBackButtonUrl
            // reads it.
            this.btnBack.NavigateUrl = GetBackButtonUrl();
            // Any calllog_id parameter counts as editing, even an empty one, since only a missing
            // parameter gives null.
            if(Request.QueryString["calllog_id"] != null)
            {
                this.lblCallLog.Text = "Edit Call Log";
            }
            else
            {
                this.lblCallLog.Text = "New Call Log";
            }

        }
       
        protected void Page_Load(object sender, EventArgs e)
        {
            string helpUrl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl(@"call-log.using-call-log.html#ariaid-title2");
SetFramework(true, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Call, this.menuup.GetMenuItem(2).Text, helpUrl, "");

            if (callLogCtrl.regarding.ParentObjectId > 0)
            {
            }
        }


        private string GetBackButtonUrl()
        {
            // The entity's response URL is used only when the page was not opened from the list;
            // otherwise the back button leads to the call list.
            if (metaQueryString != null && !Request.GetQueryBool("fromCallList",false))
            {
                return metaQueryString.ResponseUrl;
            }
            else
                return ocr.AppPath("desktop/call/calllist.aspx");
        }

        protected void itemClicked(object sender, EventArgs e)
        {
            // Applies the current meta query string to Calllog.aspx, then appends the calllog_id
            // and notIsFromTask=True.
            string editCallLogUrl = string.Format("{0}{1}{2}", metaQueryString.ToString(ocr.AppPath("Desktop/Call/Calllog.aspx")), "&calllog_id=" + Request.QueryString["calllog_id"], "&notIsFromTask=" + true.ToString());
            // The URL is placed in the hidden field so the page sends it to the browser, and the
            // registered script then calls onCallLogWindowClose on load.
            this.hdnCallLogId.Value = editCallLogUrl;

            string closeScript = "<script type='text/javascript'>onCallLogWindowClose();</script>";
            this.ClientScript.RegisterStartupScript(this.GetType(), "close", closeScript);
        }

        protected void BtnCancel_Click(object sender, EventArgs e)
        {
            // Registers a script that calls CloseRadWindow when the page renders after the
            // postback.
            string closeScript = "<script type='text/javascript'>CloseRadWindow();</script>";
            this.ClientScript.RegisterStartupScript(this.GetType(), "CloseRadWindow", closeScript);
        }

        #region Web Form Designer generated code
        /// <summary>
        /// InitializeComponent runs before base.OnInit, so Page_Init is attached before the Init
        /// event is raised.
        /// </summary>
        override protected void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            base.OnInit(e);
        }
        
        /// <summary>
        ///		Designer support - do not modify
        ///		the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(this.Page_Load);
            this.Init += new System.EventHandler(this.Page_Init);
            
        }
        #endregion
    }
}
