/*
 * Builds the two-button navigation bar for the task admin pages and lets a hosting page drive it
 * by item number. Page_Init reads the entity id from the "id" query string and adds button 1
 * (Field Settings) and button 2 (Related Info). Page_Load then points those buttons at
 * taskproperties.aspx and RelatedInfo.aspx. The public methods pass straight through to the inner
 * Buttonbar. Because child controls raise Init before their page, a page that sets entityId in its
 * own Init overrides the value read here before Page_Load builds the links.
 */
using System;

using LorriLia.Utils;
using LorriLia.BusinessLayer.Metabase;

using LorriLia.BusinessLayer.Framework;
using System.Web.UI.WebControls;

namespace LorriLia.Desktop.Task.Admin
{
    public class Menus : System.Web.UI.UserControl
    {
        public int Id;
        /// <summary>
        /// Name goes into every link as the "name" value; string.Format writes a null Name as an
        /// empty string, giving "&amp;name=" with nothing after it.
        /// </summary>
        public string Name = null;
        protected OCResources ocr = null;
        public MetaConstants.MetaEntity entityId = MetaConstants.MetaEntity.Unknown;
        protected LorriLia.UserControl.Framework.Buttonbar buttonBar;

        protected void Page_Init(object sender, System.EventArgs e)
        {
            ocr = new OCResources();
            // A missing "id" becomes 0, because Convert.ToInt32 returns 0 for null, and a
            // non-numeric value throws FormatException. The cast does not check that the number is
            // a defined MetaEntity member.
            entityId = (MetaConstants.MetaEntity)(Convert.ToInt32(Request.QueryString["id"]));
            buttonBar.ApplicationName = ocr["Task  ⇛ Admin"];
            // The numbers 1 and 2 given here are the keys that later SetNavigateUrl, Select, Show
            // and Hide calls must use.
            buttonBar.AddFontButton(1, ocr["Field Settings"], "icon-oc-setup-2 buttonBarIcon", string.Empty);
            buttonBar.AddFontButton(2, ocr["Related Info"], "icon-oc-people buttonBarIcon", string.Empty);
        }

        private void Page_Load(object sender, System.EventArgs e)
        {
            string metaEntity = MetaConstants.GetMetaEntityName(entityId);
            // Each link carries a single "?id=" holding entityId, followed by "&name=".
            SetNavigateUrl(1, ocr.AppPath(string.Format("desktop/task/admin/taskproperties.aspx?id={0}&name={1}", (int)entityId, Name)));
            SetNavigateUrl(2, ocr.AppPath(string.Format("desktop/task/admin/RelatedInfo.aspx?id={0}&name={1}", (int)entityId, Name)));
        }

        /// <summary>
        /// location becomes part of the format string, so braces in it would be read as format
        /// items. For example, "desktop/x.aspx" with Id 5 and Name "a" gives
        /// AppPath("desktop/x.aspx?id=5&amp;name=a"). This uses the Id field, not entityId.
        /// </summary>
        protected string GetMenuUrl(string location)
        {
            return ocr.AppPath(string.Format(location + "?id={0}&name={1}", Id, Name));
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

        public ButtonbarItem GetMenuItem(int item)
        {
            return buttonBar.GetMenuItem(item);
        }

        protected override void OnInit(System.EventArgs e)
        {
            // Handlers are attached before base.OnInit raises Init, so Page_Init runs in the same
            // request.
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Init += new System.EventHandler(Page_Init);
            this.Load += new System.EventHandler(Page_Load);
        }
    }
}
