/*
 * A page header control whose properties are write-only and push each value straight into a child
 * control. They set the header text, the visibility of the new, menu, back, list, home and
 * three-dots links, and client-side onclick scripts for the new, back and menu-item links. The
 * host must set them after the child controls exist, and nothing is read back. The home button is
 * the exception: its setter takes effect only for some browsers.
 */
namespace LorriLia.Mobile.control
{
    using System;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using LorriLia.Utils;
    /// <summary>
    /// Code behind for the headpart.ascx user control.
    /// </summary>
    public class headpart : System.Web.UI.UserControl
    {
        #region Controls

        protected leftPanel leftPanel;
        protected HtmlAnchor Menubutton;
        protected HtmlAnchor backButton;
        protected HyperLink hypList;
        protected Label lblheader;
        protected HtmlAnchor homeButton;
        protected HtmlAnchor threedotsButton;
        protected HyperLink item1;
        protected PlaceHolder filterholder;
        protected HyperLink hypNew;

        #endregion

        #region EVENT HANDLERS

        protected void Page_Load(object sender, EventArgs e)
        {

        }

        #endregion

        #region Properties

        /// <summary>
        /// Sets the Title
        /// </summary>
        public string Title
        {
            set { this.lblheader.Text = value; }
        }

        public bool IsShowNew
        {
            set { this.hypNew.Visible = value; }
        }

        public string NewNavigateUrl
        {
            // The value is JavaScript placed in the onclick attribute, not a URL that the link
            // navigates to.
            set { this.hypNew.Attributes.Add("onclick", value); }
        }

        public bool ShowThreeDots
        {
            set { this.threedotsButton.Visible = value; }
        }

        public string MenuUrl
        {
            // The menu item also receives script, not a URL, through its onclick attribute.
            set { this.item1.Attributes.Add("onclick", value); }
        }
        public string Menutext
        {
            set { this.item1.Text = value; }
        }

        public bool ShowHomeButton
        {
            set
            {
                // A missing user agent is treated as empty, so the test below fails instead of
                // throwing.
                var ua = (Request.UserAgent ?? string.Empty).ToLower();
                // The value is applied only when the lowercased agent contains "os x", as in a
                // string holding "Mac OS X". For any other agent the home button keeps its current
                // visibility.
                if (ua.Contains("os x"))
                {
                    this.homeButton.Visible = value;
                }
            }
        }

        public bool MenuButtonVisible
        {
            set
            {
                this.Menubutton.Visible = value;
            }
        }

        public bool BackButtonVisible
        {
            set
            {
                this.backButton.Visible = value;
            }
        }

        public string UrlOfBackButton
        {
            set
            {
                // As with NewNavigateUrl, the value is script for the back button's onclick, not a
                // navigation target.
                this.backButton.Attributes.Add("onclick", value);
            }
        }

        public bool ListButtonVisible
        {
            set
            {
                this.hypList.Visible = value;
            }
        }

        #endregion
    }
}
