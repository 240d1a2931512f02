/*
 * Renders the left navigation panel as one page view per application type inside an OCMultiPage,
 * each holding a clickable entry for every item that may be shown. The caller fills
 * htApptypeItems, VisibleItems and AuthApps before Load; Page_Load builds nothing when
 * htApptypeItems is null. An item is shown only if its IsVisible check passes for AuthApps and its
 * Id has a row in VisibleItems whose managerBit is false. After building, a startup script stores
 * the selected entry's element in the client variable prev. The Select methods and the Selected
 * property work on the separate Lbar list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Telerik.Web.UI;
using LorriLia.Component.Web.UI;
using LorriLia.BusinessLayer.Framework;
using LorriLia.Utils;

namespace LorriLia.UserControl.Framework
{
    [Themeable(true)]
    public partial class Leftbar : System.Web.UI.UserControl 
    {
        #region Page members

        /// <summary>
        /// Keys are application-type names; their enumeration order is the order in which page
        /// views are built.
        /// </summary>
        public Dictionary<string, List<LeftbarItem>> htApptypeItems = null;
        /// <summary>
        /// Searched with Rows.Find by item Id, so the table needs a primary key on that id and a
        /// boolean managerBit column.
        /// </summary>
        public DataTable VisibleItems = null;
        protected string style;

        #endregion

        #region Properties

        /// <summary>
        /// Passed as it is to each item's IsVisible check, null included.
        /// </summary>
        private byte[] _authApps = null;
        public byte[] AuthApps 
        {
            get { return _authApps; }
            set {_authApps = value;}
        }

        private List<LeftbarItem> _lbar;
        public List<LeftbarItem> Lbar
        {
            get { return _lbar; }
            set { _lbar = value; }
        }
        
        private string _expandStyle;
        public string ExpandStyle 
        {
            get { return _expandStyle; }
            set { _expandStyle = value; }
        }

        private string _compressStyle;
        public string CompressStyle
        {
            get { return _compressStyle; }
            set { _compressStyle = value; }
        }

        public string LeftBarID 
        {
            get { return leftbar.ClientID; }
        }

        public string LeftBarUniqueID
        {
            get { return leftbar.UniqueID; }
        }

        public int SelectedIndex 
        {
            get
            {
                return leftbar.SelectedIndex;
            }
            set
            {
                leftbar.SelectedIndex = value;
            }
        }

        public CssStyleCollection Style 
        {
            get
            {
                return leftbar.Style;
            } 
        }

        #endregion

        #region "PageEvents : Page_Init, Page_Load"
        protected void Page_Init(object sender, EventArgs e)
        {
            
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            if (this.htApptypeItems == null)
               return;

            FillLeftBar();
        }
        #endregion 

        #region Selection
        public void Select(LorriLia.BusinessLayer.Framework.Constants.ApplicationType at)
        {
            // Marks every item whose Id equals the enum's integer value and clears IsSelected on
            // all others; Lbar must be set or the loop throws.
            foreach (LeftbarItem lbi in Lbar)
            {
                lbi.IsSelected = (lbi.Id == (int)at);
            }
        }

        public void Select(int aType)
        {
            foreach (LeftbarItem lbi in Lbar)
            {
                lbi.IsSelected = (lbi.Id == aType);
            }
        }

        #endregion

        #region Methods

        public LeftbarItem Selected
        {
            get
            {
                // Returns the first selected item in Lbar, or null when Lbar is null or nothing is
                // selected.
                if (this.Lbar != null)
                {
                    foreach (LeftbarItem lbi in this.Lbar)
                    {
                        if (lbi.IsSelected) return lbi;
                    }
                }
                return null;
            }
        }

        private void FillLeftBar()
        {
            // Clear the pageviews in the leftbar
            this.leftbar.PageViews.Clear();

            // One counter runs across all application types, so element IDs leftItem_1,
            // leftItem_2, ... stay unique in the whole panel and follow render order.
            int iItr = 1;

            // Ends up holding the last selected entry rendered; its ClientID goes into the startup
            // script.
            HtmlGenericControl htmlSelected = null;

            // Iterate through the different application types
            foreach(string appType in this.htApptypeItems.Keys)
            {
                //Get the pageview
                OCPageView opv = new OCPageView();

                List<LeftbarItem> appTypeItems = this.htApptypeItems[appType];
                int actualItems = 0;

                foreach (LeftbarItem lbi in appTypeItems)
                {
                    if (!lbi.IsVisible(this._authApps)) // skip if item is not visible
                        continue;

                    DataRow dr = this.VisibleItems.Rows.Find(lbi.Id);

                    // Items without a VisibleItems row are skipped, as are rows whose managerBit
                    // is true.
                    if (dr != null)
                    {
                        if ((bool)dr["managerBit"])
                            continue;


                        HtmlGenericControl captionDiv = new HtmlGenericControl("div");
                        captionDiv.Attributes.Add("onmouseover", "javascript:setHover(this)");
                        captionDiv.Attributes.Add("onmouseout", "javascript:resetHover(this)");
                        captionDiv.ID = "leftItem_" + iItr++;

                        if (lbi.IsSelected)
                        {
                            captionDiv.Attributes.Add("class", "leftbarItemSelected");
                            htmlSelected = captionDiv;
                            // Marks the page view holding the selected item as the one the
                            // multipage shows.
                            opv.Selected = lbi.IsSelected;
                        }
                        else
                        {
                            captionDiv.Attributes.Add("class", "leftbarItem");
                        }

                        HtmlGenericControl a = new HtmlGenericControl("a") { InnerText = lbi.Name };
                        a.Attributes.Add("class", "leftbarItem");
                        a.Attributes.Add("href", "#");
                        // The item URL is placed inside single quotes in the handler; clicking
                        // loads it through changeFrameLoc, marks the entry selected, and returns
                        // false so the "#" link is not followed.
                        a.Attributes.Add("onclick", "javascript:changeFrameLoc('" + lbi.Url + "');setSelected(this);return false;");

                        Image img = new Image
                            {
                                CssClass = "leftbarItem",
                                ImageUrl = lbi.ImageUrl
                            };
                        img.Style["margin"] = "0 5px 0 0";

                        // AddAt(0) puts the icon before the link text.
                        a.Controls.AddAt(0, img);
                        captionDiv.Controls.Add(a);
                        opv.Controls.Add(captionDiv);
                        // An item with Id 23 is still rendered but not counted, so a page view
                        // whose only entries have that Id is not added to the panel.
                        if (lbi.Id != 23)
                        {
                            actualItems++;
                        }
                    }
                }

                // Page views with no counted entries are dropped.
                if(actualItems>0)
                {
                    this.leftbar.PageViews.Add(opv);
                }
            }


            StringBuilder sb = new StringBuilder();
            sb.AppendLine();
            // prev is declared in every case, so it exists on the client whether or not a selected
            // entry was rendered.
            sb.AppendLine("var prev;");
            if (htmlSelected != null)
            {
                sb.AppendLine("function initLeftBarSel(){");
                // After the client application loads, the function finds the multipage by client
                // ID and looks up the selected div inside the selected page view's element.
                sb.AppendLine(string.Format("var lb = $find('{0}');", leftbar.ClientID));
                sb.AppendLine("var lbis = lb.get_selectedPageView().get_element();");
                sb.AppendLine(string.Format("prev = $get('{0}',lbis);", htmlSelected.ClientID));
                sb.AppendLine("}");
                sb.AppendLine("Sys.Application.add_load(initLeftBarSel);");
                sb.AppendLine();
            }

            // Keyed on the page type and "selDiv", so only the first Leftbar on a page emits its
            // script.
            if (!this.Page.ClientScript.IsStartupScriptRegistered(this.Page.GetType(), "selDiv"))
            {
                this.Page.ClientScript.RegisterStartupScript(this.Page.GetType(), "selDiv", sb.ToString(), true);
            }
        }

        #endregion

        #region Designer generated code

        protected override void OnInit(EventArgs e)
        {
            // Runs before base.OnInit so Page_Load and Page_Init are attached before Init is
            // raised.
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(this.Page_Load);
            this.Init += new System.EventHandler(this.Page_Init);
        }

        #endregion
    }
}
