/*
 * Builds a Telerik toolbar of navigation buttons and keeps a matching list of ButtonbarItem
 * records, so callers can address each button by a number. Callers add buttons through the public
 * Add and AddFontButton overloads after Init has created the list. Adding item 1 also puts a
 * disabled application-name entry at index 0 in both collections, so a button's number is its
 * index in both. Later calls hide, show, relabel or retarget a button by that index. When a
 * session exists, the control hides itself for extranet users and, at PreRender, registers a
 * client script that starts the guided tour named by TourName.
 */
using System;
using System.Collections.Generic;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.BusinessLayer.Framework;
using LorriLia.Component.Web.UI;
using LorriLia.CustomControl.Framework.UI;
using LorriLia.Utils;
using Constants = LorriLia.Utils.Constants;
using Telerik.Web.UI;

namespace LorriLia.UserControl.Framework
{
    public partial class Buttonbar : System.Web.UI.UserControl
    {
        #region Properties

        public string ApplicationName { get; set; }
        public string ItemSkinId { get; set; } = "buttonbaritem";
        /// <summary>
        /// Inserted verbatim between the parentheses of hopscotch.startTour in the client script,
        /// not as a quoted string, so its text must already be valid JavaScript at that spot;
        /// AddTourIcon sets it.
        /// </summary>
        public string TourName { get; set; } = string.Empty;
        #endregion

        #region Page Events
        /// <summary>
        /// Matches radToolBar1.Items index for index while only the numbered Add calls are made. It
        /// is recreated empty on every Init, so buttons must be added again on each request.
        /// </summary>
        protected List<ButtonbarItem> menus;

        protected void Page_Init(Object o, EventArgs e)
        {
            // Created here because every Add path appends to it; adding buttons before this
            // control's Init would meet a null list.
            menus = new List<ButtonbarItem>();
        }

        protected void Page_Load(Object o, EventArgs e)
        {
            // Without a session there is no configuration to read, so the control keeps its
            // current visibility.
            if (SessionSettings.IsSessionExists())
            {
                Visible = !SessionSettings.GetConfigureInfo().IsExtranetUser;
            }
        }

        private string ClientScript()
        {
            // The client handler runs on every button click but starts a tour only when the
            // clicked button's image element has icon-oc-tour in its class string after the first
            // character; the tour button gets its classes from AddTourIcon.
            return @"
            function OnClientButtonClicking(sender, args)
            {
                var button = args.get_item();
                if (button.get_imageElement().className.indexOf(""icon-oc-tour"") > 0)
                {
                    hopscotch.startTour(" + TourName + @");
                }
            }";
        }


        #endregion

        #region Protected Functions

        /// <summary>
        /// Appends one button, and itemNum only matters when it is 1: then a disabled
        /// application-name button and a matching record go first. Example: Add(1,"Home",...) then
        /// Add(2,"Reports",...) leaves both toolbar Items and menus as [app name, Home, Reports],
        /// so Hide(2) hides Reports. Any other itemNum just appends.
        /// </summary>
        private void Add(int itemNum, string itemName, string alternateText, string imageUrl, string url, string target = "", string fontCss = "", string cssClass = "")
        {
            if (itemNum == 1)
            {
                radToolBar1.Items.Add(new OCToolBarButton
                {
                    DisabledCssClass = "applicationName",
                    Enabled = false
                });
                // The label shows the application name followed by " :".
                radToolBar1.Items[0].Text = ApplicationName + " :";
                var appName = new ButtonbarItem(ApplicationName)
                {
                    AlternateText = alternateText
                };
                // Keeps menus in step with the toolbar so that index 0 in both refers to the
                // application-name entry.
                menus.Add(appName);
            }

            var item = new ButtonbarItem(itemName)
            {
                AlternateText = alternateText,
                SkinId = ItemSkinId,
                Url = url,
                ImageUrl = imageUrl,
                Target = target
            };

            menus.Add(item);

            // CheckOnClick lets a clicked button stay checked on the client; Select sets the same
            // Checked state from the server.
            var button = new RadToolBarButton(itemName)
            {
                ToolTip = alternateText,
                NavigateUrl = url,
                ImagePosition = ToolBarImagePosition.Left,
                CheckOnClick = true,
                CssClass = cssClass
            };

            // An empty fontCss gives an image button; any other value switches the button to a CSS
            // sprite (font glyph) and imageUrl is not used.
            if (fontCss == string.Empty)
            {
                button.ImageUrl = imageUrl;
            }
            else
            {
                button.EnableImageSprite = true;
                button.SpriteCssClass = fontCss;
            }

            radToolBar1.Items.Add(button);
        }

        public void AddTourIcon(string fontCss, string tourName)
        {
            // Adds a sprite button whose classes are fontCss plus "tour". Unlike Add it puts
            // nothing in menus, so every toolbar entry added after it sits one index ahead of its
            // menus entry.
            OCToolBarButton button = new OCToolBarButton
            {
                OuterCssClass = "tourButton",
                EnableImageSprite = true,
                SpriteCssClass = fontCss + " tour"
            };

            radToolBar1.Items.Add(button);
            // The PreRender script reads TourName, so this call must happen before PreRender to
            // affect the rendered script.
            TourName = tourName;
        }

        #endregion

        #region Public Functions

