/*
 * Builds a nested list of the features an extranet item can be created for, grouped first by
 * application and then by feature category, with each feature linking to the page that creates the
 * item. LoadData filters the application and feature rows from the database and fills
 * CatFeatureMap, keyed by "appName~category", before it binds the outer repeater with the
 * application names. Binding then cascades down the levels. Each application item picks its keys
 * from the map and binds the feature repeater, each key becomes either a collapsible category or a
 * flat list, and each row becomes a hyperlink. The nested handlers are attached in ItemCreated so
 * they are in place before the nested DataBind calls run.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.Utils;
using LorriLia.General;
using LorriLia.BusinessLayer.Extranet;
using LorriLia.BusinessLayer.Framework;
using LorriLia.BusinessLayer.Extranet.Utility;

namespace LorriLia.Extranet.Admin
{
    public class AddItem : OCPage
    {
        /// <summary>
        /// Resource helper created in Page_Load. rep_ItemDataBound later uses it to build link
        /// paths, and this works because LoadData is only called after it is set.
        /// </summary>
        protected OCResources ocr = null;
        /// <summary>
        /// Application filter taken from the aid query value. While it stays NotAvailable, rows of
        /// every accessible application are listed.
        /// </summary>
        int AppId = Utils.Constants.NotAvailable;
        /// <summary>
        /// Maps each "appName~featureCategory" key to all feature rows of that application and
        /// category; the category part is empty when the category is null. LoadData fills it, and
        /// the repeater binding reads it.
        /// </summary>
        Dictionary<string, List<DataRow>> CatFeatureMap = new Dictionary<string, List<DataRow>>();

        /// <summary>
        /// Icon paths resolved in Page_Load. imgExpand becomes the starting background of every
        /// category header in repF_ItemDataBound.
        /// </summary>
        protected String imgCollapse = String.Empty;
        protected String imgExpand = string.Empty;

        protected void Page_Load(object sender, EventArgs e)
        {
            ocr = new OCResources();
            imgCollapse = ocr.ImagePath("icons/small/short-down-arrow.png");
            imgExpand = ocr.ImagePath("icons/small/short-right-arrow.png");

            menuup.Select(3);
            string helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("extranet.understanding_extranet.html#extranet.understanding_extranet.creating_extranet_shares");
            SetFramework(false, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.ExtranetSite,
                menuup.GetMenuItem(3).Text, helpurl, "");

            // A non-numeric aid makes Convert.ToInt32 throw. An absent or empty aid leaves AppId
            // at NotAvailable.
            if (!String.IsNullOrEmpty(Request.QueryString["aid"]))
                AppId = Convert.ToInt32(Request.QueryString["aid"]);
            // The menu shows only when the page is not limited to a single application.
            menuup.Visible = (AppId == Utils.Constants.NotAvailable);
            // Runs on every request, postbacks included, so the map and the repeaters are rebuilt
            // each time.
            LoadData();
        }

        void LoadData()
        {
            LorriLia.DBLayer.Extranet.ExtranetDB db = new LorriLia.DBLayer.Extranet.ExtranetDB();
            DataTable dt = db.GetAppsAndFeatures();

            List<String> catFeatures = new List<String>();
            List<String> apps = new List<String>();

            // Only rows whose appId appears in this byte array are kept. The value is converted to
            // byte so that Array.IndexOf compares it with elements of the same type; a boxed int
            // would never equal a byte element.
            byte[] accessApps = LorriLia.BusinessLayer.Framework.Constants.ApplicationAccess.AppIdByteArray;
            foreach (DataRow dr in dt.Rows)
            {
                if (Array.IndexOf(accessApps, Convert.ToByte(dr["appId"])) == -1)
                    continue;

                // When a specific AppId was requested, rows of other applications are skipped.
                if (AppId != Utils.Constants.NotAvailable && AppId != Convert.ToInt32(dr["appId"]))
                    continue;

                if (Convert.ToInt32(dr["appId"]) == (int)AccessFunction.WebReportCat)
                    continue;

                if (!AppSettings.CrystalReportsAvailable)
                {
                    // A null category is tested as "NULL" here, so it never matches "Crystal" and
                    // uncategorized features stay in the list.
                    String FeatureCat = Convert.IsDBNull(dr["featureCategory"]) ? "NULL" : (String)dr["featureCategory"];
                    if (FeatureCat.Contains("Crystal"))
                        continue;
                }
                // The key joins the application name and the category with '~'. For example, it is
                // "Tasks~Reports", or "Tasks~" when the category is null; repF_ItemDataBound later
                // splits it at the first '~'.
                String appAndCatFeat = (String)dr["appName"] + "~" + (Convert.IsDBNull(dr["featureCategory"]) ? String.Empty : (String)dr["featureCategory"]);
                // Only the first row of each application and category pair creates an entry. This
                // check also keeps CatFeatureMap.Add from throwing on a duplicate key.
                if (catFeatures.Contains(appAndCatFeat))
                    continue;

                // Application names are collected in the order they first appear in the table.
                if (!apps.Contains((String)dr["appName"]))
                    apps.Add((String)dr["appName"]);

                // DataTable.Select filter that gathers every row with this category and appId.
                // Single quotes in the category are doubled as the filter syntax requires, so
                // O'Neil becomes 'O''Neil'; a null category uses "is NULL" instead.
                String SelectStr = Convert.IsDBNull(dr["featureCategory"]) ? "featureCategory is NULL and appId=" + dr["appId"] : "featureCategory ='" + dr["featureCategory"].ToString().Replace("'", "''") + "' and appId=" + dr["appId"];
                catFeatures.Add(appAndCatFeat);
                CatFeatureMap.Add(appAndCatFeat, new List<DataRow>(dt.Select(SelectStr)));
            }
            // The outer repeater is bound to plain name strings, which repApps_ItemDataBound reads
            // back as DataItem.
            repApps.DataSource = apps;
            repApps.DataBind();
        }

        protected void repApps_ItemCreated(object sender, RepeaterItemEventArgs e)
        {
            // Header, footer and separator items are skipped because they hold no repFeature.
            // Items are also recreated on postback, so the nested handlers are attached again each
            // time.
            if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
            {
                Repeater repF = e.Item.FindControl("repFeature") as Repeater;
                repF.ItemDataBound += new RepeaterItemEventHandler(repF_ItemDataBound);
                repF.ItemCreated += new RepeaterItemEventHandler(repF_ItemCreated);
            }
        }

        protected void repApps_ItemDataBound(object sender, RepeaterItemEventArgs e)
        {
            if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
            {
                String str = (String)e.Item.DataItem;
                List<String> catFeatureList = new List<String>(CatFeatureMap.Keys);
                // Selects every map key that begins with this application name; for example,
                // "Tasks" picks up "Tasks~" and "Tasks~Reports".
                List<String> fs = catFeatureList.FindAll(delegate(String s)
                {
                    return s.StartsWith(str);
                });

                Literal lit = e.Item.FindControl("litAppName") as Literal;
                lit.Text = str;

                Repeater rep = e.Item.FindControl("repFeature") as Repeater;
                rep.DataSource = fs;
                rep.DataBind();
            }
        }

        protected void repF_ItemCreated(object sender, RepeaterItemEventArgs e)
        {
            if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
            {
                // Both inner repeaters get the same row handler. repF_ItemDataBound decides which
                // of the two is actually bound.
                Repeater repCatFeature = e.Item.FindControl("repCat") as Repeater;
                repCatFeature.ItemDataBound += new RepeaterItemEventHandler(rep_ItemDataBound);

                Repeater repNoCatFeature = e.Item.FindControl("repNoCat") as Repeater;
                repNoCatFeature.ItemDataBound += new RepeaterItemEventHandler(rep_ItemDataBound);
            }
        }

        protected void repF_ItemDataBound(object sender, RepeaterItemEventArgs e)
        {
            if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
            {
                String f = (String)e.Item.DataItem;
                // The category is the text after the first '~': "Tasks~Reports" gives "Reports",
                // and "Tasks~" gives an empty string.
                String cat = f.Substring(f.IndexOf('~') + 1);
                if (cat != String.Empty)
                {
                    Repeater repNoCatFeature = e.Item.FindControl("repNoCat") as Repeater;
                    repNoCatFeature.Visible = false;

                    HtmlGenericControl divCat = e.Item.FindControl("divCat") as HtmlGenericControl;
                    HtmlGenericControl divFeat = e.Item.FindControl("divFeat") as HtmlGenericControl;
                    // A categorized entry renders as a header that toggles divFeat by its client
                    // id. The feature list starts collapsed, and the header shows the expand icon.
                    divCat.InnerHtml = "<a href='#'><b>" + cat + "</b></a>";
                    divCat.Attributes.Add("onclick", String.Format("return Toggle(this,'{0}');", divFeat.ClientID));
                    divCat.Style.Add("background-image", String.Format("url({0})", imgExpand));
                    divFeat.Style.Add("display", "none");

                    Repeater repCatFeature = e.Item.FindControl("repCat") as Repeater;
                    List<DataRow> drs = CatFeatureMap[f];
                    repCatFeature.DataSource = drs;
                    repCatFeature.DataBind();
                }
                else
                {
                    // Uncategorized features get no header list and bind straight into repNoCat.
                    HtmlGenericControl lst = e.Item.FindControl("lstCat") as HtmlGenericControl;
                    lst.Visible = false;

                    Repeater repNoCatFeature = e.Item.FindControl("repNoCat") as Repeater;
                    List<DataRow> drs = CatFeatureMap[f];
                    repNoCatFeature.DataSource = drs;
                    repNoCatFeature.DataBind();
                }
            }
        }

        void rep_ItemDataBound(object sender, RepeaterItemEventArgs e)
        {
            if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
            {
                DataRow dr = (DataRow)e.Item.DataItem;
                HyperLink hypF = e.Item.FindControl("hypFeature") as HyperLink;
                // Rows whose featureId is at or above NoExtranetFeature link to ShareItem.aspx,
                // and the rest link to AddEditItem.aspx. Both links carry aid, fid and the
                // referrer path and query, base32-encoded in base32Url.
                if (Convert.ToInt32(dr["featureId"]) >= (int)AccessFunction.NoExtranetFeature)
                    hypF.NavigateUrl = String.Format("{0}?aid={1}&fid={2}&base32Url={3}", ocr.AppPath("extranet/Admin/ShareItem.aspx"), dr["appId"], dr["featureId"], Utils.BaseConversion.ToBase32String(OCUri.GetReferrerPathAndQuery(Request)));
                else
                {
                    hypF.NavigateUrl = String.Format("{0}?aid={1}&fid={2}&base32Url={3}", ocr.AppPath("extranet/Admin/AddEditItem.aspx"), dr["appId"], dr["featureId"], Utils.BaseConversion.ToBase32String(OCUri.GetReferrerPathAndQuery(Request)));
                }
                hypF.Text = (String)dr["featureName"];
            }
        }

        #region Web Controls
        protected HtmlHead head;
        protected HtmlForm ocform;
        protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        protected Menus menuup;
        protected Localize loc1;
        protected Repeater repApps;
        #endregion

        #region Web Form Designer generated code

        /// <summary>
        /// Raises <see cref="E:System.Web.UI.Control.Init"></see> event.
        /// </summary>
        /// <param name="e">An <see cref="T:System.EventArgs"></see> object that contains the event data.</param>
        protected override void OnInit(EventArgs e)
        {
            // InitializeComponent runs before base.OnInit so that the Load and repApps handlers
            // are attached before the Init event and before any binding.
            InitializeComponent();
            base.OnInit(e);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(this.Page_Load);
            repApps.ItemDataBound += new RepeaterItemEventHandler(repApps_ItemDataBound);
            repApps.ItemCreated += new RepeaterItemEventHandler(repApps_ItemCreated);
        }

        #endregion
    }
}
