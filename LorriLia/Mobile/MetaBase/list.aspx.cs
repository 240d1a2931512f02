/*
 * Shows a paged, filterable list of records of one entity kind, chosen by the "mid" query value,
 * with a "new" link that depends on the user's permissions. Page_Init checks the session and reads
 * the entity id. Page_PreRender reads the filter and search values from the query string, builds
 * the new-record link and calls LoadData. LoadData binds the filter list and fetches a dataset
 * whose first table names the columns and whose second table holds the rows, then notes which
 * columns form each row's display name for rptContacts_ItemDataBound. Filter, Go and Cancel
 * redirect back here with new query values, so list state travels in the URL; only the row limit
 * is kept in ViewState.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.Services;
using LorriLia.Utils;
using LorriLia.DBLayer;
using LorriLia.DBLayer.Mobile;
using LorriLia.BusinessLayer;
using MetaTables = LorriLia.BusinessLayer.Metabase.MetaConstants.MetaEntity;

namespace LorriLia.Mobile.MetaBase
{
    public class list : System.Web.UI.Page
    {
        /// <summary>
        /// Filled by LoadData: table 0 maps column names to column keys, and table 1 holds the rows
        /// bound to the repeater.
        /// </summary>
        protected DataSet dsCrmDataSet;
        protected OCResources ocr = null;
        protected string _error;
        MobileDB mdb = null;
        protected LorriLia.Mobile.headpart headPart;
        HyperLink hypNew;
        Label lblheader;
        protected HtmlForm form1;
        protected DropDownList ddlFilter;
        protected DropDownList ddlAlphabet;
        protected TextBox txtSerach;
        protected HtmlButton btnGo;
        protected HtmlButton btnCancel;
        protected DropDownList ddlSort;
        protected Label lblError;
        protected Literal litNoObjectsMsg;
        protected Repeater rptContacts;
        /// <summary>
        /// Both stay NotAvailable unless "fid" or "srchid" is present and non-empty in the query
        /// string.
        /// </summary>
        int filterId = Constants.NotAvailable;
        int searchId = Constants.NotAvailable;
        /// <summary>
        /// Starting page size; LoadData replaces it with the ViewState value once lnkBtn_Command
        /// has stored one.
        /// </summary>
        int noOfRows = 20;
        /// <summary>
        /// Set through the out parameter of GetMetaDataSet and compared with noOfRows to decide
        /// whether the footer row shows.
        /// </summary>
        int totalRows = Constants.NotAvailable;
        string searchStr = string.Empty;
        /// <summary>
        /// Keys of table 1 columns that LoadData finds by matching column names in table 0; an
        /// empty value means that column was not found, and the item binder then skips it.
        /// </summary>
        string primaryId = string.Empty;
        string secondaryId = string.Empty;
        string optionalId = string.Empty;

        /// <summary>
        /// Defaults to 2 when no "mid" is given; Page_Init overrides it, and a non-numeric value
        /// makes Convert.ToInt32 throw.
        /// </summary>
        int MetaId = 2;

        #region "Page Events"

        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            mdb = new MobileDB();
            headPart.ShowHomeButton = true;
            // Redirects before any other setup so that pages without a session do not load data.
            if (!SessionSettings.IsSessionExists())
            {
                Response.Redirect(ocr.AppPath("mobile/sessionover.aspx"));
            }

            MetaId = Request.QueryString["mid"] != null ? Convert.ToInt32(Request.QueryString["mid"]) : 2;
        }

        /// <summary>
        /// Runs after postback control events, so a row limit raised by lnkBtn_Command on this
        /// request is already in ViewState when LoadData reads it.
        /// </summary>
        protected void Page_PreRender(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(Request.QueryString["fid"]))
            {
                filterId = Convert.ToInt32(Request.QueryString["fid"]);
            }
            if (!string.IsNullOrEmpty(Request.QueryString["srchid"]))
            {
                searchId = Convert.ToInt32(Request.QueryString["srchid"]);
            }

            searchStr = Request.QueryString["searchStr"] ?? string.Empty;

            hypNew = ((HyperLink)headPart.FindControl("hypNew"));
            hypNew.Visible = true;
            // The search text is URL-encoded so that spaces or '&' in it do not break the query
            // string.
            hypNew.NavigateUrl = ocr.AppPath(string.Format("Mobile/Metabase/Edit.aspx?fid={0}&srchid={1}&searchStr={2}&mid={3}",
                                                                             filterId, searchId, HttpUtility.UrlEncode(searchStr), MetaId));
            lblheader = ((Label)headPart.FindControl("lblheader"));

            // Defaults the sort to "name" only on the first request, and only if that option
            // exists, so a choice made on a postback is kept.
            if (!IsPostBack && ddlSort.Items.FindByValue("name") != null)
            {
                ddlSort.SelectedValue = "name";
            }
            LoadData();
        }

        #endregion

        #region "Utlity Functions"
        private void LoadData()
        {
            string allstr = "";
            string primaryColumnName = string.Empty;
            string secondaryColumnName = string.Empty;
            string optionalColumnName = string.Empty;

            // Each entity sets the header, the label of the "all" filter, the columns that build a
            // row's name, the empty-list message and whether the new link shows. LeadMaster and
            // ids not listed leave every column name empty, so no key is found and item labels
            // stay blank.
            switch (MetaId)
            {
                case (int)MetaTables.Contact:
                    lblheader.Text = "Contacts";
                    allstr = ocr["All Contacts"];
                    // For contacts, a row with last name "Smith" and first name "John" is shown as
                    // "Smith, John".
                    secondaryColumnName = "first_name";
                    primaryColumnName = "last_name";
                    optionalColumnName = "email_address";
                    litNoObjectsMsg.Text = "<span style='color:Red'>No Contacts to display</span>";
                    if (!SessionSettings.IsAllowed(AccessFunction.MetaAddContact))
                        hypNew.Visible = false;
                    else
                        hypNew.Visible = true;
                    this.Page.Title = "Contact - LorriLia Mobile";
                    break;
                case (int)MetaTables.Account:
                    lblheader.Text = "Accounts";
                    allstr = ocr["All Accounts"];
                    primaryColumnName = "account_name";
                    secondaryColumnName = "short_name";
                    optionalColumnName = "email_address";
                    litNoObjectsMsg.Text = "<span style='color:Red'>No Accounts to display</span>";
                    if (!SessionSettings.IsAllowed(AccessFunction.MetaAddAccount))
                        hypNew.Visible = false;
                    else
                        hypNew.Visible = true;
                    this.Page.Title = "Account - LorriLia Mobile";
                    break;

                case (int)MetaTables.Opportunity:
                    lblheader.Text = "Opportunities";
                    allstr = ocr["All Opportunities"];
                    primaryColumnName = "opportunity_title";
                    litNoObjectsMsg.Text = "<span style='color:Red'>No Opportunities to display</span>";
                    if (!SessionSettings.IsAllowed(AccessFunction.AddOpportunity))
                        hypNew.Visible = false;
                    else
                        hypNew.Visible = true;
                    this.Page.Title = "Opportunity - LorriLia Mobile";
                    break;

                case (int)MetaTables.Campaign:
                    allstr = ocr["All Campaigns"];
                    primaryColumnName = "name";
                    lblheader.Text = "Campaign";
                    litNoObjectsMsg.Text = "<span style='color:Red'>No Campaigns to display.<br/>It is not possible to create campaigns in mobile edition.</span>";
                    if (!SessionSettings.IsAllowed(AccessFunction.AddCampaign))
                        hypNew.Visible = false;
                    else
                        hypNew.Visible = true;
                    this.Page.Title = "Campaign - LorriLia Mobile";
                    break;

                case (int)MetaTables.LeadMaster:
                    break;
            }

            // A row with filterId -1 is inserted at the top to stand for all records; it stays
            // selected unless a positive filter id came in the query string.
            DataTable dtFilters = mdb.GetFilters(MetaId);
            DataRow drNew = dtFilters.NewRow();
            drNew["filterId"] = -1;
            drNew["filterName"] = allstr;
            dtFilters.Rows.InsertAt(drNew, 0);

            ddlFilter.DataSource = dtFilters.DefaultView;
            ddlFilter.DataValueField = "filterId";
            ddlFilter.DataTextField = "filterName";
            ddlFilter.DataBind();

            if (filterId > 0)
                ddlFilter.SelectedValue = filterId.ToString();

            if (searchStr != "")
                txtSerach.Text = searchStr;

            // Restores the row limit raised by earlier "more" commands; without it every postback
            // would fall back to 20 rows.
            if (ViewState["noOfRows"] != null)
            {
                noOfRows = Convert.ToInt32(ViewState["noOfRows"]);
            }

            dsCrmDataSet = mdb.GetMetaDataSet(MetaId, filterId, searchStr, searchId, noOfRows, out totalRows, ddlAlphabet.SelectedValue, Convert.ToInt32(ddlSort.SelectedValue));

            // If a column name appears more than once in table 0, the last matching key wins.
            foreach (DataRow dr in dsCrmDataSet.Tables[0].Rows)
            {
                if (dr["columnName"].ToString() == primaryColumnName)
                {
                    primaryId = dr["id"].ToString();
                }
                if (dr["columnName"].ToString() == secondaryColumnName)
                {
                    secondaryId = dr["id"].ToString();
                }
                if (dr["columnName"].ToString() == optionalColumnName)
                {
                    optionalId = dr["id"].ToString();
                }
            }
            DataView dv = dsCrmDataSet.Tables[1].DefaultView;
            // An empty result shows the entity's no-records message instead of the repeater.
            if (dv.ToTable().Rows.Count == 0)
            {
                litNoObjectsMsg.Visible = true;
                rptContacts.Visible = false;
            }
            else
            {
                rptContacts.DataSource = dv;
                rptContacts.DataBind();
                litNoObjectsMsg.Visible = false;
                rptContacts.Visible = true;
            }
        }
        #endregion

        #region "Control Events"

        /// <summary>
        /// Builds each row's link and label from the keys that LoadData found, and sets the
        /// footer's visibility.
        /// </summary>
        protected void rptContacts_ItemDataBound(Object sender, RepeaterItemEventArgs e)
        {
            if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
            {
                DataRowView drv = (DataRowView)e.Item.DataItem;
                if (drv != null)
                {
                    Label lblContactName = (Label)e.Item.FindControl("lblContactName");
                    HyperLink hypDetail = (HyperLink)e.Item.FindControl("hypDetail");
                    // The first column of each row is passed as pkId, so the row query must return
                    // the key first.
                    hypDetail.NavigateUrl = string.Format(ocr.AppPath("Mobile/Metabase/details.aspx?mid={0}&pkId={1}&fid={2}&srchid={3}&searchStr={4}"),
                                                        MetaId, drv[0].ToString(), filterId, searchId, HttpUtility.UrlEncode(searchStr));

                    // The name is the primary value, then ", secondary" if both are non-empty, the
                    // secondary value alone if the primary is empty, and the optional column only
                    // when both are empty.
                    string primaryName = string.Empty;

                    if (primaryId != string.Empty)
                    {
                        primaryName = drv[primaryId].ToString();
                    }
                    if (secondaryId != string.Empty)
                    {
                        primaryName = primaryName == string.Empty ? drv[secondaryId].ToString() :
                                            (drv[secondaryId].ToString() == string.Empty ? primaryName : primaryName + ", " + drv[secondaryId].ToString());
                    }
                    if (primaryName == string.Empty && optionalId != string.Empty)
                    {
                        primaryName = drv[optionalId].ToString();
                    }

                    lblContactName.Text = primaryName;
                }
            }

            if (e.Item.ItemType == ListItemType.Footer)
            {
                // For example, 45 matching rows with a limit of 20 show the footer; with 20 or
                // fewer rows it is hidden.
                if (totalRows > noOfRows)
                {
                    e.Item.FindControl("liFooter").Visible = true;
                }
                else
                {
                    e.Item.FindControl("liFooter").Visible = false;
                }
            }
        }

        /// <summary>
        /// Keeps the typed search text but marks the request with srchid -2; the selected filter
        /// goes into fid.
        /// </summary>
        protected void ddlFilter_SelectedIndexChanged(object sender, EventArgs e)
        {
            lblError.Visible = false;
            Response.Redirect(string.Format(ocr.AppPath("Mobile/Metabase/list.aspx?mid={0}&fid={1}&srchid=-2&searchStr={2}"),
                              MetaId, ddlFilter.SelectedValue, HttpUtility.UrlEncode(txtSerach.Text)));
        }

        /// <summary>
        /// Each command adds 20 to the stored limit, so the first one takes it from 20 to 40.
        /// LoadData runs later in PreRender and shows the larger page on the same request.
        /// </summary>
        protected void lnkBtn_Command(object sender, CommandEventArgs e)
        {
            if (ViewState["noOfRows"] != null)
            {
                noOfRows = Convert.ToInt32(ViewState["noOfRows"]);
            }
            ViewState["noOfRows"] = noOfRows + 20;
        }

        protected void btnGo_ServerClick(object sender, EventArgs e)
        {
            // A search needs at least two characters after trimming; shorter input only shows the
            // error label.
            if (txtSerach.Text.Trim().Length > 1)
            {
                Response.Redirect(string.Format(ocr.AppPath("Mobile/Metabase/list.aspx?mid={0}&fid={1}&srchid=0&searchStr={2}"),
                              MetaId, ddlFilter.SelectedValue, HttpUtility.UrlEncode(txtSerach.Text)));
            }
            else
            {
                lblError.Visible = true;
            }
        }

        /// <summary>
        /// Drops the filter and clears the search text, keeping only the entity id.
        /// </summary>
        protected void btnCancel_ServerClick(object sender, EventArgs e)
        {
            lblError.Visible = false;
            Response.Redirect(string.Format(ocr.AppPath("Mobile/Metabase/list.aspx?mid={0}&srchid=0&searchStr="),
                              MetaId));
        }
        #endregion

        #region Web Form Designer generated code
        /// <summary>
        /// Handlers are attached before base.OnInit raises Init, otherwise Page_Init would not run.
        /// </summary>
        override protected void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Init += new System.EventHandler(this.Page_Init);
            this.PreRender += new System.EventHandler(this.Page_PreRender);
            this.rptContacts.ItemDataBound += new System.Web.UI.WebControls.RepeaterItemEventHandler(this.rptContacts_ItemDataBound);
            this.ddlFilter.SelectedIndexChanged += new EventHandler(ddlFilter_SelectedIndexChanged);
            this.btnGo.ServerClick += new EventHandler(btnGo_ServerClick);
            this.btnCancel.ServerClick += new EventHandler(btnCancel_ServerClick);
        }
        #endregion
    }
}
