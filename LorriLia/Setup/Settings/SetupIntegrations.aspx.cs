/*
 * Shows the integrations returned by IntegrationDB in a DataList and lets a toolbar filter them by
 * category. The first request loads the "All Items" category. After that, the list is rebound only
 * when a toolbar button is clicked, using that button's text as the category. The protected
 * helpers take a row's field values as plain objects and turn them into app paths and display
 * strings.
 */
namespace LorriLia.Setup.Settings
{
    using System;
    using LorriLia.Utils;    
    using LorriLia.BusinessLayer.Integration;
    using LorriLia.DBLayer.Integration;
    using Telerik.Web.UI;
    using LorriLia.Component.Web.UI;
    using LorriLia.BusinessLayer.Framework;

    public class Integrations : LorriLia.General.OCPage
    {
        protected OCResources ocr;        
        protected OCScriptManager ScriptManager1;
        private Integration integration;
        protected System.Web.UI.HtmlControls.HtmlForm form;
        protected LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
        protected System.Web.UI.WebControls.Label lbTitle;
        protected Telerik.Web.UI.RadToolBar toolBar;
        protected System.Web.UI.WebControls.DataList dlIntegration;

        protected void Page_Init(object sender, System.EventArgs e)
        {
            ocr = new OCResources();          
        }

        protected void Page_Load(object sender, System.EventArgs e)
        {
            // Binding happens only on the first request; on later postbacks only
            // ToolBar_ButtonClick rebinds the list.
            if (!IsPostBack)
            {
                LoadIntegrationList("All Items");
            }
            SetBodyStyle(Body);
        }

        void LoadIntegrationList(string category = "All Items")
        {
            IntegrationDB database = new IntegrationDB();
            dlIntegration.DataSource = database.GetIntegrationList(category);
            dlIntegration.DataBind();
        }

        protected string GetLogo(object logoUrl)
        {
            // The value must not be null, because ToString is called on it directly; the same
            // holds for GetDetailLink.
            return ocr.AppPath(logoUrl.ToString());
        }

        protected string GetDetailLink(object detailUrl)
        {
            return ocr.AppPath(detailUrl.ToString());
        }

        protected string ShowInstalled(object objIsInstalled, object edition)
        {
            // Outside the Enterprise edition, an entry whose edition is "Enterprise" shows no
            // Installed label, even when its installed flag is true.
            if (edition.ToString() == "Enterprise" && !LorriLia.BusinessLayer.Framework.Constants.IsEnterpriseEdition)
                return string.Empty;

            // objIsInstalled must be a boxed bool; the cast throws on DBNull or any other type.
            return (bool)objIsInstalled ? "Installed" : "";
        }

        protected string GetEdition(object edition)
        {
            // Only the exact text "Yes" produces the label; any other value, including empty,
            // gives an empty string.
            return edition.ToString() == "Yes" ? "Enterprise Edition Only" : string.Empty;
        }

        void ToolBar_ButtonClick(object sender, RadToolBarEventArgs e)
        {
            // The button's display text is passed unchanged as the category, so renaming a toolbar
            // button changes the category that is queried.
            string category = e.Item.Text;
            LoadIntegrationList(category);
        }

        #region Web Form Designer generated code
        override protected void OnInit(EventArgs e)
        {

            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            // Handlers, including the toolbar click, are wired before base.OnInit raises Init.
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

            this.toolBar.ButtonClick += new RadToolBarEventHandler(this.ToolBar_ButtonClick);
        }
        #endregion
    }
}
