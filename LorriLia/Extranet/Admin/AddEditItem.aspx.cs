/*
 * Hosts an extranet item wizard page. Page_Init creates the resource lookup and passes the
 * base32Url query value to the wizard as the base of its cancel URL. Page_Load sets up the page
 * framework for the Calendar application with a calendar-sharing help link, but only when the aid
 * query value is "1". OnInit registers both handlers through InitializeComponent before calling
 * base.OnInit, so they are attached before the Init and Load events are raised.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

using LorriLia.Utils;
using LorriLia.Component.Web.UI;
using LorriLia.BusinessLayer.Extranet.Utility;
using LorriLia.BusinessLayer.Extranet;
using LorriLia.DBLayer.Extranet;
using LorriLia.BusinessLayer.Framework;
using LorriLia.BusinessLayer.Extranet.Xml;
using LorriLia.DBLayer.Framework;
using DetailItem = LorriLia.BusinessLayer.Extranet.Xml.DetailItem;
using Details = LorriLia.BusinessLayer.Extranet.Xml.Details;

namespace LorriLia.Extranet.Admin
{
    public partial class AddEditItem : LorriLia.General.OCPage
    {
        #region Var
        protected ExtranetItemWiz wiz;
        public OCScriptManager ScriptManager1;
        protected OCResources ocr;
        #endregion

        #region Methods
        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            // The value is passed through as given, so a request without base32Url assigns null.
            wiz.CancelUrlBase32 = Request.QueryString["base32Url"];
        }
        #endregion

        #region Events.
        protected void Page_Load(object sender, EventArgs e)
        {
            // This is a plain string comparison, so "01" or a missing aid skips the calendar
            // framework setup.
            if (Request.QueryString["aid"] == "1")
            {
                string helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("calendar.accessing_and_using_calendar.share.html#calendar.accessing_and_using_calendar.share");
                
                base.SetFramework(false, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Calendar, "", helpurl, "");
            }
        }
        #endregion

        #region Web Form Designer generated code
        protected override void OnInit(EventArgs e)
        {
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            InitializeComponent();
            // InitializeComponent has to run first, because base.OnInit raises Init and Page_Init
            // is only attached inside InitializeComponent.
            base.OnInit(e);
        }
        #endregion

        #region Web Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(this.Page_Load);
            this.Init += new System.EventHandler(this.Page_Init);
        }
        #endregion
    }
}
