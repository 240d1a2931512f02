/*
 * Builds the contacts application's button bar and gives host pages numbered access to it.
 * Page_Init fixes the entity to Contacts and the external id to the session group, then adds
 * buttons numbered 1 to 10 whose URLs embed those two values. Page_Load shows or hides them by
 * permission and edition. Host pages address buttons by the same numbers through Select, Show,
 * Hide, SetUrl, SetText and GetMenuItem, each passing straight through to the Buttonbar.
 */
using System;
using System.Web;
using LorriLia.BusinessLayer.Framework;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.UserControl.Framework;
using LorriLia.Utils;
using Constants = LorriLia.BusinessLayer.Framework.Constants;

namespace LorriLia.CRM.Contacts
{
    /// <summary>
    ///	Summary description for Menus.
    /// </summary>
    public class Menus : System.Web.UI.UserControl
    {
        protected Buttonbar buttonBar;
        /// <summary>
        /// Set in Page_Init and read only there to build button URLs; assigning it later does not
        /// change URLs already built.
        /// </summary>
        public int ExternalId;
        public MetaConstants.MetaEntity Me;
        protected OCResources ocr;

        #region Web Form Designer generated code

        /// <summary>
        /// Raises Init event.
        /// </summary>
        /// <param name="e">An <see cref="System.EventArgs" /> that contains the event data.</param>
        protected override void OnInit(EventArgs e)
        {
            //
            // "CODEGEN: This call is required by the ASP.NET Web Form Designer."
            //
            InitializeComponent();
            // Page_Init has to be attached before base.OnInit raises Init, because Page_Load only
            // shows or hides buttons that Page_Init created.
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
        private void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();

            Me = MetaConstants.MetaEntity.Contacts;
            ExternalId = SessionSettings.GroupId;

            buttonBar.ApplicationName = ocr[Me.ToString()];

            #region Default Buttons Setting

            buttonBar.AddFontButton(1, ocr["Welcome"], "icon-oc-home buttonBarIcon", ocr.AppPath("CRM/Contacts/WelcomeScreen.aspx"));

            buttonBar.AddFontButton(2, ocr["List"], "icon-oc-list buttonBarIcon",
                ocr.AppPath(string.Format("crm/contacts/list.aspx?mid={0}&eid={1}&isWelcomeScreen=false",
                    ((int)Me).ToString(), ExternalId.ToString())));
            // The View button is added without a URL and hidden so the numbering stays fixed; a
            // page can still reveal it with Show(3) and SetUrl.
            buttonBar.AddFontButton(3, ocr["View"], "icon-oc-view buttonBarIcon", "");
            buttonBar.Hide(3);
            buttonBar.AddFontButtonHighlight(4, ocr["New"], "icon-oc-add buttonBarIcon",
                ocr.AppPath(string.Format("crm/contacts/new.aspx?mid={0}&eid={1}", ((int)Me).ToString(),
                    ExternalId.ToString())));
            // Under medium or low trust the Reports button points to a warning page instead of the
            // report list.
            string reportUrl = ocr.IsMediumOrLowTrust() ? ocr.AppPath("general/mediumtrustwarning.aspx") : ocr.AppPath(string.Format("crm/contacts/rdlreports.aspx?mid={0}&eid={1}", ((int)Me).ToString(), ExternalId.ToString()));
            buttonBar.AddFontButton(5,ocr["Reports"],"icon-oc-report buttonBarIcon", reportUrl);
            buttonBar.AddFontButton(6, ocr["Import/Export"],"icon-oc-import-export buttonBarIcon",
                ocr.AppPath(string.Format("crm/ImportExport.aspx?mid={0}&eid={1}", ((int)Me).ToString(),
                    ExternalId.ToString())));
            buttonBar.AddFontButton(7, ocr["Shared Reports"],"icon-oc-share buttonBarIcon",
                ocr.AppPath(string.Format("crm/contacts/sharedcontact.aspx?mid={0}", ((int) Me).ToString())));
            buttonBar.AddFontButton(8, ocr["Tags"],"icon-oc-tag buttonBarIcon",
                ocr.AppPath("CRM/Contacts/Tags.aspx?mid=") + ((int) Me).ToString());
            buttonBar.AddFontButton(9,ocr["Call List"],"icon-oc-phone buttonBarIcon",
                ocr.AppPath(string.Format("CRM/Contacts/DailyCallList.aspx?mid={0}&eid={1}", ((int) Me).ToString(),
                    ExternalId.ToString())));
            // The current raw URL is URL-encoded so it travels as a single retUrl value even when
            // it carries its own query string.
            buttonBar.AddFontButton(10,ocr["Admin"],"icon-oc-admin buttonBarIcon",
                ocr.AppPath(string.Format("crm/admin/editMetaFields.aspx?udf=false&id={0}&retUrl={1}",
                    ((int) Me).ToString(), HttpUtility.UrlEncode(HttpContext.Current.Request.RawUrl))));
            #endregion
        }

        /// <summary>
        /// Shared Reports (7) is always hidden. Tags (8) needs CRM administrator rights,
        /// Import/Export (6) and Admin (10) need the admin flag, New (4) needs create permission
        /// and Reports (5) needs report-designer view. Call List (9) is hidden in the standard
        /// edition.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            #region Hide the Members Based on Permissions

            buttonBar.Hide(7);

            if (SessionSettings.IsAllowed(AccessFunction.CRMAdmnistrator))
                buttonBar.Show(8);
            else
                buttonBar.Hide(8);

            if (!SessionSettings.IsAdmin)
            {
                buttonBar.Hide(10);
                buttonBar.Hide(6);
            }
            else
            {
                buttonBar.Show(10);
                buttonBar.Show(6);
            }

            if (!SessionSettings.IsAllowed(AccessFunction.CRMContactsCreate))
                buttonBar.Hide(4);
            else
                buttonBar.Show(4);

            if (!SessionSettings.IsAllowed(AccessFunction.ReportDesignerView))
                Hide(5);
            else
                Show(5);

            #endregion

            if (Constants.IsStandardEdition)
                Hide(9);
            else
                Show(9);
        }

        /// <summary>
        /// The item number is the id assigned in Page_Init, for example 8 for Tags.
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
    }
}
