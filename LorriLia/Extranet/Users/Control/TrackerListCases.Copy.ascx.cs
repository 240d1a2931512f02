/*
 * Shows the signed-in user's cases for today in a grid, loaded through a stored procedure with an
 * optional case id filter taken from the query string. Page_Load, the search button and the grid's
 * case command all go through refreshGrid, which queries only when no transaction is held yet and
 * otherwise rebinds the dataCol already fetched. Each bound row is then shortened for display and
 * compared with the caseId in the query string.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Telerik.Web.UI;
using LorriLia.Component;
using LorriLia.Component.Web.UI;
using LorriLia.Database.MSSQL;

namespace LorriLia.Extranet.Users.Control
{
    public partial class TrackerListCases : UserBase
    {
        #region Event Handler

        protected void Page_Load(object sender, EventArgs e)
        {
            // An Action query value forces a rebind on every request, postbacks included; without
            // it the grid is filled only on the first load.
            if (Request.QueryString["Action"] != null)
            {
                this.refreshGrid();
            }
            else if (this.IsPostBack == false)
            {
                this.refreshGrid();
            }
            // Prefixing with ClientID gives each instance of the control its own client script
            // handler name.
            this.extranetToolBar.OnClientButtonClicking = ClientID + "_onClientButtonClicking";
        }

        protected void cmdSearch_Click(object sender, EventArgs e)
        {
            this.refreshGrid();
        }

        protected void grdCases_ItemFooterCreated(object sender, GridItemEventArgs e)
        {

        }

        protected void grdCases_ItemDataBound(object sender, GridItemEventArgs e)
        {
            if (e.Item is GridDataItem)
            {
                GridDataItem dataItem = (GridDataItem)e.Item;
                string lastUrl;

                // Cells are read by column unique names such as "0" for the case id; the query
                // string is updated only when this row's id differs from the requested one.
                if (Request.QueryString["caseId"] != dataItem["0"].Text)
                {
                    this.AddQueryString(out lastUrl, "caseId", dataItem["0"].Text);
                }

                Label lblCaseId = (Label)dataItem.FindControl("lblCaseId");
                LinkButton lbCaseId = (LinkButton)dataItem.FindControl("lbCaseId");
                Label lblStatus = (Label)dataItem.FindControl("lblStatus");
                Label lblTitle = (Label)dataItem.FindControl("lblTitle");
                Label lblDescription = (Label)dataItem.FindControl("lblDescription");
                Label lblDate = (Label)dataItem.FindControl("lblDate");

                // Only the row matching the requested case shows lblCaseId.
                lblCaseId.Visible = Request.QueryString["caseId"] == dataItem["0"].Text;

                lbCaseId.Text = dataItem["0"].Text;
                // Status is cut at 15 characters: a 20-character status shows as its first 15 plus
                // "...", 18 characters in all; title and description below are cut at 25.
                if (dataItem["5"].Text.Length > 15)
                    lblStatus.Text = dataItem["5"].Text.Substring(0, 15) + "...";
                else
                    lblStatus.Text = dataItem["5"].Text;

                if (dataItem["2"].Text.Length > 25)
                    lblTitle.Text = dataItem["2"].Text.Substring(0, 25) + "...";
                else
                    lblTitle.Text = dataItem["2"].Text;

                if (dataItem["3"].Text.Length > 25)
                    lblDescription.Text = dataItem["3"].Text.Substring(0, 25) + "...";
                else
                    lblDescription.Text = dataItem["3"].Text;

                lblDate.Text = dataItem["7"].Text;
            }
        }

        protected void grdCases_ItemCommand(object sender, GridCommandEventArgs e)
        {
            switch (e.CommandName)
            {
                // Other command names are ignored here.
                case GridTableViewsCommands.CaseCommand:
                {
                    this.refreshGrid();
                    break;
                }
            }
        }

        #endregion

        #region Private

        private void refreshGrid()
        {
            // The query runs only while no transaction is held; later calls rebind the stored
            // dataCol.
            if (transaction == null)
            {
                string userId = this.ApplicationInstance.Authenticate.User.UserId.ToString();
                DateTime today = DateTime.Today;
                List<SqlParam> paramList = new List<SqlParam>();
                paramList.Add(new SqlParam(ClipParam.SearchCaseId, Request.QueryString["caseId"], SqlDbType.NVarChar));
                paramList.Add(new SqlParam(ClipParam.CaseUserId, userId, SqlDbType.NVarChar));
                // Passed as SqlDbType.Date, so only the calendar day is sent.
                paramList.Add(new SqlParam(ClipParam.DateRegister, today, SqlDbType.Date));
                transaction = this.ApplicationInstance.Database.BeginTransaction();
                dataCol = transaction.ExecuteDataCollection(ClipSp.UsrUserCaseGetByDate, paramList);
                this.InitializeGrid(this.grdCases, dataCol, ClipDatabase.RetrieveRecordCount);
            }
            if (dataCol != null)
            {
                this.grdCases.MasterTableView.DataSource = dataCol;
            }
            this.grdCases.DataBind();
            // The grid is hidden when the query gave no collection or no rows.
            this.grdCases.Visible = dataCol != null && dataCol.Values.Count > 0;
        }

        #endregion
    }
}
