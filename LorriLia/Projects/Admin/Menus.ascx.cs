/*
 * Builds the project admin button bar that the admin pages share, and passes their show, hide,
 * select, text and URL calls on to the Buttonbar control. Page_Init numbers the buttons 1 to 4.
 * Pages pass these numbers to Select and GetMenuItem, so the numbering here and in those pages
 * must stay in step.
 */
using LorriLia.BusinessLayer.Framework;
using LorriLia.BusinessLayer.Framework.Profile;
using LorriLia.DBLayer.Framework;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.Utils;

namespace LorriLia.Projects.Admin
{
    public class Menus : System.Web.UI.UserControl
    {
        protected OCResources ocr;
        /// <summary>
        /// Entity id written into the Related Info link; Page_Init sets it to Project before the
        /// link is built.
        /// </summary>
        public MetaConstants.MetaEntity entityId;
        protected LorriLia.UserControl.Framework.Buttonbar buttonBar;

        protected void Page_Init(object sender, System.EventArgs e)
        {
            ocr = new OCResources();
            entityId = MetaConstants.MetaEntity.Project;

            // The group's project alias becomes part of button 2's label, as "Allocate " followed
            // by the alias.
            ProjectGroupProfile projectGropuProfile = new ProfileDB().GetProjectGroupProfile(SessionSettings.GroupId);
            buttonBar.ApplicationName = ocr["Project  ⇛  Admin"];

            buttonBar.AddFontButton(1, ocr["Edit Alias"], "icon-oc-edit buttonBarIcon", ocr.AppPath("projects/admin/EditAlias.aspx"));
            buttonBar.AddFontButton(2, ocr["Allocate "] + projectGropuProfile.ProjectAlias, "icon-oc-allocate buttonBarIcon", ocr.AppPath("projects/admin/allocateprojects.aspx"));
            buttonBar.AddFontButton(3, ocr["Allocate User"], "icon-oc-assign buttonBarIcon", ocr.AppPath("projects/admin/allocateuser.aspx"));
            // The entity goes into the query string as its integer value, which RelatedInfo reads
            // back from id.
            buttonBar.AddFontButton(4, ocr["Related Info"],"icon-oc-people buttonBarIcon", ocr.AppPath("projects/admin/relatedinfo.aspx?id=" + ((int)entityId).ToString()));            
        }

        protected void Page_Load(object sender, System.EventArgs e)
        {
        }

        #region methods
        public void SetSeparatorWidth(int width)
        {
        }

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
        public void SetNavigateUrl(int item, string urlStr)
        {
            buttonBar.SetUrl(item, urlStr);
        }
        public void SetText(int item, string txtStr)
        {
            buttonBar.SetText(item, txtStr);
        }
        public void SetAlternateText(int item, string txtStr)
        {
            buttonBar.SetAlternateText(item, txtStr);
        }
        /// <summary>
        /// AllocateUser and EditAlias use the returned item's Text as the title they pass to
        /// SetFramework.
        /// </summary>
        public ButtonbarItem GetMenuItem(int item)
        {
            return buttonBar.GetMenuItem(item);
        }
        #endregion
        #region Web Form Designer generated code
        protected override void OnInit(System.EventArgs e)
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
