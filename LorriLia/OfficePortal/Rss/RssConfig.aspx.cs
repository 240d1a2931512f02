/*
 * Edits the user's stored feed list in a grid whose rows carry Category, Name, URL, IsActive and
 * IsPortlet. BindData always reads the list fresh from RssDB. Each change is written back by
 * rebuilding the whole table in three parts: the stored rows before the current page, the current
 * page's rows read from the grid controls, and the stored rows after that page. The result goes to
 * updateUserFile. Add appends an unsaved blank row in edit mode, Edit and Cancel only move the
 * single edit index, and Delete and Update persist.
 */
namespace LorriLia.OfficePortal.Rss
{
    using LorriLia.BusinessLayer.Framework;
    using LorriLia.Component.Web.UI;
    using LorriLia.CustomControl;
    using LorriLia.DBLayer.OfficePortal;
    using LorriLia.General;
    using LorriLia.Utils;
    using Telerik.Web.UI;
    using System;
    using System.Data;
    using System.Linq;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using Constants = LorriLia.BusinessLayer.Framework.Constants;
    using AppType = LorriLia.BusinessLayer.Framework.Constants.ApplicationType;

    public class RssConfig : OCPage
    {
        protected Menus menuup;

        private string cancelUrl = string.Empty;

        protected string helpurl = string.Empty;

        private string sURL;

        protected LorriLia.Utils.OCResources ocr;

        protected HtmlHead head;

        protected HtmlForm ocform;

        protected OCScriptManager ScriptManager1;

        protected ZenreNoResource ZenreNoResource1;

        protected OCGrid grdRSS;

        protected HtmlTableCell tdNoFields;

        protected HtmlTableCell Td1;

        protected OcButton butAdd;

        protected OcButton hypFinished;

        private void Page_Load(object sender, EventArgs e)
        {
            this.sURL = Request.QueryString["URL"];
            this.grdRSS.PageSize = 100;
            this.ocr = new LorriLia.Utils.OCResources();
            this.menuup.Select(2);
            // Carries the URL query value back to the feed page so it reopens the same feed.
            this.hypFinished.NavigateUrl = ocr.AppPath("officeportal/rss/rss.aspx?URL=" + this.sURL);
            if(!IsPostBack)
            {
                this.BindData();
            }

            helpurl = Constants.GetHelpUrl("Newsfeeds.Using_Newsfeeds.Edit_a_Newsfeed.html");
            SetFramework(false, (int)AppType.Rss, this.menuup.GetMenuItem(2).Text, helpurl, "");
        }

        private void BindData()
        {            
            try
            {
                RssDB rssdb = new RssDB();
                DataSet rss;

               // The list is reloaded from storage on every bind, so grid edits not yet saved
               // through updateUserFile are discarded.
               rss = rssdb.GetUserContentDS(SessionSettings.UserId);

               this.grdRSS.DataSource = rss.Tables[0];
               this.grdRSS.DataBind();
            }
            catch
            {
                // A failed load still binds an empty table with the expected columns, so the grid
                // renders with no rows.
                this.grdRSS.DataSource = getEmptyDataTable();
                this.grdRSS.DataBind();
            }
        }

        private void BindData(DataTable dt)
        {
            try
            {
                this.grdRSS.DataSource = dt;
                this.grdRSS.DataBind();
            }
            catch
            {
                this.grdRSS.DataSource = getEmptyDataTable();
                this.grdRSS.DataBind();
            }
        }

        /// <summary>
        /// Matches only the lowercase strings true and false that the handlers write; any other
        /// value, such as True or an empty cell, yields false.
        /// </summary>
        protected bool isChecked(object isbool)
        {
            bool tmp = false;

            switch(isbool.ToString())
            {
                case "true":
                    tmp = true;
                    break;
                case "false":
                    tmp = false;
                    break;
            }

            return tmp;
        }       

        private DataTable getEmptyDataTable()
        {
            // These five untyped columns are the schema of every rebuilt table and the columns
            // that updateUserFile saves.
            DataTable dtRSS = new DataTable();
            dtRSS.Columns.Add("Category");
            dtRSS.Columns.Add("Name");
            dtRSS.Columns.Add("URL");
            dtRSS.Columns.Add("IsActive");
            dtRSS.Columns.Add("IsPortlet");

            return dtRSS;
        }

        /// <summary>
        /// Copies rows from start up to end minus one and stops early at the end of src. A start at
        /// or past end copies nothing; for example, start 200 with end 150 copies no rows.
        /// </summary>
        private void copyRows(DataTable src, DataTable dt, int start, int end)
        {
            for(int j = start; j < end && j < src.Rows.Count; j++)
            {
                dt.ImportRow(src.Rows[j]);
            }
        }

