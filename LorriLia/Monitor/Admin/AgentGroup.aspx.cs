using System;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.BusinessLayer.Monitor;
using LorriLia.DBLayer.Monitor;
using LorriLia.General;
using LorriLia.Utils;

namespace LorriLia.Monitor.Admin
{
    /// <summary>
    /// The organisation's monitor agent groups: add one by name, rename or delete it in the grid.
    /// </summary>
    public class AgentGroup : OCPage
    {
        protected HtmlHead head;
        protected HtmlForm ocform;
        protected HtmlGenericControl Body;
        protected Telerik.Web.UI.RadScriptManager ScriptManager1;
        protected Menus menuup;
        protected LorriLia.Component.Web.UI.OcButton btnBack;
        protected TextBox txtName;
        protected Label lblmsg;
        protected Button btnSave;
        protected HiddenField HiddenField1;
        protected GridView grdGroups;

        protected override void OnInit(EventArgs e)
        {
            Load += Page_Load;
            btnSave.Click += btnSave_Click;
            btnBack.Click += btnBack_Click;
            base.OnInit(e);
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            menuup.Select(1);
            if (!IsPostBack) BindGroups();
        }

        private void BindGroups()
        {
            grdGroups.DataSource = new MonitorDB().GetAgentGroups(SessionSettings.GroupId);
            grdGroups.DataBind();
        }

        protected void btnSave_Click(object sender, EventArgs e)
        {
            string name = txtName.Text.Trim();
            if (name == string.Empty)
            {
                lblmsg.Text = "Enter a group name.";
                return;
            }
            new MonitorDB().InsertAgentGroup(SessionSettings.GroupId, name);
            txtName.Text = lblmsg.Text = string.Empty;
            BindGroups();
        }

        protected void btnBack_Click(object sender, EventArgs e)
        {
            Response.Redirect("~/Monitor/List.aspx");
        }

        protected void grdGroups_RowEditing(object sender, GridViewEditEventArgs e)
        {
            grdGroups.EditIndex = e.NewEditIndex;
            BindGroups();
        }

        protected void grdGroups_RowCancelingEdit(object sender, GridViewCancelEditEventArgs e)
        {
            grdGroups.EditIndex = -1;
            BindGroups();
        }

        protected void grdGroups_RowUpdating(object sender, GridViewUpdateEventArgs e)
        {
            var txtGrpName = (TextBox)grdGroups.Rows[e.RowIndex].FindControl("txtGrpName");
            if (txtGrpName != null && txtGrpName.Text.Trim() != string.Empty)
                new MonitorDB().UpdateAgentGroup(new MonitorAgentGroups { AgentGroupId = Convert.ToInt32(grdGroups.DataKeys[e.RowIndex].Value), AgentGroupName = txtGrpName.Text.Trim(), OrgId = SessionSettings.GroupId });
            grdGroups.EditIndex = -1;
            BindGroups();
        }

        protected void grdGroups_RowDeleting(object sender, GridViewDeleteEventArgs e)
        {
            new MonitorDB().DeleteAgentGroup(Convert.ToInt32(grdGroups.DataKeys[e.RowIndex].Value));
            BindGroups();
        }

        /// <summary>Points each row's Agents link at the agents list.</summary>
        protected void grdGroups_DataBound(object sender, GridViewRowEventArgs e)
        {
            if (e.Row.RowType != DataControlRowType.DataRow) return;
            var lnkAgents = e.Row.FindControl("lnkAgents") as HyperLink;
            if (lnkAgents != null) lnkAgents.NavigateUrl = "~/Monitor/List.aspx";
        }
    }
}
