using System;
using System.Collections.Generic;
using System.Data;
using LorriLia.Utils;

namespace LorriLia.BusinessLayer.Framework
{
    /// <summary>
    /// An item of the framework's menu bar (mId of the configuration), with its sub items (an
    /// empty list when none are given: FrameworkDB adds the tool bars' items to it).
    /// </summary>
    public class MenuItem
    {
        public MenuItem(int id, int appId, string name, string navigateUrl, string target, string toolTip, string imageUrl, List<MenuItem> children)
        {
            Id = id; AppId = appId; Name = name; NavigateUrl = navigateUrl; Target = target; ToolTip = toolTip;
            ImageUrl = imageUrl; Children = children ?? new List<MenuItem>();
        }

        public int Id { get; private set; }
        /// <summary>The module of the item; NotAvailable for none.</summary>
        public int AppId { get; private set; }
        public string Name { get; set; }
        public string NavigateUrl { get; private set; }
        public string Target { get; private set; }
        public string ToolTip { get; set; }
        public string ImageUrl { get; private set; }
        public List<MenuItem> Children { get; set; }

        /// <summary>
        /// Shown when it belongs to no module or to one the organization may use.
        /// </summary>
        public bool IsVisible()
        {
            return AppId < 0 || Constants.ApplicationAccess.IsAllowed((Constants.ApplicationType)AppId);
        }

        /// <summary>Shown when it belongs to no module or to one of the given modules.</summary>
        public bool IsVisible(byte[] authApps)
        {
            return AppId < 0 || new ApplicationAccess(authApps).IsAllowed((Constants.ApplicationType)AppId);
        }
    }

    /// <summary>
    /// A toolbar (tbId of the configuration) with the modules of its left bar.
    /// </summary>
    public class ToolbarItem
    {
        public ToolbarItem(int id, int appId, string name, string skinId, string alternateSkinId, string url, string toolTip,
            List<LeftbarItem> lis, string imageUrl, string fontIconCss)
        {
            Id = id; AppId = appId; Name = name; SkinID = configuredSkinId = skinId; AlternateSkinId = alternateSkinId; Url = url;
            ToolTip = toolTip; Lis = lis ?? new List<LeftbarItem>(); ImageUrl = imageUrl; FontIconCss = fontIconCss;
        }

        /// <summary>
        /// A copy with its own left bar list, so removing items from it leaves the original's list
        /// alone.
        /// </summary>
        public ToolbarItem(ToolbarItem item)
            : this(item.Id, item.AppId, item.Name, item.configuredSkinId, item.AlternateSkinId, item.Url, item.ToolTip,
                new List<LeftbarItem>(item.Lis), item.ImageUrl, item.FontIconCss)
        {
            SkinID = item.SkinID; IsRedundant = item.IsRedundant; IsSelected = item.IsSelected;
        }

        public int Id { get; private set; }
        public int AppId { get; private set; }
        public string Name { get; set; }
        public string SkinID { get; private set; }
        public string AlternateSkinId { get; private set; }
        private readonly string configuredSkinId;
        public string Url { get; set; }
        public string ToolTip { get; set; }
        public List<LeftbarItem> Lis { get; private set; }
        public string ImageUrl { get; private set; }
        public string FontIconCss { get; private set; }
        /// <summary>True when every module of its left bar is also in another toolbar.</summary>
        public bool IsRedundant { get; set; }
        public bool IsSelected { get; set; }

        /// <summary>
        /// Shown when it belongs to no module or to one of the given modules, or when one of its
        /// left bar items is shown.
        /// </summary>
        public bool IsVisible(byte[] authApps)
        {
            return AppId < 0 || new ApplicationAccess(authApps).IsAllowed((Constants.ApplicationType)AppId) || Lis.Exists(li => li.IsVisible(authApps));
        }

        /// <summary>Shows the item in its alternate skin (the homepage item while alerts are pending).</summary>
        public void SetAlternateSkin()
        {
            SkinID = AlternateSkinId;
        }

        /// <summary>Shows the item in its configured skin again.</summary>
        public void ResetSkinID()
        {
            SkinID = configuredSkinId;
        }

        public bool IsApplicationInLeftbar(int appId)
        {
            return Lis.Exists(li => li.Id == appId);
        }
    }

    /// <summary>
    /// A module in a toolbar's left bar; its Id is the module's number.
    /// </summary>
    public class LeftbarItem
    {
        public LeftbarItem(int id, string name, string cssClass, string url, string imageUrl, string toolTip, string fontIconCss)
        {
            Id = id; Name = name; CssClass = cssClass; Url = url; ImageUrl = imageUrl; ToolTip = toolTip; FontIconCss = fontIconCss;
        }