        /// <summary>
        /// The public overloads all route to the private Add with no target; the tooltip equals the
        /// item name unless a separate tooltip is passed.
        /// </summary>
        public void Add(int itemNum, string itemName, string imageUrl, string url)
        {
            Add(itemNum, itemName, itemName, imageUrl, url);
        }

        public void AddFontButton(int itemNum, string itemName, string cssFont, string url)
        { Add(itemNum, itemName, itemName, string.Empty, url, string.Empty, cssFont); }

        public void AddFontButtonHighlight(int itemNum, string itemName, string cssFont, string url)
        {
            // The glyph gets the extra ocHighlight class and the button itself gets the semi-bold
            // class.
            cssFont += " ocHighlight";
            Add(itemNum, itemName, itemName, string.Empty, url, string.Empty, cssFont, "semi-bold");
        }

        public void AddFontButton(int itemNum, string itemName, string itemTooltip, string cssFont, string url)
        { Add(itemNum, itemName, itemTooltip, string.Empty, url, string.Empty, cssFont); }

        public void Hide(int itemNum)
        {
            // Number 0 hides the whole toolbar rather than the application-name entry; any other
            // number hides both the record and the toolbar button at that index.
            if (itemNum == 0)
                radToolBar1.Visible = false;
            else
            {
                if (itemNum > menus.Count)
                    throw new Exception("Incorrect item number specified");
                menus[itemNum].IsHidden = true;
                radToolBar1.Items[itemNum].Visible = false;
            }
        }

        public void Show(int itemNum)
        {
            // Unlike Hide, 0 is an ordinary index here and addresses the application-name entry;
            // the toolbar's own Visible flag is not touched.
            if (itemNum > menus.Count)
                throw new Exception("Incorrect item number specified");
            menus[itemNum].IsHidden = false;
            radToolBar1.Items[itemNum].Visible = true;
        }

        public void SetUrl(int itemNum, string url)
        {
            if (itemNum > menus.Count)
                throw new Exception("Incorrect item number specified");
            // Record and button NavigateUrl are updated together so both hold the same address.
            menus[itemNum].Url = url;
            ((RadToolBarButton)radToolBar1.Items[itemNum]).NavigateUrl = url;
        }

        public void SetImageUrl(int itemNum, string imageUrl)
        {
            if (itemNum > menus.Count)
                throw new Exception("Incorrect item number specified");
            menus[itemNum].ImageUrl = imageUrl;
            radToolBar1.Items[itemNum].ImageUrl = imageUrl;
        }

        /// <summary>
        /// Use this method only if customers uses most of the buttons as icon based links.
        /// Eg : clients detail level tabs are totally icon based
        /// This method allows user to apply css class for each button with font glypths, 
        /// instead of individually setting images url. 
        /// </summary>
        public void SetIcon(int itemNum, string fontCssClass)
        {
            if (itemNum > menus.Count)
                throw new Exception("Incorrect item number specified");

            // Only the toolbar button changes; the matching ButtonbarItem keeps its ImageUrl.
            RadToolBarButton btn = (RadToolBarButton)radToolBar1.Items[itemNum];
            btn.EnableImageSprite = true;
            btn.SpriteCssClass = fontCssClass;
        }

        public void BindDataSource()
        {
        }

        public void SetText(int itemNum, string text)
        {
            if (itemNum > menus.Count)
                throw new Exception("Incorrect item number specified");
            menus[itemNum].Text = text;
            radToolBar1.Items[itemNum].Text = text;
        }

        public void SetAlternateText(int itemNum, string alternateText)
        {
            menus[itemNum].AlternateText = alternateText;
            if (itemNum > menus.Count)
                throw new Exception("Incorrect item number specified");
        }

        public ButtonbarItem GetMenuItem(int itemNum)
        {
            if (itemNum > menus.Count)
                throw new Exception("Incorrect item number specified");
            return menus[itemNum];
        }

        public void Select(int itemNum)
        {
            if (itemNum > menus.Count)
                throw new Exception("invalid item number");
            // Passing Constants.NotAvailable leaves every button unchecked.
            if (itemNum != Constants.NotAvailable)
                (radToolBar1.Items[itemNum] as RadToolBarButton).Checked = true;
        }

        public OcToolbarItem GetToolbarItem(int itemNum)
        {
            itemNum--;

            if (itemNum > menus.Count)
                throw new Exception("invalid item number");

            RepeaterItem item = null;
            PlaceHolder ph = (PlaceHolder)item.FindControl("phBar");
            return (OcToolbarItem)ph.Controls[0];
        }

        #endregion

        void Page_PreRender(Object sender, EventArgs e)
        {
            // Registered under a fixed key for this control's type, so one copy of
            // OnClientButtonClicking is emitted per page even with several toolbars; nothing is
            // emitted without a session.
            if (SessionSettings.IsSessionExists())
                Page.ClientScript.RegisterStartupScript(GetType(), "TourManualStartFunction", ClientScript(), true);

        }

        #region My Web Form Designer generated code

        protected override void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            // InitializeComponent runs before base.OnInit so Page_Init is attached before Init is
            // raised and menus exists before any Add call.
            base.OnInit(e);
        }

        protected void InitializeComponent()
        {
            this.Init += new System.EventHandler(this.Page_Init);
            this.Load += new System.EventHandler(this.Page_Load);
            this.PreRender += new EventHandler(Page_PreRender);
        }
        #endregion
    }
}