        protected void butAdd_Click(object sender, EventArgs e)
        {
            RssDB rssdb = new RssDB();
            DataRow dr;
            // The new row exists only in this bound table. It is saved when Update rebuilds the
            // list from the grid, and Cancel's rebind from storage drops it.
            DataSet ds = rssdb.GetUserContentDS(SessionSettings.UserId);
            DataTable dt = ds.Tables.Count > 0 ? ds.Tables[0] : getEmptyDataTable();
            dr = dt.NewRow();
            dt.Rows.Add(dr);
            this.grdRSS.EditIndexes.Clear();
            // The edit index is the new row's position in the whole table: with 7 stored rows the
            // table grows to 8 and the index is 7.
            this.grdRSS.EditIndexes.Add(new int[] {dt.Rows.Count - 1});
            BindData(dt);
        }

        private void updateUserFile(DataTable dt)
        {            
            DataSet ds = new DataSet();            
            ds.DataSetName = "RSSFeeds";

            //update rss tables
            dt.TableName = "RSSFeed";
            // dt must not already belong to a DataSet, or Tables.Add throws; callers pass tables
            // built by getEmptyDataTable, which belong to none.
            ds.Tables.Add(dt);

            RssDB rssdb = new RssDB();
            rssdb.SaveUserContentFile(ds, SessionSettings.UserId);
            // Clearing the edit index makes the following BindData show every row in view mode.
            this.grdRSS.EditIndexes.Clear();            
        }

        protected void grdRSS_RowDataBound(object sender, GridItemEventArgs e)
        {
        }

        protected void grdRSS_PageIndexChanging(object sender, Telerik.Web.UI.GridPageChangedEventArgs e)
        {
            ((OCGrid)sender).CurrentPageIndex = e.NewPageIndex;
            // Rebinds from storage, so unsaved edits made on the previous page are dropped.
            BindData();
        }

        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Load += new EventHandler(this.Page_Load);
            this.butAdd.Click += new EventHandler(this.butAdd_Click);
            this.grdRSS.CancelCommand += new GridCommandEventHandler(this.grdRSS_CancelCommand);
            this.grdRSS.DeleteCommand += new GridCommandEventHandler(this.grdRSS_ItemDeleted);
            this.grdRSS.EditCommand += new GridCommandEventHandler(this.grdRSS_EditCommand);
            this.grdRSS.UpdateCommand += new GridCommandEventHandler(this.grdRSS_ItemUpdated);
            this.grdRSS.ItemDataBound += new GridItemEventHandler(this.grdRSS_RowDataBound);
            this.grdRSS.PageIndexChanged += new GridPageChangedEventHandler(this.grdRSS_PageIndexChanging);
        }

        protected void grdRSS_EditCommand(object source, GridCommandEventArgs e)
        {
            // Clearing first keeps at most one row in edit mode.
            this.grdRSS.EditIndexes.Clear();
            this.grdRSS.EditIndexes.Add(new int[] {e.Item.ItemIndex});
            BindData();
        }

        protected void grdRSS_CancelCommand(object source, GridCommandEventArgs e)
        {
            this.grdRSS.EditIndexes.Clear();
            BindData();
        }

        protected void grdRSS_ItemDeleted(object source, GridCommandEventArgs e)
        {            
            GridItemCollection gic = this.grdRSS.Items;
            
            GridItem gi;
            TextBox txtCat;
            Label lblName;
            Label lblURL;
            CheckBox chkActive;
            CheckBox chkPortlet;

            DataTable dt = getEmptyDataTable();
            DataRow dr;

            DataSet storedDs = new RssDB().GetUserContentDS(SessionSettings.UserId);
            DataTable stored = storedDs.Tables.Count > 0 ? storedDs.Tables[0] : getEmptyDataTable();
            // This is the index of the first stored row shown on this page; page 1 with PageSize
            // 100 gives 100.
            int offset = this.grdRSS.CurrentPageIndex * this.grdRSS.PageSize;
            // Stored rows before the current page are kept as they are, since only this page's
            // rows are read from the controls.
            copyRows(stored, dt, 0, offset);

            // Rebuilds the page's rows from the view-mode controls, leaving out the item whose
            // index was deleted. Each remaining item must contain the five named controls;
            // otherwise FindControl yields null and reading the value throws.
            for(int i = 0; i < gic.Count; i++)
            {
                //skip the deleted item
                if(i != e.Item.ItemIndex)
                {
                    // get gridrow
                    gi = gic[i];

                    // input components
                    txtCat = (TextBox)gi.FindControl("txtCategory");
                    lblName = (Label)gi.FindControl("lblName");
                    lblURL = (Label)gi.FindControl("lblURL");
                    chkActive = (CheckBox)gi.FindControl("chkIsActive");
                    chkPortlet = (CheckBox)gi.FindControl("chkIsPortlet");

                    // set datatable                                
                    dr = dt.NewRow();
                    dr["Category"] = txtCat.Text;
                    dr["Name"] = lblName.Text;
                    dr["URL"] = lblURL.Text;
                    // Booleans are stored as lowercase true or false, the form isChecked
                    // recognises.
                    dr["IsActive"] = chkActive.Checked.ToString().ToLower();
                    dr["IsPortlet"] = chkPortlet.Checked.ToString().ToLower();
                    dt.Rows.Add(dr);
                }
            }

            // The tail starts after all of the page's grid items, the deleted one included. With
            // offset 100 and 100 items, stored rows from 200 on are appended, giving one row fewer
            // overall.
            copyRows(stored, dt, offset + gic.Count, stored.Rows.Count);

            // update user file
            updateUserFile(dt);

            BindData();    
        }

