/*
 * Builds the admin button bar shared by the entity admin pages. Page_Init reads the entity from
 * the "id" query value and adds eleven numbered buttons. Page_Load points each button at that
 * entity's admin page and hides the buttons that do not apply. Host pages may overwrite entityId
 * and call Select, GetMenuItem and the other wrappers, which pass straight through to the inner
 * Buttonbar by button number.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using LorriLia.BusinessLayer.Framework;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.Service;
using LorriLia.UserControl.Framework;
using LorriLia.Utils;


namespace LorriLia.CRM.Admin
{
    public partial  class Menus : System.Web.UI.UserControl
    {        
        /// <summary>
        /// Public so the host page can set it; the host page's Load runs before this control's
        /// Load, so a value the host sets in its Init or Load is what the URLs below are built
        /// with.
        /// </summary>
        public MetaConstants.MetaEntity entityId;
        protected OCResources ocr;
        
        #region event handlers

        private void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            // Not wrapped in a try block: non-numeric "id" text throws here, while a missing value
            // becomes 0.
            entityId = (MetaConstants.MetaEntity)Convert.ToInt32(Request.QueryString["id"]);
            // The bar title is a resource key built from the enum name, so an id outside the enum
            // puts its number into the key.
            buttonBar.ApplicationName = ocr[entityId.ToString() + " ⇛ Admin"];

            // Button numbers are the identifiers host pages pass to Select and GetMenuItem: 1 and
            // 2 open the field editor, 3 opens Related Info and 8 opens Relations.
            buttonBar.AddFontButton(1, ocr["Fixed Fields"], "icon-oc-edit buttonBarIcon", string.Empty);
            buttonBar.AddFontButton(2, ocr["Custom Fields"], "icon-oc-save buttonBarIcon", string.Empty);
            buttonBar.AddFontButton(3, ocr["Related Info"], "icon-oc-people buttonBarIcon", string.Empty);
            buttonBar.AddFontButton(4, ocr["Sections"], "icon-oc-rename buttonBarIcon", string.Empty);
            buttonBar.AddFontButton(5, ocr["Web Form"], "icon-oc-webform buttonBarIcon", string.Empty);
            buttonBar.AddFontButton(6, ocr["Rules"], "icon-oc-rule buttonBarIcon", string.Empty);
            buttonBar.AddFontButton(7, ocr["Customize Screen"], "icon-oc-position buttonBarIcon", string.Empty);
            buttonBar.AddFontButton(8, ocr["Relations"], "icon-oc-relation buttonBarIcon", string.Empty);
            buttonBar.AddFontButton(9, ocr["Contact Roles"], "icon-oc-roles buttonBarIcon", string.Empty);
            buttonBar.AddFontButton(10, ocr["Manage Duplicates"], "icon-oc-duplicate buttonBarIcon", string.Empty);
            buttonBar.AddFontButton(11, ocr["Suppression List"], "icon-oc-duplicate buttonBarIcon", string.Empty);

        }
        #endregion event handlers
        protected void Page_Load(object sender, EventArgs e)
        {
            // Visibility below is decided by comparing this display name with fixed strings.
            String entityName = MetaConstants.GetMetaEntityName(entityId);
            SetUrl(1, ocr.AppPath("crm/admin/editMetaFields.aspx?udf=false&id=" + (int)entityId));
            SetUrl(2, ocr.AppPath("crm/admin/editMetaFields.aspx?udf=true&id=" + (int)entityId));
            SetUrl(3, ocr.AppPath("crm/admin/entityChildren.aspx?id=" + (int)entityId));
            SetUrl(4, ocr.AppPath("crm/admin/renameSection.aspx?id=" + (int)entityId));
            SetUrl(5, ocr.AppPath("crm/admin/publish.aspx?id=" + (int)entityId));
            SetUrl(6, ocr.AppPath("CRM/admin/rulesmain.aspx?id=" + (int)entityId));
            SetUrl(7, ocr.AppPath("crm/admin/position.aspx") + "?id=" + (int)entityId);
            SetUrl(8, ocr.AppPath("crm/admin/relationTypesEdit.aspx?id=" + (int)entityId));

            SetUrl(9, ocr.AppPath("crm/admin/contactRoleEdit.aspx?id=" + (int)entityId));
            SetUrl(10, ocr.AppPath("crm/admin/manageDuplicates.aspx?id=" + (int)entityId));
            SetUrl(11, ocr.AppPath("crm/admin/SuppressionList.aspx?id=" + (int)entityId));
            //Hided ‘Suppression Menu
            buttonBar.Hide(11);
            // Traced result: Campaign ends with buttons 1, 2, 3, 7, 8 and 11 visible; Opportunity
            // with 1, 2, 3, 6, 7, 8 and 9; Contact with 1, 2, 3, 5, 6, 7, 8 and 10; Account with
            // 1, 2, 3, 6, 7 and 8.
            if (entityName == "Account" || entityName == "Opportunity" || entityName == "Campaign" || entityName == "Competitor")
            {
                buttonBar.Hide(5);
                buttonBar.Hide(10);
            }
            if (entityName != "Opportunity")
            {
                
                // Applicable only for Opportunity
                buttonBar.Hide(9);
            }

            if (entityName == "Campaign" || entityName == "Competitor")
            {
                buttonBar.Hide(6);
            }
            // Order matters: Show(11) must come after the unconditional Hide(11) above, so that
            // only Campaign keeps Suppression List.
            if (entityName == "Campaign")
            {
                buttonBar.Show(11);
            }
            // Sections is hidden last, after all the other rules, for every entity.
            buttonBar.Hide(4);
        }

        /// <summary>
        /// These wrappers forward to the Buttonbar by button number, so host pages do not need to
        /// reach the inner control.
        /// </summary>
        public ButtonbarItem GetMenuItem(int item)
        {
            return buttonBar.GetMenuItem(item);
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

        /// <summary>
        /// Uses the same wiring order as the pages: InitializeComponent runs before base.OnInit
        /// raises Init.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Init += new System.EventHandler(this.Page_Init);
            this.Load += new System.EventHandler(this.Page_Load);
        }
    }
}
