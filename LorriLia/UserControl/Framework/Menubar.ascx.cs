/*
 * Builds the top menu from the children of the second entry in MenuItems, filters it by AuthApps,
 * and rebuilds it from scratch on every Load. In normal mode each top-level item carries a
 * recursive tree of child items. When IsMenuBarPageType is set, top-level items change the top
 * frame's location on click and get no children. Child items link either through
 * general/master.aspx with the item's url and appId, or by calling top.changeFrameLoc, depending
 * on mode and AppId. MenuItems, AuthApps and the mode flag must be set before Load.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Telerik.Web.UI;
using LorriLia.BusinessLayer.Framework;
using LorriLia.Component.Web.UI;
using LorriLia.Utils;
using MenuItem = LorriLia.BusinessLayer.Framework.MenuItem;
using Constants = LorriLia.BusinessLayer.Framework.Constants;
namespace LorriLia.UserControl.Framework
{
    public partial class Menubar : System.Web.UI.UserControl
    {
        #region Properties

        /// <summary>
        /// default value = false
        /// </summary>
        private bool _isMenuBarPageType = false;
        /// <summary>
        /// default value = false
        /// </summary>
        public bool IsMenuBarPageType
        {
            get { return (_isMenuBarPageType); }
            set { _isMenuBarPageType = value; }
        }

        public bool EnableEmbeddedSkins
        {
            get { return (sM.EnableEmbeddedSkins); }
            set { sM.EnableEmbeddedSkins = value; }
        }

        private byte[] _authApps = null;
        public byte[] AuthApps
        {
            get { return _authApps; }
            set { _authApps = value; }
        }

        private List<MenuItem> _menuItems;
        public List<MenuItem> MenuItems
        {
            get { return _menuItems; }
            set { _menuItems = value; }
        }

        #endregion

        #region Methods

        protected void Page_Init(object sender, EventArgs e)
        {

        }

        protected void Page_Load(object sender, EventArgs e)
        {
            CreateMenus();
        }

        protected void CreateMenus()
        {
            this.sM.Items.Clear();
            // Only MenuItems[1] is read, so the list needs at least two entries; that entry's
            // Children form the top level.
            foreach (MenuItem menu in MenuItems[1].Children)
            {
                // A null AuthApps skips every top-level item and leaves the menu empty.
                if (AuthApps == null || !menu.IsVisible(AuthApps))
                    continue;


                OCMenuItem rm = new OCMenuItem
                    {
                        Text = menu.Name,
                        Target = menu.Target,
                        NavigateUrl = "#",
                    };

                // In page mode the click swaps the top frame to the item's URL and returns false
                // so the "#" link is not followed.
                if(_isMenuBarPageType)
                    rm.Attributes.Add("onclick", 
                        string.Format("javascript:top.changeFrameLoc('{0}');return false;", menu.NavigateUrl));

                rm.Width = Unit.Pixel(75);
                if (menu.Children.Count > 0 && !_isMenuBarPageType)
                {
                    CreateChildItems(menu.Children, ref rm, this.AuthApps);
                }

                this.sM.Items.Add(rm);
            
            }
        }

        /// <summary>
        /// Recurses through the subtree and appends each visible child to menuItem; the visibility
        /// checks use the AuthApps passed in.
        /// </summary>
        protected void CreateChildItems(List<MenuItem> childBusObjCollection, ref OCMenuItem menuItem, byte[] AuthApps)
        {
            foreach (MenuItem childMenu in childBusObjCollection)
            {
                if (!childMenu.IsVisible(AuthApps))
                    continue;
                // Non-admin users never get an entry whose name equals the Settings menubar name.
                if(!SessionSettings.IsAdmin && childMenu.Name == Constants.GetName(Constants.MenubarType.Settings))
                    continue;

                OCMenuItem rm = new OCMenuItem
                {
                    Text = childMenu.Name,
                    ImageUrl = childMenu.ImageUrl,
                    Target= childMenu.Target
                };
                // Example: NavigateUrl "rep.aspx" with AppId 5 becomes the master.aspx application
                // path followed by "?url=rep.aspx&appId=5"; AppId -1 keeps NavigateUrl as it is.
                string url = childMenu.AppId != -1 ? string.Format("{0}?url={1}&appId={2}", ((new OCResources())).AppPath("general/master.aspx"), childMenu.NavigateUrl, childMenu.AppId) : childMenu.NavigateUrl;
                if (_isMenuBarPageType)
                {
                    rm.NavigateUrl = url;
                }
                else
                {
                    rm.NavigateUrl = "#";
                    // Outside page mode, items with an AppId navigate straight to the master-page
                    // link; the others stay on "#" and load their URL into the top frame through
                    // onclick.
                    if (childMenu.AppId != -1)
                    {
                        rm.NavigateUrl = url;
                    }
                    else
                    {
                        rm.Attributes.Add("onclick", string.Format("top.changeFrameLoc('{0}');return false;", url));
                    }
                    
                    }
                

                // Grandchildren are built into rm before rm itself is added to its parent.
                if (childMenu.Children.Count > 0)
                {
                    CreateChildItems(childMenu.Children, ref rm, AuthApps);

                }
                menuItem.Items.Add(rm); 
            }
           
        }

        #endregion

        #region Designer generated code

        protected override void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            base.OnInit(e);
        }

        /// <summary>
        ///		Required method for Designer support - do not modify
        ///		the contents of this method with the code editor.
        /// </summary>
        protected void InitializeComponent()
        {
            this.Init += new System.EventHandler(this.Page_Init);
            this.Load += new System.EventHandler(this.Page_Load);
        }

        #endregion


        
    }
}
