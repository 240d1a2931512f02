/*
 * Runs a user search for a popup page and binds the results to a grid, where each name links to a
 * script call carrying that name and email. On first load, and again on cancel, the area dropdown
 * and search text are reset and the search runs with empty text. The search button reruns it with
 * the current filter. SearchUser picks a query by dropdown index, binds the grid, and reports the
 * row count through the notify control.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Telerik.Web.UI;
using LorriLia.Component.Web.UI;
using System.Data;

namespace LorriLia.General
{
    public partial class FindName :System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // Only the first request resets and searches, so postbacks keep the user's filter and
            // leave searching to the button handlers.
            if (!IsPostBack)
            {
                try
                {
                    ddlArea.SelectedIndex = 0;
                    txtSearch.Text = "";
                    txtSearch.Focus();
                    SearchUser();
                }
                catch (Exception Exp)
                {
                    notify.PopError(Exp.Message);
                }
            }
        
        }
        protected string GetNavigateUrl(object Name, object Email)
        {
            #region Export
            // Both values are JavaScript-string-encoded so a quote cannot end the literal; name A
            // and email a@x give ReturnEmailAddress('A<a@x; >').
            return "javascript:ReturnEmailAddress('" + HttpUtility.JavaScriptStringEncode(Convert.ToString(Name)) + "<" + HttpUtility.JavaScriptStringEncode(Convert.ToString(Email)) + "; >');";
            #endregion
        }
        
        #region Search

        protected void btnSearch_Click(object sender, EventArgs e)
        {
            SearchUser();
        }
        private void SearchUser()
        {
            DataSet Ds = new DataSet();
            switch (ddlArea.SelectedIndex)
            {
                case 0://All
                    Ds = User.GetUserList(txtSearch.Text);
                    // In All mode, an empty user result is replaced by the department-group result
                    // for the same text.
                    if (Ds.Tables[0].Rows.Count < 1)// Agar return se 0 aaye tou department search hogi
                    {
                        Ds = User.GetDepartmentGroupList(txtSearch.Text);
                    }
                    break;
                case 1: //By Name
                    Ds = User.GetUserListByName(txtSearch.Text);
                    break;
                case 2: //By Designation
                    Ds = User.GetUserListByDesignation(txtSearch.Text);
                    break;
                case 3: //By Department
                    Ds = User.GetDepartmentGroupList(txtSearch.Text);
                    break;
            }
            grdNames.DataSource = Ds;
            grdNames.DataBind();

            notify.Clear();
            // The count message reads only the first table of whichever DataSet was bound.
            if (Ds.Tables[0].Rows.Count > 0)
                notify.PopInformation("Found " +Convert.ToString(Ds.Tables[0].Rows.Count) +" Record(s).");
            else
                notify.PopInformation("No Record Found.");
        }

        protected void btnCancel_Click(object sender, EventArgs e)
        {
            ddlArea.SelectedIndex = 0;
            txtSearch.Text = "";
            txtSearch.Focus();
            SearchUser();
        }

        #endregion
    }
}
