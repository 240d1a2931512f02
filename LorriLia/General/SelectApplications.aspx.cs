/*
 * Shows the applications the user can open, grouped by toolbar entry, and lets the user choose how
 * the left bar is shown. Init loads the user's profile into three radio buttons and hides the
 * options that the framework or the user's role rules out. Load filters the toolbar and binds the
 * outer repeater, and each outer item binds its own inner repeater sorted by name. Any radio
 * change writes the whole left bar state back to the profile and the session, and admins get a
 * button that leads to application management.
 */
using System;
using System.Linq;
using static LorriLia.BusinessLayer.Framework.Constants;
using LorriLia.DBLayer.Framework;
using LorriLia.Utils;
using LorriLia.BusinessLayer.Framework.Profile;
using System.Web.UI.WebControls;
using LorriLia.BusinessLayer.Framework;
using System.Collections.Generic;

namespace LorriLia.General
{
    public partial class SelectApplications : OCPage
    {
        protected FrameworkDB frameworkDB;
        protected OCResources ocr;
        protected FrameworkDB fdb;

        private GeneralUserProfile generalUserProfile = null;

        protected override void OnInit(EventArgs e)
        {
            this.InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Load += new EventHandler(this.Page_Load);
            this.Init += new EventHandler(this.Page_Init);
            this.radHidden.CheckedChanged += new EventHandler(this.SaveUserProfile);
            this.radExpanded.CheckedChanged += new EventHandler(this.SaveUserProfile);
            this.radCollapsed.CheckedChanged += new EventHandler(this.SaveUserProfile);
            this.btnEdit.Click += new EventHandler(this.btnEdit_Click);
        }

        protected void Page_Init(Object o, EventArgs e)
        {
            Session["UrlReferrer"] = null;
            this.ocr = new OCResources();

            this.frameworkDB = (FrameworkDB)this.ocr.FrameworkResource;
            this.generalUserProfile = new ProfileDB().GetGeneralUserProfile(SessionSettings.UserId);
            this.fdb = (FrameworkDB)this.ocr.FrameworkResource;

            // A hidden bar checks only Hidden; otherwise the minimized flag picks between
            // Collapsed and Expanded.
            if (!this.generalUserProfile.IsLeftBarVisible)
            {
                this.radHidden.Checked = true;
            }
            else
            {
                this.radExpanded.Checked = !this.generalUserProfile.IsLeftBarMinimized;
                this.radCollapsed.Checked = this.generalUserProfile.IsLeftBarMinimized;
            }

            // When the framework hides the menu bar, the Hidden choice is removed, and a profile
            // that chose Hidden is shown as Expanded instead.
            if (this.fdb.IsMenubarHidden)
            {
                if (this.radHidden.Checked) this.radExpanded.Checked = true;
                this.radHidden.Visible = false;
            }
            if (!SessionSettings.IsAdmin)
            {
                this.btnEdit.Visible = false;
            }
        }

        protected void Page_Load(Object o, EventArgs e)
        {
            List<ToolbarItem> toolbarItemList = this.SetLeftBar();

            this.repOuter.DataSource = toolbarItemList;
            this.repOuter.DataBind();
            
            SetFramework(false, 998, this.ocr["Select Application"], "LorriLia_Setup.Overview.html", string.Empty);
        }

        private List<ToolbarItem> SetLeftBar()
        {
            var hideApplicationList = LorriLia.BusinessLayer.Framework.Constants.ApplicationAccess.AppIdByteArray;
            FrameworkDB frameDb = (FrameworkDB)this.ocr.FrameworkResource;
            List<ToolbarItem> toolbarItemList = frameDb.GetNonRedundantToolbar();

            List<ToolbarItem> toolbarLis = new List<ToolbarItem>();

            // These flags start true and turn false once item 22, 24 or 28 is removed; they are
            // shared across all toolbar entries, not reset for each entry.
            var isQualityHid = true;
            var isOsmsHid = true;
            var isRPAHid = true;

            foreach (ToolbarItem tool in toolbarItemList)
            {
                ToolbarItem toolCopy = new ToolbarItem(tool);

                // ToList iterates over a snapshot, so removing from Lis inside the loop does not
                // break the enumeration.
                foreach (LeftbarItem lefttBarItem in toolCopy.Lis.ToList())
                {
                    // Item 35 is removed only when items 22, 24 and 28 were all removed earlier in
                    // the scan; otherwise it is kept or dropped by its own visibility, like any
                    // other item.
                    if (lefttBarItem.Id == 35 && !isQualityHid && !isOsmsHid && !isRPAHid)
                    {
                        toolCopy.Lis.Remove(lefttBarItem);
                    }
                    else if (!lefttBarItem.IsVisible(hideApplicationList))
                    {
                        toolCopy.Lis.Remove(lefttBarItem);
                        if (lefttBarItem.Id == 22)
                        {
                            isQualityHid = false;
                        }
                        if (lefttBarItem.Id == 24)
                        {
                            isOsmsHid = false;
                        }
                        if (lefttBarItem.Id == 28)
                        {
                            isRPAHid = false;
                        }
                    }
                }

                // Entries left with no items are not shown at all.
                if (toolCopy.Lis.Count > 0)
                {
                    toolbarLis.Add(toolCopy);
                }
            }

            return toolbarLis;
        }

        protected void repOuter_ItemDataBound(object sender, System.Web.UI.WebControls.RepeaterItemEventArgs e)
        {
            // Header, footer and separator rows carry no ToolbarItem, so only data rows bind the
            // inner repeater.
            if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
            {
                Repeater repNamespace = (Repeater)e.Item.FindControl("repInner");
                ToolbarItem toolbarItem = (ToolbarItem)e.Item.DataItem;

                repNamespace.DataSource = toolbarItem.Lis.OrderBy(l => l.Name).ToList();
                repNamespace.DataBind();
            }
        }

        protected string GetAppIconClass(object iconClass)
        { 
            // Example: "leftBarIconApp" becomes "App"; every occurrence of the prefix is removed.
            return iconClass.ToString().Replace("leftBarIcon", "");
        }

        private void SaveUserProfile(object sender, EventArgs e)
        {
            // All three radios are read, so whichever one raised CheckedChanged, the same full
            // state is saved.
            this.generalUserProfile.IsLeftBarMinimized = this.radCollapsed.Checked;
            this.generalUserProfile.IsLeftBarVisible = !this.radHidden.Checked;
            SessionSettings.IsLeftBarMinimized = this.generalUserProfile.IsLeftBarMinimized;

            ProfileDB profileDB = new ProfileDB();
            profileDB.SetGeneralUserProfile(SessionSettings.UserId, this.generalUserProfile);
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            Response.Redirect(this.ocr.AppPath("Setup/Organization/applManage.aspx?id=1"));
        }
    }
}
