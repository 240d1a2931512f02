/*
 * Builds the Users section's button bar and controls which of its buttons show. Page_Init adds
 * five buttons keyed by GroupMenu constants, each pointing at a member page. Page_Load then hides
 * them by the session's permissions: Notice without the notice-board right, New and Import/Export
 * without the create-member right, and Search for non-admins. The public methods let a hosting
 * page select, show, hide, relabel or repoint a button by the same integer key.
 */
using System;
using System.Collections.Generic;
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
using Constants = LorriLia.BusinessLayer.Framework.Constants;

namespace LorriLia.Desktop.Member
{
    public class Menus : System.Web.UI.UserControl
    {
        protected LorriLia.UserControl.Framework.Buttonbar buttonBar;
        protected OCResources ocr;
        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            // Labels come from the OCResources lookup keyed by their English text.
            buttonBar.ApplicationName = ocr["User"];

            buttonBar.AddFontButton((int)Constants.GroupMenu.SummaryList, ocr["List"], "icon-oc-list buttonBarIcon", ocr.AppPath("Desktop/Member/grouplist.aspx?isRegisteredUser=True"));
			// New is added with the highlight style, unlike the other four buttons.
			buttonBar.AddFontButtonHighlight((int)Constants.GroupMenu.NewUser, ocr["New"], "icon-oc-add buttonBarIcon", ocr.AppPath("Desktop/Member/addRemoveMembers.aspx?isRegisteredUser=True&isManage=False"));
			buttonBar.AddFontButton((int)Constants.GroupMenu.SearchUser, ocr["Search"], "icon-oc-search buttonBarIcon", ocr.AppPath("Desktop/Member/newSearch.aspx?isRegisteredUser=True"));
            buttonBar.AddFontButton((int)Constants.GroupMenu.ImportExport, ocr["Import/Export"], "icon-oc-import-export buttonBarIcon", ocr.AppPath("Desktop/Member/sync.aspx?isRegisteredUser=True"));
            buttonBar.AddFontButton((int)Constants.GroupMenu.Notice, ocr["Notice"], "icon-oc-notice buttonBarIcon", ocr.AppPath("Desktop/Member/notice.aspx?isRegisteredUser=True"));
        }
         
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!SessionSettings.IsAllowed(AccessFunction.NoticeBoard))
            {
                Hide((int)Constants.GroupMenu.Notice);
            }
            else
            {
                Show((int)Constants.GroupMenu.Notice);
            }

            // Hides both creation routes, adding one user and importing many, for sessions without
            // the create-member right.
            if (!SessionSettings.IsAllowed(AccessFunction.CreateNewMember))
            {
                Hide((int)Constants.GroupMenu.NewUser);
                Hide((int)Constants.GroupMenu.ImportExport);
            }
            if (!SessionSettings.IsAdmin)
            {
                Hide((int)Constants.GroupMenu.SearchUser);
            }
        }
        public void Hide(int item)
        {
            buttonBar.Hide(item);
        }
        public void Show(int item)
        {
            // Refuses to show the Notice button without the notice-board right, even when a
            // hosting page calls Show directly.
            if (!SessionSettings.IsAllowed(AccessFunction.NoticeBoard) && item == (int)Constants.GroupMenu.Notice) return;
            buttonBar.Show(item);
        }
        public void Select(int item)
        {
            buttonBar.Select(item);
        }
        public void SetNavigateUrl(int item, string urlStr)
        {
            buttonBar.SetUrl(item, urlStr);
        }
        public ButtonbarItem GetMenuItem(int item)
        {
            return buttonBar.GetMenuItem(item);
        }
        public void SetText(int item, string txtStr)
        {
            buttonBar.SetText(item, txtStr);
        }
        protected override void OnInit(EventArgs e)
        {
            //
            // CODEGEN : This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            base.OnInit(e);
        }
        #region Web Form Designer generated code
        private void InitializeComponent()
        {
            this.Init += new System.EventHandler(this.Page_Init);
            this.Load += new EventHandler(Page_Load);
        }
        #endregion
    }
}
