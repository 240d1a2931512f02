/*
 * A user control that wraps a Buttonbar for the Notes pages. Init adds a List button and a
 * highlighted New Note button, each keyed by its MenuType enum value, and the public methods let
 * the host page select, hide, fetch or re-point a button by that key. Host pages such as EditNote
 * and Notelist call Select and SetNavigateUrl in their own Load, which runs after this control's
 * Init has created the buttons.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using UC = LorriLia.UserControl.Framework;
using LorriLia.BusinessLayer.Framework;
using LorriLia.Utils;
using LorriLia.UserControl.Framework;
using Constants = LorriLia.BusinessLayer.Framework.Constants;

namespace LorriLia.OfficePortal.Notes
{
    public abstract class Menus : System.Web.UI.UserControl
    {
        protected Buttonbar buttonBar;
        protected LorriLia.Utils.OCResources ocr = null;

        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new Utils.OCResources();

            buttonBar.ApplicationName = ocr["Notes"];

            buttonBar.AddFontButton((int)Constants.OfficePortal.Notes.MenuType.List, ocr["List"], "icon-oc-list buttonBarIcon", ocr.AppPath("officeportal/notes/notelist.aspx"));
            // The New button's default target opens the editor in create mode; Notelist replaces
            // it with a URL that also carries the return address and notebook id.
            buttonBar.AddFontButtonHighlight((int)Constants.OfficePortal.Notes.MenuType.New, ocr["New Note"], "icon-oc-add buttonBarIcon", ocr.AppPath("officeportal/notes/editNote.aspx?cmode=new"));
        }

        protected void Page_Load(object sender, EventArgs e)
        {
                       
        }
        #region Methods
        /// <summary>
        /// Lookups use the same integer key the buttons were added with.
        /// </summary>
        public ButtonbarItem  GetMenuItem(int item)
        {
            return this.buttonBar.GetMenuItem(item);
        }
        public void hide(int item)
        {
            this.buttonBar.Hide(item);
        }
        public void Select(int item)
        {
            this.buttonBar.Select(item);
        }
        public void SetNavigateUrl(int item, string url)
        {
            this.buttonBar.SetUrl(item, url);
        }
        #endregion

        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Load += new EventHandler(Page_Load);
            this.Init += new EventHandler(Page_Init);
        }
    }
}
