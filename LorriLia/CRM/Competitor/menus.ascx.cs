/*
 * Builds the Competitors button bar used by the list, edit, new and reports pages. Page_Init fixes
 * the entity to Competitors and the group to the session's, then adds six numbered buttons: 1
 * list, 2 view (hidden), 3 new, 4 reports, 5 tags and 6 admin. Page_Load shows or hides them by
 * the user's rights. The public methods pass a button number straight to the bar, so host pages
 * refer to buttons by these numbers.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using LorriLia.BusinessLayer.Framework;
using LorriLia.Utils;

namespace LorriLia.CRM.Competitor
{
    public class Menus : System.Web.UI.UserControl
    {
        protected LorriLia.UserControl.Framework.Buttonbar buttonBar;
        /// <summary>
        /// Host pages set ExternalId and Me in their own Page_Init, which runs after this
        /// control's, so the button URLs built below use the values set here.
        /// </summary>
        public int ExternalId;
        public LorriLia.BusinessLayer.Metabase.MetaConstants.MetaEntity Me;
        protected LorriLia.Utils.OCResources ocr;

        #region PageEvent
        protected void Page_Init(object sender, EventArgs e)
        {

            ocr = new LorriLia.Utils.OCResources();
            Me = LorriLia.BusinessLayer.Metabase.MetaConstants.MetaEntity.Competitors;
            ExternalId = SessionSettings.GroupId;

            buttonBar.ApplicationName = ocr[Me.ToString()];
            buttonBar.AddFontButton(1, ocr["List"], "icon-oc-list buttonBarIcon", ocr.AppPath(string.Format("crm/Competitor/list.aspx?mid={0}&eid={1}", ((int)Me).ToString(), ExternalId.ToString())));
            buttonBar.AddFontButton(2, ocr["View"], "icon-oc-view buttonBarIcon", string.Empty);
            buttonBar.Hide(2);
            buttonBar.AddFontButtonHighlight(3, ocr["New"], "icon-oc-add buttonBarIcon", ocr.AppPath(string.Format("crm/Competitor/new.aspx?mid={0}&eid={1}", ((int)Me).ToString(), ExternalId.ToString())));
            // Under medium or low trust, the reports button leads to a warning page instead of the
            // report list.
            string reportUrl = ocr.IsMediumOrLowTrust() ? ocr.AppPath("general/mediumtrustwarning.aspx") : ocr.AppPath(string.Format("crm/Competitor/rdlreports.aspx?mid={0}&eid={1}", ((int)Me).ToString(), ExternalId.ToString()));
            buttonBar.AddFontButton(4, ocr["Reports"], "icon-oc-report buttonBarIcon", reportUrl);
            buttonBar.AddFontButton(5, ocr["Tags"], "icon-oc-tag buttonBarIcon", ocr.AppPath("CRM/Competitor/Tags.aspx?mid=") + ((int)Me).ToString());
            // The admin link carries the current raw URL, encoded, as retUrl.
            buttonBar.AddFontButton(6, ocr["Admin"], "icon-oc-admin buttonBarIcon", ocr.AppPath(string.Format("crm/admin/editMetaFields.aspx?udf=false&id={0}&retUrl={1}", ((int)Me).ToString(), HttpUtility.UrlEncode(HttpContext.Current.Request.RawUrl))));
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            if (SessionSettings.IsAllowed(AccessFunction.CompetitorsCustomTags) == true) buttonBar.Show(5);
            else buttonBar.Hide(5);

            // Admin status sets button 4 here, but the ReportRead check below runs last and
            // decides it: e.g. a non-admin with ReportRead still sees reports.
            if (!SessionSettings.IsAdmin)
            {
                buttonBar.Hide(6);
                buttonBar.Hide(4);
            }
            else
            {
                buttonBar.Show(6);
                buttonBar.Show(4);
            }
            if (!SessionSettings.IsAllowed(AccessFunction.CompetitorsNew)) buttonBar.Hide(3);
            else buttonBar.Show(3);
            if (!SessionSettings.IsAllowed(AccessFunction.ReportRead))
                this.Hide(4);
            else
                this.Show(4);
        }
        #endregion
        #region Public Methods
        /// <summary>
        /// Item numbers are the button numbers added in Page_Init.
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

        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Init += new EventHandler(Page_Init);
            this.Load += new EventHandler(Page_Load);
        }
    }
}
