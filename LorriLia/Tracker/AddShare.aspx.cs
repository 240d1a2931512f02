/*
 * Builds a page that lists the Tracker application's features grouped by category, with each
 * feature shown as a link. Page_Load reads the project name from the query string, calls LoadData
 * and then sets up the menu. LoadData fills ht with one row list per distinct category and binds
 * repFeature to the category names. The outer item handlers bind an inner repeater to the matching
 * ht list, and the inner handlers build each link through GetNavigateUrl. ht must be filled before
 * DataBind runs, because the item handlers read it during binding.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.DBLayer.Extranet;
using LorriLia.Utils;

namespace LorriLia.Tracker
{
    public class AddShare : LorriLia.General.OCPage
    {
        protected LorriLia.Utils.OCResources ocr;
        protected Menus menuup;
        /// <summary>
        /// Maps each category name to its feature rows, with a null category stored under the empty
        /// string. LoadData fills it and the repFeature item handlers read it within the same
        /// request.
        /// </summary>
        Dictionary<string, List<DataRow>> ht = new Dictionary<string, List<DataRow>>();
        private string projectId;
        private string projectName;

        #region web controls
        protected HtmlForm form1;
        protected global::LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        protected Localize locCat;
        protected Localize locBinder;
        protected Repeater repFeature;
        #endregion

        protected void Page_Load(object sender, EventArgs e)
        {
            projectId = Request.QueryString["pid"];
            projectName = Request.QueryString["pname"];
            ocr = new LorriLia.Utils.OCResources();

            // The project name comes straight from the query string, so it is HTML-encoded before
            // it is shown.
            locBinder.Text = Server.HtmlEncode(projectName);

            LoadData();

            menuup.Select(1);

            menuup.Hide(2);
            menuup.Hide(3);
            menuup.Hide(4);
            menuup.Hide(5);
            menuup.Hide(8);
            menuup.Hide(9);

            menuup.ShowNewProjectMenu = SessionSettings.IsAdmin;
                                                   
            menuup.SetSeparatorWidth(1);

        }
        private void LoadData()
        {
            DataTable features = new ExtranetDb().GetFeaturesByAppId((int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Tracker);
            List<string> list = new List<string>();

            foreach (DataRow row in features.Rows)
            {
                // A null category becomes the empty string, so all uncategorised rows share one
                // group and one dictionary key.
                string cat = Convert.IsDBNull(row["category"]) ? string.Empty : (string)row["category"];

                // A category already seen is skipped, so each category is selected and added once.
                // For example, rows with categories A, null, A give list [A, ""], with ht["A"]
                // holding both A rows.
                if (list.Contains(cat))
                    continue;
                // DataTable.Select needs an IS NULL test for null values, and single quotes are
                // doubled so that a name such as O'Neil stays a valid filter literal.
                string filter = Convert.IsDBNull(row["category"]) ? "category is Null" : "category = '" + cat.Replace("'", "''") + "'";


                list.Add(cat);
                ht.Add(cat, new List<DataRow>(features.Select(filter)));
            }

            repFeature.DataSource = list;
            repFeature.DataBind();
        }
        /// <summary>
        /// ItemCreated fires before ItemDataBound for each outer item, so the inner repeaters
        /// already have their handlers when repFeature_ItemDataBound calls their DataBind.
        /// </summary>
        private void repFeature_ItemCreated(object sender, RepeaterItemEventArgs e)
        {
            if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
            {
                Repeater jj = e.Item.FindControl("repCat") as Repeater;
                jj.ItemDataBound += new RepeaterItemEventHandler(repC_ItemDataBound);

                Repeater mm = e.Item.FindControl("repNoCat") as Repeater;
                mm.ItemDataBound += new RepeaterItemEventHandler(repNC_ItemDataBound);
            }
        }
        private void repFeature_ItemDataBound(object sender, RepeaterItemEventArgs e)
        {
            if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
            {
                // A named category gets a heading and the repCat list, while the empty category
                // hides the lstCat heading block and lists its features in repNoCat.
                string cat = (string)e.Item.DataItem;

                if (cat != string.Empty)
                {
                    Repeater rep = e.Item.FindControl("repNoCat") as Repeater;
                    rep.Visible = false;

                    Literal lit = e.Item.FindControl("litCategory") as Literal;
                    lit.Text = cat;

                    Repeater bLinks = e.Item.FindControl("repCat") as Repeater;
                    bLinks.DataSource = ht[cat];
                    bLinks.DataBind();

                }
                else
                {
                    HtmlGenericControl html = e.Item.FindControl("lstCat") as HtmlGenericControl;
                    html.Visible = false;

                    Repeater rep = e.Item.FindControl("repNoCat") as Repeater;
                    rep.DataSource = ht[cat];
                    rep.DataBind();

                }
            }
        }
        /// <summary>
        /// Feature ids below 48 link to AddEditItem.aspx and all others link to ShareItem.aspx.
        /// Both links carry aid 5, the feature id and the base-32 encoded result of
        /// OCUri.GetReferrerPathAndQuery.
        /// </summary>
        protected string GetNavigateUrl(DataRow dr)
        {
            if (Convert.ToInt32(dr["featureId"]) < 48)
                return String.Format("{0}?aid={1}&fid={2}&base32Url={3}", ocr.AppPath("CustomerPortal/admin/AddEditItem.aspx"), 5, dr["featureId"], BaseConversion.ToBase32String(OCUri.GetReferrerPathAndQuery(Request)));
            return String.Format("{0}?aid={1}&fid={2}&base32Url={3}", ocr.AppPath("CustomerPortal/Admin/ShareItem.aspx"), 5, dr["featureId"], BaseConversion.ToBase32String(OCUri.GetReferrerPathAndQuery(Request)));
        }
        private void repNC_ItemDataBound(object sender, RepeaterItemEventArgs e)
        {
            if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
            {
                DataRow dr = (DataRow)e.Item.DataItem;
                HyperLink hyp = e.Item.FindControl("hypFeature") as HyperLink;
                hyp.NavigateUrl = GetNavigateUrl(dr);
                hyp.Text = (string)dr["featureName"];

            }
        }
        private void repC_ItemDataBound(object sender, RepeaterItemEventArgs e)
        {
            if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
            {
                DataRow dr = (DataRow)e.Item.DataItem;
                HyperLink hyp = e.Item.FindControl("hypFeature") as HyperLink;
                hyp.NavigateUrl = GetNavigateUrl(dr);
                hyp.Text = (string)dr["featureName"];

            }
        }

        #region Web Form Designer generated code
        protected override void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            base.OnInit(e);


        }

        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(this.Page_Load);
            this.repFeature.ItemDataBound += new RepeaterItemEventHandler(repFeature_ItemDataBound);
            this.repFeature.ItemCreated += new RepeaterItemEventHandler(repFeature_ItemCreated);

        }
        #endregion
    }
}
