/*
 * Hosts the Widgets control in a popup as a read-only child widget. Page_Init sets up the control
 * before it loads, and Page_PreRender hides the popup master's menu bar.
 */
using System;
using System.Web.UI;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.CustomControl;
using LorriLia.Utils;

namespace LorriLia.General.Metabase {
    public class WidgetsPopup : OCBase {
        protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager;
        protected LorriLia.Component.Web.UI.OcSmallButton hypClose;
        protected Widgets main;
        protected OCResources ocr;
        protected ZenreNoResource ZenreNoResource1;
        protected void Page_Init(object sender, EventArgs e) {
            ocr = new OCResources();
            main.isInLineEditRequired = false;
            // The query-string helper is built from this page and the session's group id.
            main.Mqs = new MetaQueryString(this, SessionSettings.GroupId);
            main.formName = "widgetForm";
            main.IsChildWidget = true;
            main.IsReadOnly = true;
            // Any value of the aj parameter, even an empty one, switches the widget to tooltip
            // mode.
            if (this.Request.QueryString["aj"] != null) {
                main.IsToolTip = true;
            }
        }
        /// <summary>
        /// The menu bar is hidden at PreRender, after the master page has finished its own setup.
        /// </summary>
        protected void Page_PreRender(object sender, System.EventArgs e) {
            (this.Master as PopupMaster).ShowPopMenuBar = false;
        }
        #region Web Form Designer generated code
        override protected void OnInit(EventArgs e) {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            // Calling InitializeComponent first attaches Page_Init before the Init event is
            // raised.
            base.OnInit(e);
        }
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {    
            this.Init += new System.EventHandler(this.Page_Init);
            this.PreRender += new System.EventHandler(this.Page_PreRender);
        }
        #endregion
    }
}
