/*
 * Builds the call log button bar and wraps the Buttonbar control so pages can select, hide, show,
 * relabel or re-icon buttons by index. Page_Init adds three buttons in a fixed order, List, New
 * and Admin, with indexes 1 to 3, and the pages rely on these numbers. CallList selects 1 and
 * CallLog selects 2, and each reads the matching item's text for its framework title. Each public
 * method passes its index on to the Buttonbar unchanged.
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
using LorriLia.Utils;
using LorriLia.BusinessLayer.Framework;
using System.Collections.Generic;


namespace LorriLia.Desktop.Call
{
    public class Menus : System.Web.UI.UserControl
    {
        protected LorriLia.UserControl.Framework.Buttonbar buttonBar;
        public int callLogId = LorriLia.Utils.Constants.NotAvailable;
        public string dailyCallPhoneNumber = string.Empty;
        protected OCResources ocr;

        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            buttonBar.ApplicationName = ocr["Call Log"];
            // Index 1 opens the list, index 2 opens a new log with fromCallList=true, and index 3
            // opens the status admin page; the New button is added highlighted.
            buttonBar.AddFontButton(1, ocr["List"], "icon-oc-list buttonBarIcon", ocr.AppPath("desktop/call/calllist.aspx"));
            buttonBar.AddFontButtonHighlight(2, ocr["New"], "icon-oc-add buttonBarIcon", ocr.AppPath("desktop/call/calllog.aspx?fromCallList=true"));
            buttonBar.AddFontButton(3, ocr["Admin"], "icon-oc-admin buttonBarIcon", ocr.AppPath("desktop/call/admin/statusconfigure.aspx?isCallList=true"));
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            
        }

        public ButtonbarItem GetMenuItem(int item)
        { 
            return buttonBar.GetMenuItem(item);
        }

        public void Hide(int item)
        {
            buttonBar.Hide(item); 
        }

        public void show(int item)
        {
            // Item 2 is not shown when the user lacks TaskView permission; every other index is
            // passed through.
            if (!SessionSettings.IsAllowed(AccessFunction.TaskView) && item == 2) return;
            buttonBar.Show(item); 
        }

        public void Select(int item)
        {
            buttonBar.Select(item); 
        }

        public void SetText(int item, string text)
        { 
            buttonBar.SetText(item, text); 
        }

        public void SetIcon(int item, string fontCssClass)
        { 
            buttonBar.SetIcon(item, fontCssClass); 
        }

        #region Web Form Designer generated code
        /// <summary>
        /// InitializeComponent runs before base.OnInit, so Page_Init is attached in time to build
        /// the buttons before any page calls Select or GetMenuItem.
        /// </summary>
        override protected void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            base.OnInit(e);
        }
        
        /// <summary>
        ///		Designer support - do not modify
        ///		the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(this.Page_Load);
            this.Init += new System.EventHandler(this.Page_Init);
            
        }
        #endregion
    }
}
