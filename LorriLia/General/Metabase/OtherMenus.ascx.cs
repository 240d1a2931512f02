/*
 * Renders a seven-item button bar for a parent entity type. Page_Init registers items with fixed
 * ids 1 to 7 and their icons. Page_Load fills in texts and URLs from ParentEntityType,
 * ChildEntityType and Function, hides item 2, selects item 3, and shows or hides items 4 and 5
 * according to the user's rights. The host page must set those public fields before this control's
 * Load runs. Afterwards it can adjust items with Show, Hide, Select and SetUrl, which pass the
 * same ids on to the bar.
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

using LorriLia.BusinessLayer.Account;
using LorriLia.Utils;
using LorriLia.BusinessLayer;
using static LorriLia.BusinessLayer.BusinessConstants;
using LorriLia.BusinessLayer.Metabase;

namespace LorriLia.General.Metabase
{
    public class OtherMenus : System.Web.UI.UserControl
    {
        protected OCResources ocr;
        /// <summary>
        /// Text placed before the child entity name in item 3's label; it is used exactly as set by
        /// the host, with no resource lookup.
        /// </summary>
        public string Function;
        protected  UserControl.Framework.Buttonbar buttonBar;
        /// <summary>
        /// Its integer value becomes the mid parameter in the list, new and import/export URLs, and
        /// its object type selects the application folder in those paths.
        /// </summary>
        public MetaConstants.MetaEntity ParentEntityType;
        /// <summary>
        /// Only used to name item 3.
        /// </summary>
        public MetaConstants.MetaEntity ChildEntityType;
        private string parentObjectName;
        private string childObjectName;
        private string applicationName;
        private ObjectType childObjectType;
        protected void Page_Init(object sender, EventArgs e)
        {
            this.ocr = new OCResources();
            this.ocr = new OCResources();
            // These ids are the keys used by every later SetText, SetUrl, Hide, Show and Select
            // call; labels stay empty until Page_Load.
            this.buttonBar.AddFontButton(1, string.Empty, "icon-oc-list buttonBarIcon","");
            this.buttonBar.AddFontButton(2, string.Empty, "icon-oc-view buttonBarIcon", "");
            this.buttonBar.AddFontButton(3, string.Empty, "icon-oc-list-2 buttonBarIcon", "");
            this.buttonBar.AddFontButton(4, string.Empty, "icon-oc-add buttonBarIcon", "");
            this.buttonBar.AddFontButton(5, string.Empty, "icon-oc-admin buttonBarIcon", "");
            this.buttonBar.AddFontButton(6, string.Empty, "icon-oc-report buttonBarIcon", "");
            this.buttonBar.AddFontButton(7, string.Empty, "icon-oc-import-export buttonBarIcon", "");
        }
        #region Event Handlers

        protected void Page_Load(object sender, EventArgs e)
        {

            ObjectType parentObjectType = MetaConstants.GetObjectTypeFromEntity(this.ParentEntityType);
            this.childObjectType = MetaConstants.GetObjectTypeFromEntity(this.ChildEntityType);
            this.parentObjectName = MetaConstants.GetMetaEntityName(this.ParentEntityType);
            this.childObjectName = MetaConstants.GetMetaEntityName(this.ChildEntityType);
            // The application name becomes a path segment, so the list URL has the form
            // crm/{name}/list.aspx under the application path.
            this.applicationName = BusinessConstants.GetApplicationNameFromObjectType(parentObjectType);
            this.buttonBar.SetText(1, this.ocr["List"] + " " + this.parentObjectName);
            // Example: a parent entity with value 3 and group 10 gives a list link whose query
            // string is mid=3&eid=10.
            this.buttonBar.SetUrl(1, this.ocr.AppPath(string.Format("/crm/{0}/list.aspx?mid={1}&eid={2}",
                this.applicationName,((int)this.ParentEntityType).ToString(), LorriLia.Utils.SessionSettings.GroupId)));  // Buttonbar will define a link if URL is not defined.
            
            this.buttonBar.SetText(2, this.ocr["View"] + " " + this.parentObjectName);
            // View starts hidden; a host that wants it can call Show(2) afterwards.
            this.buttonBar.Hide(2);
            this.buttonBar.SetText(3, this.Function + " " + this.childObjectName);
            // Item 3 stands for the current function and is drawn as the selected item.
            this.buttonBar.Select(3);
            this.buttonBar.SetText(4,this.ocr["New"] + " " + this.parentObjectName);
            this.buttonBar.SetUrl(4, this.ocr.AppPath(string.Format("crm/{0}/new.aspx?mid={1}&eid={2}",
                this.applicationName,((int)this.ParentEntityType).ToString(), LorriLia.Utils.SessionSettings.GroupId))); 
            this.buttonBar.SetText(5, this.ocr["Admin"]);
            // The current raw URL is URL-encoded into retURL so that its own query string travels
            // as a single parameter.
            this.buttonBar.SetUrl(5, this.ocr.AppPath(string.Format("crm/admin/editMetaFields.aspx?udf=false&id=1&retURL={0}", HttpUtility.UrlEncode(HttpContext.Current.Request.RawUrl))));
            this.buttonBar.SetText(6, this.ocr["Reports"]);
            this.buttonBar.SetUrl(6, this.ocr.AppPath(string.Format("crm/{0}/reportlist.aspx", this.applicationName)));
            this.buttonBar.SetText(7, this.ocr["Import/Export"]);
            this.buttonBar.SetUrl(7, this.ocr.AppPath(string.Format("crm/sync.aspx?mid={0}&eid={1}",
                ((int) this.ParentEntityType).ToString(), LorriLia.Utils.SessionSettings.GroupId)));
            // Item 5 is set explicitly either way. This runs after the host page's Page_Load, so a
            // Hide(5) made there is replaced by Show(5) for admins.
            if (!LorriLia.Utils.SessionSettings.IsAdmin)
            {
                this.buttonBar.Hide(5);
            }
            else
            {
                this.buttonBar.Show(5);
            }
            // The New button depends on the NewDeleteMergeMetaItem right and is set explicitly
            // either way, like item 5.
            if (!LorriLia.Utils.SessionSettings.IsAllowed(AccessFunction.NewDeleteMergeMetaItem))
            {
                this.buttonBar.Hide(4);
            }
            else
            {
                this.buttonBar.Show(4);
            }


        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Item 6 is never shown to non-admins: for such a user Show(6) becomes Hide(6), while
        /// Show(2) shows item 2 for anyone.
        /// </summary>
        public void Show(int item)
        {
            if (!LorriLia.Utils.SessionSettings.IsAdmin && item == 6)
            {
                this.buttonBar.Hide(6);
            }
            else
            {
                this.buttonBar.Show(item);
            }
        }
        /// <summary>
        /// Passes the id straight to the bar; ids match those registered in Page_Init.
        /// </summary>
        public void Hide(int item)
        {
            this.buttonBar.Hide(item);
        }
        public void Select(int item)
        {
            this.buttonBar.Select(item);
        }
        public void SetUrl(int item, string url)
        {
            this.buttonBar.SetUrl(item, url);
        }
        #endregion

        #region Web Form Designer generated code
        override protected void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            // InitializeComponent attaches Page_Init before base.OnInit raises Init; reversing the
            // two lines would skip button registration.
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
