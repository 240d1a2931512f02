/*
 * Shows the signed-in extranet user's secured application links, grouped by feature in a repeater
 * of repeaters. Page_Load fetches the link sets for the session's extranet organisation and user,
 * and binds the outer repeater on every request, postbacks included. For each category,
 * ItemCreated hooks up the inner repeater's data-bound handler. ItemDataBound then sets the
 * category title and icon and binds the inner repeater to that category's links, each of which
 * becomes an arrow icon and a hyperlink.
 */
using System;
using System.Data.SqlClient;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using LorriLia.Utils;
using LorriLia.DBLayer.Extranet;
using LorriLia.DBLayer.Framework;
using LorriLia.BusinessLayer.Extranet.User;
namespace LorriLia.Extranet.Users.Control
{
    public partial class SecuredLinks : System.Web.UI.UserControl
    {
        /// <summary>
        /// GetLinks fills both collections, but only the secured set is bound here.
        /// </summary>
        protected ApplicationLinksCollection _publicLinks;
        protected ApplicationLinksCollection _securedLinks;
        public OCResources ocr;
       
        protected void Page_Load(object sender, System.EventArgs e)
        {
            ocr = new LorriLia.Utils.OCResources();
            this.GetLinks();
            this.rptCategories.DataSource = _securedLinks.ApplicationLinks;
            this.rptCategories.DataBind();
        }

        /// <summary>
        /// Creating an Item Created Event for Inner RPT.
        /// </summary>
        protected void RptCategories_ItemCreated(object sender, RepeaterItemEventArgs e)
        {
            // Header, footer and separator items have no inner repeater, so only data rows are
            // handled.
            if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
            {
                Repeater innerRpt = (Repeater)e.Item.FindControl("rptLinks");
                // ItemCreated fires before ItemDataBound for the same row, so this handler is in
                // place before the inner DataBind in RptCategories_ItemDataBound runs.
                innerRpt.ItemDataBound += new System.Web.UI.WebControls.RepeaterItemEventHandler(innerRPT_ItemDataBound);
            }
        }

        protected void RptCategories_ItemDataBound(object sender, RepeaterItemEventArgs e)
        {
            if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
            {
                ApplicationLinks app = (ApplicationLinks)e.Item.DataItem;

                //To Show Panel Header.
                Label lblCategory = (Label)e.Item.FindControl("lblCategory");
                lblCategory.Text = app.FeatureName;

               HtmlGenericControl faIcon  = (HtmlGenericControl)e.Item.FindControl("faIcon");
                // FeatureIcon is written into the class attribute of raw markup, so it must hold
                // CSS class names.
                faIcon.InnerHtml = "<i class=\"" + app.FeatureIcon + "\" aria-hidden=\"true\"></i>";


                Repeater innerRpt = (Repeater)e.Item.FindControl("rptLinks");
                innerRpt.DataSource = app.Links;
                innerRpt.DataBind();

            }
        }

        protected void innerRPT_ItemDataBound(object sender, RepeaterItemEventArgs e)
        {
            if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
            {
                HtmlGenericControl image = (HtmlGenericControl)e.Item.FindControl("imageArrow");
                // Every link row gets the same right-arrow icon.
                image.InnerHtml = "<i class=\"icon-oc-right ImgIcon\"></i>";
                image.Style.Add("vertical-align", "bottom");               

                ApplicationLink app = (ApplicationLink)e.Item.DataItem;
                HyperLink hyp = (HyperLink)e.Item.FindControl("hypSecLink");
                hyp.Text = app.ItemName;
                // The link text and target come straight from the item's name and URL.
                hyp.NavigateUrl = app.Url;
            }
        }

        protected void GetLinks()
        {
            // Both collections come back through out parameters and replace any earlier values.
            new ExtranetDB().GetApplicationLinks(SessionSettings.ExtranetOrgId, SessionSettings.ExtranetUserId, out _publicLinks, out _securedLinks);
        }

        #region Web Form Designer generated code
        override protected void OnInit(EventArgs e)
        {
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            InitializeComponent();
            base.OnInit(e);
        }
        #endregion

        #region Web Form Designer generated code
        /// <summary>
        ///		Required method for Designer support - do not modify
        ///		the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(this.Page_Load);
            this.rptCategories.ItemCreated += new System.Web.UI.WebControls.RepeaterItemEventHandler(this.RptCategories_ItemCreated);
            this.rptCategories.ItemDataBound += new System.Web.UI.WebControls.RepeaterItemEventHandler(this.RptCategories_ItemDataBound);

        }
        #endregion
    }
}
