using System;
using System.Web.UI;
using LorriLia.BusinessLayer.Framework;
using LorriLia.Utils;

namespace LorriLia.Desktop.DocMgmt
{
    /// <summary>Menu item numbers of the documents button bar.</summary>
    public static class MenuItems
    {
        public const int Documents = 1;
    }

    /// <summary>
    /// Documents button bar (~/Desktop/DocMgmt/Menus.ascx); written from its callers, the code-behind is not in the first commit.
    /// Items: 1 Documents, 2 Upload, 3 New Folder, 4 Search, 5 Apps, 6 Contributions, 7 Admin.
    /// </summary>
    public class Menus : System.Web.UI.UserControl
    {
        protected LorriLia.UserControl.Framework.Buttonbar buttonBar;
        protected OCResources ocr;

        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            buttonBar.ApplicationName = ocr["Documents"];
            buttonBar.AddFontButton(1, ocr["Documents"], "icon-oc-list buttonBarIcon", ocr.AppPath("Desktop/DocMgmt/view.aspx"));
            buttonBar.AddFontButtonHighlight(2, ocr["Upload"], "icon-oc-add buttonBarIcon", ocr.AppPath("Desktop/DocMgmt/upload.aspx"));
            buttonBar.AddFontButton(3, ocr["New Folder"], "icon-oc-folder buttonBarIcon", ocr.AppPath("Desktop/DocMgmt/addFolder.aspx"));
            buttonBar.AddFontButton(4, ocr["Search"], "icon-oc-search buttonBarIcon", ocr.AppPath("Desktop/DocMgmt/search.aspx"));
            buttonBar.AddFontButton(5, ocr["Apps"], "icon-oc-apps buttonBarIcon", ocr.AppPath("Desktop/DocMgmt/apps.aspx"));
            buttonBar.AddFontButton(6, ocr["Contributions"], "icon-oc-share buttonBarIcon", ocr.AppPath("Desktop/DocMgmt/extranetDocShare.aspx"));
            buttonBar.AddFontButton(7, ocr["Admin"], "icon-oc-admin buttonBarIcon", ocr.AppPath("Desktop/DocMgmt/Admin.aspx"));
        }

        /// <summary>Points the folder-bound items at the given folder.</summary>
        public void SetMenuUrl(int folderId)
        {
            buttonBar.SetUrl(1, ocr.AppPath("Desktop/DocMgmt/view.aspx?fid=" + folderId));
            buttonBar.SetUrl(2, ocr.AppPath("Desktop/DocMgmt/upload.aspx?fid=" + folderId));
            buttonBar.SetUrl(3, ocr.AppPath("Desktop/DocMgmt/addFolder.aspx?fid=" + folderId));
            buttonBar.SetUrl(4, ocr.AppPath("Desktop/DocMgmt/search.aspx?fid=" + folderId));
            buttonBar.SetUrl(7, ocr.AppPath("Desktop/DocMgmt/Admin.aspx?fid=" + folderId));
        }

        public void Hide(int item) { buttonBar.Hide(item); }
        public void Show(int item) { buttonBar.Show(item); }
        public void Select(int item) { buttonBar.Select(item); }
        public ButtonbarItem GetMenuItem(int item) { return buttonBar.GetMenuItem(item); }

        protected override void OnInit(EventArgs e)
        {
            this.Init += new EventHandler(this.Page_Init);
            base.OnInit(e);
        }
    }
}
