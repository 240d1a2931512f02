/*
 * Builds the opportunities button bar. Page_Init adds eight numbered buttons whose URLs carry the
 * entity and group, and Page_Load hides or shows them by the user's rights. Pages use these
 * numbers through Select, Show, Hide, SetUrl, SetText and GetMenuItem. The list page selects 1 and
 * the new page selects 3, and both read button 1's text as their frame title.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using LorriLia.Utils;
using static LorriLia.BusinessLayer.Metabase.MetaConstants;

namespace LorriLia.CRM.Opportunities
{
    public class Menus : System.Web.UI.UserControl
    {
        #region Form properties passed through URL
        /// <summary>
        /// Set to the session group in Page_Init; host pages may overwrite it and Me from their mqs
        /// after that.
        /// </summary>
        public int ExternalId;
        public MetaEntity Me;
        protected OCResources ocr;
        protected UserControl.Framework.Buttonbar buttonBar;
        #endregion

        #region EventHandlers
        private void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();

            Me = MetaEntity.OPPORTUNITIES;
            ExternalId = SessionSettings.GroupId;
            // The application name is the resource text looked up under the entity's enum name.
            buttonBar.ApplicationName = ocr[Me.ToString()];

            buttonBar.AddFontButton(1, ocr["List"], "icon-oc-list buttonBarIcon", ocr.AppPath(string.Format("crm/opportunities/list.aspx?mid={0}&eid={1}", ((int)Me).ToString(), ExternalId.ToString())));
            // The View button has no URL and starts hidden.
            buttonBar.AddFontButton(2, ocr["View"], "icon-oc-view buttonBarIcon", string.Empty);
            buttonBar.Hide(2);
            buttonBar.AddFontButtonHighlight(3, ocr["New"], "icon-oc-add buttonBarIcon", ocr.AppPath(string.Format("crm/opportunities/new.aspx?mid={0}&eid={1}", ((int)Me).ToString(), ExternalId.ToString())));

            // Under medium or low trust, the Reports button opens the warning page instead of the
            // report list.
            string reportUrl = ocr.IsMediumOrLowTrust() ? ocr.AppPath("general/mediumtrustwarning.aspx") : ocr.AppPath(string.Format("crm/opportunities/rdlreports.aspx?mid={0}&eid={1}", ((int)Me).ToString(), ExternalId.ToString()));
            buttonBar.AddFontButton(4, ocr["Reports"], "icon-oc-report buttonBarIcon", reportUrl);

            buttonBar.AddFontButton(5, ocr["Import/Export"], "icon-oc-import-export buttonBarIcon", ocr.AppPath(string.Format("crm/ImportExport.aspx?mid={0}&eid={1}", ((int)Me).ToString(), ExternalId.ToString())));
            buttonBar.AddFontButton(6, ocr["Shared Reports"], "icon-oc-share buttonBarIcon", ocr.AppPath(string.Format("crm/opportunities/sharedopportunity.aspx?mid={0}&eid={1}", ((int)Me).ToString(), ExternalId.ToString())));
            // The Tags link carries only mid, unlike the other buttons.
            buttonBar.AddFontButton(7, ocr["Tags"], "icon-oc-tag buttonBarIcon", ocr.AppPath("CRM/opportunities/Tags.aspx?mid=") + ((int)Me).ToString());
            // Passes the current raw URL, URL-encoded, as retUrl, along with the entity id.
            buttonBar.AddFontButton(8, ocr["Admin"], "icon-oc-admin buttonBarIcon", ocr.AppPath(string.Format("crm/admin/editMetaFields.aspx?udf=false&id={0}&retUrl={1}", ((int)Me).ToString(), HttpUtility.UrlEncode(HttpContext.Current.Request.RawUrl))));
        }

        /// <summary>
        /// Button 6 stays hidden. Button 7 needs ADMIN_UPDATE, buttons 8 and 5 need an admin,
        /// button 3 needs CREATE_OPPORTUNITY and button 4 needs OPPORTUNITY_REPORT.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            buttonBar.Hide(6);

            if (SessionSettings.IsAllowed(AccessFunction.ADMIN_UPDATE))
            {
                buttonBar.Show(7);
            }
            else
            {
                buttonBar.Hide(7);
            }

            // Hides 8, 4 and 5 first; the checks below then decide the final state of each.
            Hide(8);
            Hide(4);
            Hide(5);
            if (SessionSettings.IsAdmin)
            {
                Show(8);
                Show(5);
            }
            else
            {
                Hide(8);
                Hide(5);
            }

            if (!SessionSettings.IsAllowed(AccessFunction.CREATE_OPPORTUNITY)) Hide(3);
            else Show(3);

            if (!SessionSettings.IsAllowed(AccessFunction.OPPORTUNITY_REPORT)) Hide(4);
            else Show(4);

        }
        #endregion
        #region Functions

        /// <summary>
        /// Show, Hide, Select, SetUrl, SetText and GetMenuItem pass the button number straight to
        /// the button bar.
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

        public BusinessLayer.Framework.ButtonbarItem GetMenuItem(int item)
        {
            return buttonBar.GetMenuItem(item);
        }

        #endregion

        # region Web Form Designer generated code
        override protected void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            base.OnInit(e);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Init += new EventHandler(this.Page_Init);
            this.Load += new EventHandler(this.Page_Load);
        }
        #endregion
    }
}
