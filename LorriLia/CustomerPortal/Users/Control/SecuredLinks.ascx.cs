/*
 * Lists the secured application links for the session's extranet organization and user, grouped by
 * category in two nested repeaters. Page_Load fetches both public and secured collections and
 * binds only the secured ones to the outer repeater. ItemCreated hooks each category row's inner
 * repeater. The outer ItemDataBound then sets the category name and icon and binds that category's
 * links, so each link row gets its text, URL and arrow icon.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using LorriLia.BusinessLayer.Extranet.User;
using LorriLia.Component.Web.UI;
using LorriLia.DBLayer.Extranet;
using LorriLia.Utils;

namespace LorriLia.CustomerPortal.Users.Control
{
    public class SecuredLinks : System.Web.UI.UserControl
    {
        protected ApplicationLinksCollection _publicLinks;
        protected ApplicationLinksCollection _securedLinks;
        public OCResources ocr;
        protected Repeater rptCategories;

        protected void Page_Load(object sender, EventArgs e)
        {
            ocr = new OCResources();

            GetLinks();

            rptCategories.DataSource = _securedLinks.ApplicationLinks;
            rptCategories.DataBind();
        }

        /// <summary>
        /// Runs before ItemDataBound for the same row, so the inner handler is attached before the
        /// inner repeater is bound; only data rows are handled.
        /// </summary>
        protected void RptCategories_ItemCreated(object sender, RepeaterItemEventArgs e)
        {
            if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
            {
                Repeater innerRPT = (Repeater)e.Item.FindControl("rptLinks");
                innerRPT.ItemDataBound += innerRPT_ItemDataBound;
            }
        }

        protected void RptCategories_ItemDataBound(object sender, RepeaterItemEventArgs e)
        {
            if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
            {
                var links = (ApplicationLinks)e.Item.DataItem;
                Label lblCategory = (Label) e.Item.FindControl("lblCategory");
                lblCategory.Text = links.FeatureName;

                var iconLabel = (HtmlGenericControl)e.Item.FindControl("faIcon");
                // The icon value becomes the class of an i element, e.g. "fa fa-link" renders as
                // <i class="fa fa-link" aria-hidden="true"></i>.
                iconLabel.InnerHtml = "<i class=\"" + links.FeatureIcon + "\" aria-hidden=\"true\"></i>";

                Repeater innerRPT = (Repeater) e.Item.FindControl("rptLinks"); 
                innerRPT.DataSource = links.Links;
                innerRPT.DataBind();
            }
        }

        protected void innerRPT_ItemDataBound(object sender, RepeaterItemEventArgs e)
        {
            if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
            {
                var imageArrow = (HtmlGenericControl) e.Item.FindControl("imageArrow");
                imageArrow.InnerHtml = "<i class=\"icon-oc-right ImgIcon\"></i>";
                imageArrow.Style.Add("vertical-align", "bottom");

                var link = (ApplicationLink)e.Item.DataItem;
                var linkLabel = (HyperLink)e.Item.FindControl("hypSecLink");
                linkLabel.Text = link.ItemName;
                linkLabel.NavigateUrl = link.Url;
            }
        }

        /// <summary>
        /// Fills both link fields through out parameters; Page_Load must call it before binding
        /// _securedLinks.
        /// </summary>
        protected void GetLinks()
        {
            ExtranetDb dbLinks = new ExtranetDb();
            dbLinks.GetApplicationLinks(SessionSettings.ExtranetOrgId, SessionSettings.ExtranetUserId, out _publicLinks, out _securedLinks);
        }

        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        /// <summary>
        /// The repeater handlers are attached in OnInit, ahead of the DataBind in Page_Load, so
        /// they fire for every bound row.
        /// </summary>
        private void InitializeComponent()
        {
            this.Load += new EventHandler(this.Page_Load);
            rptCategories.ItemCreated += new RepeaterItemEventHandler(this.RptCategories_ItemCreated);
            rptCategories.ItemDataBound += new RepeaterItemEventHandler(this.RptCategories_ItemDataBound);
        }
    }
}
