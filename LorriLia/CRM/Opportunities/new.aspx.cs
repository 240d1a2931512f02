/*
 * Form for creating an opportunity, or a copy of one when the URL carries a primary key. Page_Init
 * checks the create permission, builds mqs from the request, sets up the widget panel and points
 * Back and Cancel to the list. Both save buttons use btnSave_Click. It stores the captured values
 * as a new record, runs an access rule for it and redirects to that record's read page.
 */
using System;
using System.Data;
using System.Collections;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Collections.Generic;

using LorriLia.Utils;
using LorriLia.General;
using LorriLia.BusinessLayer.Framework;
using static LorriLia.BusinessLayer.Framework.Constants;
using LorriLia.BusinessLayer.Metabase;
using static LorriLia.BusinessLayer.Metabase.MetaConstants;

namespace LorriLia.CRM.Opportunities
{
    public class New : OCPage
    {
        # region Form properties passed through URL
        private MetaQueryString mqs;
        protected OCResources ocr;
        protected General.Metabase.Widgets main;
        protected UserControl.Notify notifyMsg;
        protected Menus menuup;
        protected string helpurl = string.Empty;
        protected HtmlHead head;
        protected HtmlForm ocform;
        protected Component.Web.UI.OCScriptManager ScriptManager1;
        protected HtmlGenericControl tblContent;
        protected Component.Web.UI.OcButton btnBack;
        protected Component.Web.UI.OcButton btnTopSave;
        protected Component.Web.UI.OcButton btnSave;
        protected HyperLink hypCancel;
        #endregion

        #region EventHandlers

        protected void Page_Init(object sender, System.EventArgs e)
        {
           ocr = new OCResources();

           // The permission check comes first, before any control is set up.
           OCAccessSecurity.ProtectAccess(AccessFunction.CREATE_OPPORTUNITY, ocr["You do not have permission to create opportunity. Please contact your System Administrator"]);
           mqs = new MetaQueryString(this, SessionSettings.GroupId);
           // A positive PrimaryKey opens the form as a clone of that record; otherwise the form
           // starts blank.
           if (mqs.PrimaryKey > 0)
           {
               main.IsNew = false;
               main.IsClone = true;
           }
           else
           {
               main.IsNew = true;
           }

           main.Mqs = mqs;
           main.IsReadOnly = false;

           menuup.Select(3);
           menuup.Me = mqs.Me;
           menuup.ExternalId = mqs.ExternalId;
        
           // Back and Cancel both return to the entity's list URL with the current mqs.
           btnBack.NavigateUrl = ocr.AppPath(mqs.ToString(MetaConstants.GetListUrl(mqs.Me)));
           hypCancel.NavigateUrl = ocr.AppPath(mqs.ToString(MetaConstants.GetListUrl(mqs.Me)));
        }

        private void Page_Load(object sender, System.EventArgs e)
        {
            helpurl = BusinessLayer.Framework.Constants.GetHelpUrl("opportunities.using_opportunities.html#opportunities.using_opportunities.creating_a_new_opportunity");
            SetFramework(false, ((int)BusinessLayer.Framework.Constants.ApplicationType.CRM), menuup.GetMenuItem(1).Text, helpurl, string.Empty);
        }
        #endregion

        #region Buttons Implementation
        private void btnSave_Click(object sender, System.EventArgs e)
        {
            try
            {
                // An invalid page shows the notice and saves nothing.
                if (!Page.IsValid)
                {
                    notifyMsg.Visible = true;
                    return;
                }

                Hashtable htDateValues = main.CaptureValues();
                DateTime dt;
                // Insert returns the new record's id, which is used below for the rule's session
                // key and for the redirect.
                int opportunityId = new DBLayer.Metabase.MetaDB().Insert(mqs.Me, mqs.ExternalId , htDateValues, SessionSettings.UserId,out dt);
                List<string> ruleNames = new List<string>{"OpportunityGrantAccess"};
                // The key is the opportunity application type as an int, an underscore and the new
                // id, for example "<type>_42".
                string sessionColNameForSourceKeys = ((int)ApplicationType.OPPORTUNITY).ToString() + "_" + opportunityId; 
                DBLayer.Metabase.MetaDB.RunRule(SessionSettings.GetConfigureInfo(), ApplicationType.OPPORTUNITY, htDateValues,ruleNames,sessionColNameForSourceKeys); 

                mqs.PrimaryKey = opportunityId;
                // Opens the read page of the record just created, using mqs with the new
                // PrimaryKey.
                Response.Redirect(ocr.AppPath(mqs.ToString(MetaConstants.GetReadUrl(mqs.Me))));
            }
            catch
            {
                // An exception from capturing, inserting or running the rule ends up here and
                // shows a generic error message, and nothing is rethrown.
                notifyMsg.Visible = true;
                notifyMsg.Text = ocr["There are errors, Please check the entered fields"];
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
            // Attaches the save, Init and Load handlers before base.OnInit raises Init.
            base.OnInit(e);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            btnTopSave.Click += new EventHandler(this.btnSave_Click);
            btnSave.Click += new EventHandler(this.btnSave_Click);
            this.Init += new EventHandler(this.Page_Init);
            this.Load += new EventHandler(this.Page_Load);
        }
        #endregion
    }
}
