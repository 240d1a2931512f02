/*
 * Draws a column chart of task counts grouped by a field chosen in the dock's saved settings. On
 * the first request, Page_Load reads the field id, its display text and an all-users flag from the
 * JSON in ControlInfo. LoadData then fetches counts for the current user or, for admins who chose
 * it, for all users. An empty result hides the chart and shows a message; otherwise the list is
 * bound and GetTitle names the scope and field.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI.WebControls;
using Newtonsoft.Json;

using LorriLia.BusinessLayer;
using LorriLia.BusinessLayer.Framework.Dock;

using LorriLia.DBLayer.Desktop;

using LorriLia.Utils;

using Telerik.Web.UI;
using Telerik.Web.UI.HtmlChart;

namespace LorriLia.OfficePortal.HomePage.DockChild
{
    public class TasksByFilters : DockBase
    {
        #region Protected Variables
        private int fieldId;
        private string fieldName = string.Empty;
        private bool isAllUsers = false;
        private List<ChartInfo> chartInfoList;
        protected Literal litEmptyData;
        protected RadAjaxPanel RadAjaxPanel1;
        protected RadHtmlChart columnChart;
        protected RadAjaxLoadingPanel RadAjaxLoadingPanel1;
        #endregion

        #region Page events
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!this.Page.IsPostBack)
            {
                // Without ControlInfo the defaults stay: fieldId 0, an empty fieldName and counts
                // for the current user only.
                if (this.ControlInfo != null)
                {
                    dynamic obj = JsonConvert.DeserializeObject(ControlInfo);
                    // The all-users flag only takes effect for administrators; a non-admin with
                    // IsAllUsers true still gets their own counts.
                    isAllUsers = Convert.ToBoolean(obj.IsAllUsers) && SessionSettings.IsAdmin;
                    fieldId = Convert.ToInt32(obj.SelectedValue);
                    fieldName = Convert.ToString(obj.SelectedText);
                }
                LoadData();
            }

        }
        #endregion

        #region Private and protected methods

        protected void LoadData()
        {
            // When isAllUsers is set, Constants.NotAvailable goes in place of a user id; otherwise
            // the session user's id is used.
            int userId = isAllUsers ? Constants.NotAvailable : SessionSettings.UserId;
            TaskDB objTaskDB = new TaskDB();
            chartInfoList = objTaskDB.GetChartTaskCount(userId, SessionSettings.GroupId, fieldId);
            if (chartInfoList.Count == 0)
            {
                litEmptyData.Text = "No tasks in the chart";
                columnChart.Visible = false;
            }
            else
            {
                columnChart.DataSource = chartInfoList;
                columnChart.DataBind();
                columnChart.ChartTitle.Text = GetTitle();
            }
        }

        /// <summary>
        /// For example, an admin with all users selected and field text Status gets the title All
        /// user tasks by: Status.
        /// </summary>
        private string GetTitle()
        {
            string label = isAllUsers ? "All user tasks by" : "My tasks by";
            return label + ": " + fieldName;
        }
        #endregion

    }
}
