/*
 * Renders a site map for one top-level menu entry. Page_Load finds the menubar item whose Id
 * matches the id query value and renders its visible descendants as indented HTML into litMap. It
 * then sets the page title and help link through SetFramework.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Text;
using System.Collections.Generic;
using LorriLia.Utils;
using LorriLia.BusinessLayer;
using LorriLia.DBLayer;
using LorriLia.BusinessLayer.Framework;
using LorriLia.DBLayer.Framework;
using MenuItem = LorriLia.BusinessLayer.Framework.MenuItem;

namespace LorriLia.General
{
    public partial class MenuMap : OCPage
    {
        private string id;
        protected string helpurl = string.Empty;
        private OCResources ocr;

        protected void Page_Load(object sender, EventArgs e)
        {
            ocr = new OCResources();
            FrameworkDB framework = (FrameworkDB)ocr.FrameworkResource;
            List<MenuItem> menuItem = framework.GetMenubar();

            id = Request.QueryString["id"];


            MenuItem sparent = null;

            // Only the list returned by GetMenubar is searched, with ids compared as strings; a
            // missing or unmatched id falls through to the exception below.
            foreach(MenuItem mi in menuItem)
            {
                if (mi.Id.ToString() == id)
                {
                    sparent = mi;
                    break;
                }
            }

            if(sparent == null)
            {
                throw new OCException(ExceptionType.General, "Selected menu cannot be empty");
            }

            litMap.Text = GetMenuHtml(sparent);
            helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("index.html");
            SetFramework(false, 0, sparent.Name, helpurl, string.Empty);
        }

        /// <summary>
        /// The selected root itself is not rendered; each child starts at level 0.
        /// </summary>
        protected string GetMenuHtml(MenuItem mi)
        {
            StringBuilder html = new StringBuilder();

            foreach(MenuItem child in mi.Children)
            {
                GetHtml(child, html, 0);
            }

            return html.ToString();
        }

        protected void GetHtml(MenuItem mi, StringBuilder sb, int level)
        {
            // A hidden item also hides its whole subtree, since recursion stops here.
            if (!mi.IsVisible())
                return;

            // Indent is four &nbsp; per level plus two more; for example, level 2 gives 8 + 2 =
            // 10.
            sb.Append(new string(' ', level * 4).Replace(" ", "&nbsp;"));
            sb.Append("&nbsp;&nbsp;");
            string href = "#";
            string onClick = string.Empty;
            // When AppId is positive, href stays "#" and the onclick loads master.aspx in the top
            // window; the trailing return false cancels the "#" navigation. Otherwise the link
            // goes straight to NavigateUrl.
            if (mi.AppId > 0)
            {
                onClick = string.Format("javascript:top.location.href='{0}?url={1}&appId={2}';return false;", ocr.AppPath("general/master.aspx"), mi.NavigateUrl, mi.AppId);
            }
            else
            {
                href = mi.NavigateUrl;
            }

            // Three forms: an image link, a bold text link, or bold plain text for items with no
            // URL.
            if (mi.ImageUrl != string.Empty)
            {
                sb.Append(string.Format("<a onclick=\"{0}\" target=\"{1}\" href=\"{4}\" ><img border=\"0\" src=\"{2}\" />{3}</a>", onClick, mi.Target, mi.ImageUrl, mi.Name, href));
            }
            else if (mi.NavigateUrl != string.Empty)
            {
                sb.Append(string.Format("<span \"><a  onclick=\"{0}\" target=\"{1}\" href=\"{3}\"><b>{2}</b></a></span>", onClick, mi.Target, mi.Name, href));
            }
            else
            {
                sb.Append(string.Format("<b><span \">{0}</span></b>", mi.Name));
            }

            sb.Append("<br/><br/>");

            // Children are rendered one level deeper, which gives the nested indentation.
            level++;
            foreach (MenuItem child in mi.Children)
            {
                GetHtml(child, sb, level);
            }
        }

        #region Web Form Designer generated code
        override protected void OnInit(EventArgs e)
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
        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(this.Page_Load);
        }
        #endregion
    }
}
