/*
 * Builds the accounts button bar used by the account pages. On Init it adds eight numbered buttons
 * whose links carry the account entity and the session's group id. On Load it shows or hides them
 * according to the user's rights. Pages address buttons by these numbers through the wrapper
 * methods; for example, List selects 1 and New selects 3.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.BusinessLayer.Framework;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.Utils;


namespace LorriLia.CRM.Accounts
{
    public class Menus : System.Web.UI.UserControl
    {
        #region Private Variables
        protected OCResources ocr;
        #endregion
        #region Protected Variables


        /// <summary>
        /// Set in Page_Init to the session group id. All link URLs are built there, so later
        /// assignments to ExternalId or Me by a page do not change the links.
        /// </summary>
        public int ExternalId;
        public LorriLia.BusinessLayer.Metabase.MetaConstants.MetaEntity Me;
        protected LorriLia.UserControl.Framework.Buttonbar buttonBar;

        #endregion
        #region Page Events
        private void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            Me = MetaConstants.MetaEntity.Account;
            ExternalId = LorriLia.Utils.SessionSettings.GroupId;

            // The bar title is the localized name of the entity.
            buttonBar.ApplicationName = ocr[Me.ToString()];

            buttonBar.AddFontButton(1, ocr["List"], "icon-oc-list buttonBarIcon", ocr.AppPath(string.Format("crm/accounts/list.aspx?mid={0}&eid={1}", (int)Me, ExternalId)));
            // Button 2 has no link and starts hidden.
            buttonBar.AddFontButton(2, ocr["View"], "icon-oc-view buttonBarIcon", string.Empty);
            buttonBar.Hide(2);
            buttonBar.AddFontButtonHighlight(3, ocr["New"], "icon-oc-add buttonBarIcon", ocr.AppPath(string.Format("crm/accounts/new.aspx?mid={0}&eid={1}", (int)Me, ExternalId)));

            //see if we need to go to mediumTrustwarning page
            string url = ocr.IsMediumOrLowTrust() ? ocr.AppPath("general/mediumtrustwarning.aspx") : ocr.AppPath(string.Format("crm/accounts/rdlreports.aspx?mid={0}&eid={1}", (int)Me, ExternalId));
            buttonBar.AddFontButton(4, ocr["Reports"], "icon-oc-report buttonBarIcon", url);
            buttonBar.AddFontButton(5, ocr["Import/Export"], "icon-oc-import-export buttonBarIcon", ocr.AppPath(string.Format("crm/ImportExport.aspx?mid={0}&eid={1}", (int)Me, ExternalId)));

            buttonBar.AddFontButton(6, ocr["Shared Reports"], "icon-oc-share buttonBarIcon", ocr.AppPath(string.Format("crm/accounts/sharedaccount.aspx?mid={0}&eid={1}", (int)Me, ExternalId)));

            // The Tags link carries only the entity id, without eid.
            buttonBar.AddFontButton(7, ocr["Tags"], "icon-oc-tag buttonBarIcon", ocr.AppPath("CRM/Accounts/Tags.aspx?mid=") + ((int)Me));


            //can contain important admin specific settings
            buttonBar.AddFontButton(8, ocr["Admin"], "icon-oc-admin buttonBarIcon", ocr.AppPath(string.Format("crm/admin/editMetaFields.aspx?udf=false&id={0}&retUrl={1}", (int)Me, HttpUtility.UrlEncode(HttpContext.Current.Request.RawUrl))));


        }

        /// <summary>
        /// Runs after the page's own Load, so visibility is recomputed for the current user on each
        /// request. Button 6 is always hidden, 7 depends on the tagging right, 5 and 8 are for
        /// admins only, 3 depends on the create right and 4 on document access.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            buttonBar.Hide(6);
            if (LorriLia.Utils.SessionSettings.IsAllowed(LorriLia.Utils.AccessFunction.CrmTagging)) buttonBar.Show(7); else buttonBar.Hide(7);

            if (!LorriLia.Utils.SessionSettings.IsAdmin)
            {
                Hide(8);
                Hide(5);
            }
            else
            {
                Show(8);
                Show(5);
            }

            if (!LorriLia.Utils.SessionSettings.IsAllowed(LorriLia.Utils.AccessFunction.AccountsCreate)) Hide(3); else Show(3);
            if (!LorriLia.Utils.SessionSettings.IsAllowed(LorriLia.Utils.AccessFunction.DocumentAccess)) Hide(4); else Show(4);
        }

        /// <summary>
        /// Thin wrappers addressed by button number; the numbers match those added in Page_Init.
        /// </summary>
        public void Show(int item)
        {
            buttonBar.Show(item);
        }

        public void Hide(int item)
        {
            buttonBar.Hide(item);
        }

        public void Select(int item)
        {
            buttonBar.Select(item);
        }

        public void SetUrl(int item, string url)
        {
            buttonBar.SetUrl(item, url);
        }

        public void SetText(int item, string text)
        {
            buttonBar.SetText(item, text);
        }

        public ButtonbarItem GetMenuItem(int item)
        {
            return buttonBar.GetMenuItem(item);
        }


        #endregion

        #region Web Form Designer generated code
        override protected void OnInit(EventArgs e)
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
            this.Init += new System.EventHandler(this.Page_Init);
            this.Load += new System.EventHandler(this.Page_Load);

        }
        #endregion
    }
}