        public int Id { get; private set; }
        public string Name { get; set; }
        public string CssClass { get; private set; }
        public string Url { get; private set; }
        public string ImageUrl { get; private set; }
        public string ToolTip { get; set; }
        public string FontIconCss { get; private set; }
        public bool IsSelected { get; set; }
        /// <summary>True for an item of the configuration whose id is no known module.</summary>
        public bool IsCustom
        {
            get { return Id >= 0 && !Enum.IsDefined(typeof(Constants.ApplicationType), Id); }
        }

        /// <summary>Shown when it belongs to no module or to one of the given modules.</summary>
        public bool IsVisible(byte[] authApps)
        {
            return Id < 0 || new ApplicationAccess(authApps).IsAllowed((Constants.ApplicationType)Id);
        }
    }

    /// <summary>The settable texts of the sign-in page (header, footer and three messages).</summary>
    public class LoginSetupInfo
    {
        public string HeaderHtml { get; set; } = string.Empty;
        public string FooterHtml { get; set; } = string.Empty;
        public string Message { get; set; } = string.Empty;
        public string Message2 { get; set; } = string.Empty;
        public string Message3 { get; set; } = string.Empty;
    }

    /// <summary>
    /// A button of the menu bar's right side, by its type (configuration's "type").
    /// </summary>
    public class RightMenuButtonItem
    {
        public RightMenuButtonItem(string type)
        {
            Type = type;
        }

        public string Type { get; private set; }
    }

    /// <summary>
    /// A label (colour and name) that users give to events.
    /// </summary>
    [Serializable()]
    public class Classification
    {
        public Classification(int labelId, string color, string name) : this(labelId, color, name, string.Empty, Utils.Constants.NotAvailable) { }

        public Classification(int labelId, string color, string name, string eventType, int colorId)
        {
            LabelId = labelId; Color = color; Name = name; EventType = eventType; ColorId = colorId;
        }

        public int LabelId { get; private set; }
        public string Color { get; private set; }
        public string Name { get; private set; }
        public string EventType { get; private set; }
        public int ColorId { get; private set; }
    }

    /// <summary>
    /// A tag of an organization, with its tag group. The group "!" is the system group and "!!"
    /// holds the tags of no group.
    /// </summary>
    [Serializable()]
    public class TagInfo : Desktop.Tasks.TagInfo
    {
        public const string SystemGroupName = "System";
        public const string UngroupedName = "Ungrouped";

        public TagInfo() { }
        public TagInfo(DataRow dataRow) : base(dataRow) { }

        public int TagGroupId { get; set; } = Utils.Constants.NotAvailable;
        public string TagGroupName { get; set; } = string.Empty;
        public string TagDescription { get; set; } = string.Empty;
        /// <summary>How many objects carry the tag.</summary>
        public int ObjectTagged { get; set; }

        public bool IsUngrouped
        {
            get { return TagGroupName == "!!"; }
        }

        public bool IsSystemGroup
        {
            get { return TagGroupName == "!"; }
        }
    }

    public static class QuickHelpConstants
    {
        /// <summary>The quick help panels, by number.</summary>
        public enum QuickHelpType
        {
            // Named by the CRM admin pages (LorriLia/CRM/Admin/RelationTypesEdit, EditMetaFields as QuickHelpID).
            RelationManagement,
            EditMetaFields,
            // The contact import/export page's panel (CRM/ImportExport.aspx.cs): 2; the contact tags page's (CRM/Contacts/Tags.aspx.cs): 3.
            ContactSettings,
            ConfigCRMTags,
            // The tracker's binder list (Tracker/projects.aspx.cs).
            IssueList
        }

        /// <summary>The help html of a panel; no help texts are kept, so every panel has none.</summary>
        public static string GetHelpHtml(QuickHelpType type)
        {
            return string.Empty;
        }
    }

    public static class OverlayBlockConstants
    {
        /// <summary>The overlays (first-visit guides) a user has seen, by number.</summary>
        public enum OverlayBlockType
        {
            HomePage,
            // Another spelling of the value above.
            HOMEPAGE = HomePage
        }

        /// <summary>Whether the user's list of seen overlays (GeneralUserProfile.OverLayBlocks) holds the overlay.</summary>
        public static bool IsOverLayBlocked(List<int> overlayBlocks, OverlayBlockType type)
        {
            return overlayBlocks != null && overlayBlocks.Contains((int)type);
        }

        /// <summary>Adds the overlay to the user's list of seen overlays (a null list is made).</summary>
        public static void SetOverlayBlock(ref List<int> overlayBlocks, OverlayBlockType type)
        {
            if (overlayBlocks == null) overlayBlocks = new List<int>();
            if (!overlayBlocks.Contains((int)type)) overlayBlocks.Add((int)type);
        }
    }
}
