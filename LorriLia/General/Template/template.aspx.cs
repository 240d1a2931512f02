/*
 * Fills a folder picker with the group's template upload folder and every folder beneath it. On
 * each load the list is cleared, the root is added as "Templates", and a recursive walk adds each
 * subdirectory right after its parent, indented by depth. Item values hold full paths, while the
 * text shows only the last path segment.
 */
using System;
using System.IO;
using System.Web;
using System.Web.Services;
using System.Web.UI.HtmlControls;
using LorriLia.BusinessLayer.Framework;
using LorriLia.BusinessLayer.Framework.Version;
using LorriLia.BusinessLayer.Template;
using LorriLia.DBLayer.Framework;
using LorriLia.DBLayer.Template;
using LorriLia.Utils;
using Telerik.Web.UI;

using OCConstants = LorriLia.Utils.Constants;


namespace LorriLia.General.Template {
    /// <summary>
    /// Template ASP.NET page.
    /// </summary>
    public partial class Template : System.Web.UI.Page
    {
        private OCResources ocResources;

        #region "Events"

        protected void PageLoad(object sender, EventArgs e)
        {
            ocResources = new OCResources();

            var templateGroupPath = OCConstants.GetUploadApplicationPath(SessionSettings.GroupId, 999, -2);
            templateGroupPath = OCConvert.ToUploadGroupPath(templateGroupPath);
            cmbFolders.Items.Clear();

            var rootFolder = new RadComboBoxItem("Templates", templateGroupPath);
            rootFolder.ImageUrl = ocResources.ImagePath("icons/small/folderOpen.png");
            this.cmbFolders.Items.Add(rootFolder);

            AddFoldersItems(templateGroupPath);
        }


        private void AddFoldersItems(string templateFolderPath, int padding = 0)
        {
            // Padding grows by 10px per level and is passed by value, so siblings share one
            // indent: first-level folders get 10px and their children 20px.
            padding += 10;

            string[] templateDirectories = System.IO.Directory.GetDirectories(templateFolderPath);
            RadComboBoxItem item;
            foreach (string directory in templateDirectories)
            {
                // The text is whatever follows the last backslash, so a path ending in
                // \Letters\Sales shows as Sales.
                item = new RadComboBoxItem(directory.Substring(directory.LastIndexOf("\\") + 1), directory);
                item.Style.Add("padding-left", padding.ToString() + "px");
                item.ImageUrl = ocResources.ImagePath("icons/small/folderOpen.png");
                cmbFolders.Items.Add(item);
                AddFoldersItems(directory, padding);
            }
        }
        #endregion

        #region "Web Form Events"


        protected override void OnInit(EventArgs e)
        {
            this.InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(this.PageLoad);
           }
        #endregion

       
    }
}