        protected void grdRSS_ItemUpdated(object source, GridCommandEventArgs e)
        {
            GridItemCollection gic = this.grdRSS.Items;
            
            GridItem gi;
            TextBox txtCat, txtName, txtURL;
            Label lblName, lblURL;
            CheckBox chkActive, chkPortlet;

            DataTable dt = getEmptyDataTable();
            DataRow dr;

            // If any validator failed, nothing is rebuilt or saved and the grid stays in edit
            // mode.
            if(this.Page.IsValid)
            {
                DataSet storedDs = new RssDB().GetUserContentDS(SessionSettings.UserId);
                DataTable stored = storedDs.Tables.Count > 0 ? storedDs.Tables[0] : getEmptyDataTable();
                int offset = this.grdRSS.CurrentPageIndex * this.grdRSS.PageSize;
                copyRows(stored, dt, 0, offset);

                // Only the row at EditIndexes[0] is read from its edit controls; the rest come
                // from view controls. EditIndexes must hold an index, or reading it throws.
                for(int i = 0; i < gic.Count; i++)
                {
                    //if is edit, update txtbox
                    if(i == Convert.ToInt32(this.grdRSS.EditIndexes[0]))
                    {
                        // get gridrow
                        gi = gic[i];

                        // input components
                        txtCat = (TextBox)gi.FindControl("txtCategory");
                        // Name and URL can change only in this branch; for the other rows they
                        // come from labels.
                        txtName = (TextBox)gi.FindControl("txtName");
                        txtURL = (TextBox)gi.FindControl("txtURL");
                        chkActive = (CheckBox)gi.FindControl("chkIsActiveEdit");
                        chkPortlet = (CheckBox)gi.FindControl("chkIsPortletEdit");

                        // set datatable                                
                        dr = dt.NewRow();
                        dr["Category"] = txtCat.Text;
                        dr["Name"] = txtName.Text;
                        dr["URL"] = txtURL.Text;
                        dr["IsActive"] = chkActive.Checked.ToString().ToLower();
                        dr["IsPortlet"] = chkPortlet.Checked.ToString().ToLower();
                        dt.Rows.Add(dr);
                    }
                    else
                    {
                        gi = gic[i];

                        // input components
                        txtCat = (TextBox)gi.FindControl("txtCategory");
                        lblName = (Label)gi.FindControl("lblName");
                        lblURL = (Label)gi.FindControl("lblURL");
                        chkActive = (CheckBox)gi.FindControl("chkIsActive");
                        chkPortlet = (CheckBox)gi.FindControl("chkIsPortlet");
                        
                        // set datatable                                
                        dr = dt.NewRow();
                        dr["Category"] = txtCat.Text;
                        dr["Name"] = lblName.Text;
                        dr["URL"] = lblURL.Text;
                        dr["IsActive"] = chkActive.Checked.ToString().ToLower();
                        dr["IsPortlet"] = chkPortlet.Checked.ToString().ToLower();
                        dt.Rows.Add(dr);
                    }
                }

                // Unlike delete, the page contributes all of its rows, so the total is kept. After
                // an Add with 7 stored rows, if the page holds 8 items, the tail starts at 8 and
                // copies nothing, so 8 rows are saved.
                copyRows(stored, dt, offset + gic.Count, stored.Rows.Count);

                // update user file
                updateUserFile(dt);
                BindData();
            }
        }
    }
}
