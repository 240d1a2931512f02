/*
 * Renders a letter bar that filters a list, binding the host's AlphabetListItem list to a
 * repeater. The host must set Alis, filter and formLink before PreRender, when binding happens.
 * The repeater template calls isEnabled, getAlphabetUrl, getAlphabet and GetCssClass per item. A
 * letter with data that is not the current filter gets a link; any other letter gets an empty URL
 * and, if it has no data, a disabled style.
 */
using System.Collections.Generic;
using System.Web.UI.HtmlControls;
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using LorriLia.BusinessLayer.Framework;
using LorriLia.Utils;

namespace LorriLia.UserControl
{
    public class AlphabetGrid : System.Web.UI.UserControl
    {
        /// <summary>
        /// Data source for the repeater; each item gives a letter and a present flag to the helper
        /// methods below.
        /// </summary>
        public List<AlphabetListItem> Alis;
        public AlphabetFilter filter;
        public SortByName orderVal;
        public string formLink;
        public string IsRegisteredUser;

        protected OCResources ocr;
        protected HyperLink hypAllLeft;
        protected Repeater alphabetGrid;
        protected HyperLink hypAllRight;

        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            // Both "All" links share one translated label, built from the resource lookup.
            hypAllLeft.Text = hypAllRight.Text = ocr["<span class='oc-subheader'>ALL</span>"];
        }

        protected void Page_PreRender(object sender, EventArgs e)
        {
            // Binding is done in PreRender rather than Load so values the host assigns during its
            // own Load are used.
            alphabetGrid.DataSource = Alis;
            alphabetGrid.DataBind();

            // This passes present as true. If the current filter's text is "All", getAlphabetUrl
            // returns an empty URL and both All links lose their target.
            hypAllLeft.NavigateUrl = hypAllRight.NavigateUrl = getAlphabetUrl("All", true);
        }

        protected bool isEnabled(object oAlphabet, object oPresent)
        {
            // Uses the same test as getAlphabetUrl, so a letter is enabled exactly when it would
            // get a non-empty URL.
            return (Convert.ToBoolean(oPresent) && filter.ToString() != oAlphabet.ToString());
        }

        protected string getAlphabetUrl(object oAlphabet, object oPresent)
        {
            if (Convert.ToBoolean(oPresent))
            {
                if (filter.ToString() != oAlphabet.ToString())
                {
                    // Picks the query separator from whether formLink already has a query. For
                    // example, "list.aspx" with letter B gives "list.aspx?filterv=B", and
                    // "list.aspx?x=1" gives "list.aspx?x=1&filterv=B".
                    string separator = (formLink.IndexOf("?") > 0) ? "&" : "?";
                    return formLink + separator + "filterv=" + oAlphabet.ToString();                    
                }
            }
            return string.Empty;
        }

        protected string getAlphabet(object oAlphabet, object oPresent)
        {
            if (Convert.ToBoolean(oPresent))
                return oAlphabet.ToString(); 
            else 
                return oAlphabet.ToString();
        }

        /// <summary>
        /// Letters with no data get the oc-disabledLink class; letters with data get no extra
        /// class.
        /// </summary>
        protected string GetCssClass(object oPresent)
        {
            if (Convert.ToBoolean(oPresent))
                return string.Empty;
            else
                return "oc-disabledLink";
        }

        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Init += new System.EventHandler(this.Page_Init);
            this.PreRender += new System.EventHandler(this.Page_PreRender);
        }
    }
}
