/*
 * A user control that builds a two-level panel bar: each toolbar item the user may see becomes a
 * group, and each of its visible left-bar items becomes a child link. Page_Load filters Tbar by
 * AuthApps and FillToolBarNew builds the panel items, so Tbar, AuthApps, and any Select or
 * SetHelpUrl calls only affect rendering when done before Load. At PreRender a client script block
 * is registered once per page type. It defines the handlers named by OnClientItemClicking and
 * OnClientMouseOver, which switch the multipage whose client id is in refMultiPageControl.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Telerik.Web.UI;
using LorriLia.Component.Web.UI;
using LorriLia.CustomControl;
using LorriLia.Utils;
using LorriLia.BusinessLayer.Framework;
using static LorriLia.BusinessLayer.Framework.Constants;

namespace LorriLia.UserControl.Framework
{
    /// <summary>
    /// Represents the definition of the Logo toolbar
    /// </summary>
    public class Toolbar : System.Web.UI.UserControl
    {
        #region Variables
        /// <summary>
        /// A resource object
        /// </summary>
        private OCResources ocr;
        /// <summary>
        /// The lastest selected toolbar id
        /// </summary>
        private int  lastToolbarId = 0;
        /// <summary>
        /// The available left bar item collection
        /// </summary>
        private List<ToolbarItem> _tbar;
        #endregion

        #region Controls
        protected OCPanelBar ptbar;
        /// <summary>
        /// Client id written into the generated script's $find calls, so the multipage it names is
        /// switched when a group is clicked.
        /// </summary>
        protected string refMultiPageControl = string.Empty;
        protected ZenreNoResource ZenreNoResource1;
        protected OCScriptBlock scriptBlock1;
        protected HtmlGenericControl divName;
        protected Label lblHeading;

        #endregion


        #region Custom Events
        private List<LeftbarItem> _lbar;
        public Dictionary<string, List<LeftbarItem>> htApptypeItems;
        #endregion

        #region Properties
        /// <summary>
        /// Gets or sets the Collection of toolbar items.
        /// </summary>
        /// <remarks>
        /// The Collection of links that will apear in this toolbar.
        /// </remarks>
        public List<ToolbarItem> Tbar
        {
            get
            {
                return _tbar;
            }
            set
            {
                _tbar = value;
            }
        }
        private byte[] _authApps = null;
        public byte[] AuthApps
        {
            get
            {
                return _authApps;
            }
            set
            {
                _authApps = value;
            }
        }
        public string ToolBarID
        {
            get { return ptbar.ClientID; }
        }

        public string Width
        {
            get { return ptbar.Width.ToString(); }
            // Unit.Parse accepts strings such as "200px" and throws on text it cannot parse.
            set { ptbar.Width = Unit.Parse(value); }
        }

        public string OnClientItemClicking
        {
            get { return ptbar.OnClientItemClicking; }
            set { ptbar.OnClientItemClicking = value; }
        }

        public string OnClientMouseOver
        {
            get { return ptbar.OnClientMouseOver; }
            set { ptbar.OnClientMouseOver = value; }
        }

        public OCPanelItem SelectedItem
        {
            get { return (OCPanelItem)ptbar.SelectedItem; }
        }

        public CssStyleCollection Style
        {
            get { return ptbar.Style; }
        }
        #endregion

        #region Control Events

        protected void Page_Init(object sender, EventArgs e)
        {
            // Created in Init because FillToolBarNew, run from Load, calls ocr.ImagePath for group
            // images.
            ocr = new OCResources();
        }
        /// <summary>
        /// Page load handler. This is the point to set the
        /// display of the Logo toolbar.
        /// </summary>
        /// <param name="o"></param>
        /// <param name="e"></param>
        protected void Page_Load(object o, EventArgs e)
        {
            List<ToolbarItem> userItems = new List<ToolbarItem>();

            if (Tbar != null)
            {
                foreach (ToolbarItem tbi in Tbar)
                {
                    // Items with a negative Id are kept even when AuthApps is null; for example,
                    // Id -1 passes without any authorization check, while Id 5 with null AuthApps
                    // is dropped.
                    if ((AuthApps != null && tbi.IsVisible(AuthApps)) || tbi.Id < 0)
                        userItems.Add(tbi);
                }
            }

            FillToolBarNew(userItems);
            // The heading container is hidden while the left bar is minimized.
            divName.Visible = !SessionSettings.IsLeftBarMinimized;
        }

        protected void Page_PreRender(object sender, EventArgs e)
        {
            // Runs at PreRender so handler names assigned during the parent's Load are already in
            // place.
            SetToolBarScript();
        }

        /// <summary>
        /// Registers the java script block for the toolbar if it is not registered yet
        /// </summary>
        protected void SetToolBarScript()
        {
            Type cstype = Page.GetType();
            // The key is per page type, so with two toolbars on one page only the first one's
            // handler names and multipage id reach the client.
            if (!Page.ClientScript.IsClientScriptBlockRegistered(cstype, "toolbar"))
            {
                StringBuilder sbScript = new StringBuilder();

                sbScript.AppendLine("<script type=\"text/javascript\">");
                sbScript.AppendLine();
                // The property value becomes the JavaScript function name, so it must be a valid
                // identifier for the script to parse.
                sbScript.AppendFormat("function {0}(sender, eventArgs) ", ptbar.OnClientItemClicking);
                sbScript.AppendLine("{");
                sbScript.AppendFormat("var multipage = $find('{0}');", refMultiPageControl);
                sbScript.AppendLine();
                sbScript.AppendLine("if (multipage == null) return;");
                // The panel item index doubles as the page view index: clicking the third group
                // selects page view 2, so group order must match the multipage views.
                sbScript.AppendLine("multipage.set_selectedIndex(eventArgs.get_item().get_index());");
                // Calls a global setLeftbarSelected after 500 ms; the script relies on it and on
                // blnDragging without defining either.
                sbScript.AppendLine("setTimeout(function(){setLeftbarSelected(multipage)},500); }");
                sbScript.AppendLine();
                sbScript.AppendFormat("function {0}(sender, eventArgs) ", ptbar.OnClientMouseOver);
                sbScript.AppendLine("{");
                // While dragging, hovering a group whose text contains 'Folders' switches the
                // multipage to that group's view.
                sbScript.AppendLine("if (eventArgs.get_item().get_text().indexOf('Folders') != -1 && blnDragging) {");
                sbScript.AppendFormat("var multipage = $find('{0}');", refMultiPageControl);
                sbScript.AppendLine();
                sbScript.AppendLine("if (multipage == null) return;");
                sbScript.AppendLine("multipage.set_selectedIndex(eventArgs.get_item().get_index());}");
                sbScript.AppendLine("}");
                sbScript.AppendLine("</script>");
                Page.ClientScript.RegisterClientScriptBlock(cstype, "toolbar", sbScript.ToString());
              
            }

        }
        #endregion


        #region Methods
        /// <summary>
        /// Select a toolbar item
        /// </summary>
        /// <param name="tt">The ToolbarType to be selected.</param>
        public void Select(ToolbarType tt)
        {
            // Every item is reassigned, so at most the items whose Id equals the type stay
            // selected; the others are cleared.
            foreach (ToolbarItem tbi in Tbar)
            {
                tbi.IsSelected = (tbi.Id == (int)tt);
            }
        }

        public void SetHelpUrl(string url)
        {
            foreach (ToolbarItem tbi in Tbar)
            {
                // Every item with the help template Id gets the URL, not just the first.
                if (tbi.Id == (int)ToolbarType.HelpTemplate)
                {
                    tbi.Url = url;
                }
            }
        }


        private void FillToolBarNew(List<ToolbarItem> toolbarItems)
        {
            ptbar.Items.Clear();
            // This flag is not reset between groups. A Reports entry is kept only if a Resources
            // entry was seen earlier in this or a previous group. For example, Reports before
            // Resources in the same group is skipped.
            bool resourceMenu = false;

            foreach (ToolbarItem tbi in toolbarItems)
            {
                OCPanelItem item0 = new OCPanelItem(tbi.Name);

                foreach (LeftbarItem lbi in tbi.Lis)
                {
                    if (lbi.IsVisible(AuthApps))
                    {
                        if (lbi.Id == (int)LeftbarType.Resources)
                        {
                            resourceMenu = true;
                        }

                        if (lbi.Id == (int)LeftbarType.Reports && !resourceMenu)
                        { continue; }
                        

                        OCPanelItem item = new OCPanelItem(lbi.Name);

                        if (lbi.IsSelected)
                        {
                            // The chained assignment sets both the child's Selected and the
                            // group's Expanded to true. The heading shows the last selected child
                            // processed.
                            item0.Expanded = item.Selected = lbi.IsSelected;
                            lblHeading.Text = lbi.Name;
                        }
                        else
                            item.Selected = false;

                        // The URL and name are placed inside single-quoted JavaScript arguments.
                        // Returning false cancels the item's default navigation.
                        item.Attributes.Add("onclick", string.Format("javascript:changeFrameLoc('{0}');selectItem('{1}');return false;", lbi.Url, lbi.Name));
                        // The value keeps the left-bar id as text so the client can identify which
                        // entry was chosen.
                        item.Value = lbi.Id.ToString();

                        // An empty FontIconCss means an image is used, and child images are taken
                        // as given. A non-empty one replaces the image with a CSS icon class.
                        if (lbi.FontIconCss == string.Empty)
                        {
                            item.ImageUrl = lbi.ImageUrl;
                            item.ImagePosition = RadPanelItemImagePosition.Left;
                            item.Style.Add("padding-left", "10px");
                        }
                        else
                        {
                            item.CssClass = lbi.FontIconCss;
                        }

                        item0.Items.Add(item);
                    }
                }

                // The group opens the URL of its first left-bar entry even when that entry was
                // hidden or skipped. Lis must hold at least one entry, or the index throws.
                item0.Attributes.Add("onclick", string.Format("javascript:changeFrameLoc('{0}');expandItem('{1}');return false;", tbi.Lis[0].Url, item0.Text));
                item0.SkinID = tbi.SkinID;
              
              
                if (tbi.FontIconCss == string.Empty)
                {
                    // Unlike child images, group images are resolved through the resource object's
                    // image path.
                    item0.ImageUrl = ocr.ImagePath(tbi.ImageUrl);
                    item0.ImagePosition = RadPanelItemImagePosition.Left;
                }
                else
                {
                    item0.CssClass = tbi.FontIconCss;
                }
               

                // Groups with no visible children are left out, which shifts the index of every
                // later group relative to the multipage views.
                if (item0.Items.Count > 0)
                {
                    ptbar.Items.Add(item0);
                }
            }
        }



        #endregion

        #region Web Form Designer generated code
        override protected void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            // Handlers are attached before base.OnInit raises Init, so Page_Init runs for this
            // control.
            base.OnInit(e);
        }

        protected void InitializeComponent()
        {
            this.Init += new System.EventHandler(Page_Init);
            this.Load += new System.EventHandler(Page_Load);
            
            this.PreRender += new System.EventHandler(Page_PreRender);
        }
        #endregion
    }

}
