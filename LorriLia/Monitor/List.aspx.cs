using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.BusinessLayer.Monitor;
using LorriLia.DBLayer.Monitor;
using LorriLia.General;
using LorriLia.Utils;

namespace LorriLia.Monitor
{
    /// <summary>
    /// The monitored machines of the organisation (or of one agent group): one row per agent, one
    /// column per monitor command holding the agent's latest reading; and the server URL and GUID
    /// an agent registers with.
    /// </summary>
    public class List : OCPage
    {
        protected HtmlHead head;
        protected HtmlForm ocform;
        protected HtmlGenericControl Body, app, divAgents;
        protected Telerik.Web.UI.RadScriptManager ScriptManager1;
        protected Telerik.Web.UI.RadScriptBlock radScriptBlock;
        protected Menus menuup;
        protected LorriLia.UserControl.Notify notifyMsg;
        protected DropDownList ddlAgentGroups;
        protected Repeater rptHeader, rptRowItem;
        protected Label lblServerUrl, lblServerGuid;

        private List<MonitorAgent> agents = new List<MonitorAgent>();
        private List<MonitorCommand> commands = new List<MonitorCommand>();
        private List<MonitorCommandLimit> limits = new List<MonitorCommandLimit>();

        protected override void OnInit(EventArgs e)
        {
            Load += Page_Load;
            base.OnInit(e);
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            menuup.Select(1);
            if (IsPostBack) return;
            var db = new MonitorDB();
            ddlAgentGroups.Items.Add(new ListItem("All", "0"));
            foreach (var group in db.GetAgentGroups(SessionSettings.GroupId))
                ddlAgentGroups.Items.Add(new ListItem(group.AgentGroupName, group.AgentGroupId.ToString()));
            lblServerUrl.Text = AppSettings.InternalSiteRoot;
            lblServerGuid.Text = db.GetServerGuid(SessionSettings.GroupId, true);
            BindAgents();
        }

        protected void ddlAgentGroups_SelectedIndexChanged(object sender, EventArgs e)
        {
            BindAgents();
        }

        private void BindAgents()
        {
            var db = new MonitorDB();
            int agentGroupId = Convert.ToInt32(ddlAgentGroups.SelectedValue);
            agents = agentGroupId == 0 ? db.GetEnabledAgents(SessionSettings.GroupId) : db.GetSelectedAgents(agentGroupId);
            commands = db.GetMonitorCommands(SessionSettings.GroupId);
            limits = db.GetMonitorCommandLimits(SessionSettings.GroupId);
            DataTable table = MonitorDB.CreateMonitorDataSet(agents, commands, db.GetMonitorValues(SessionSettings.GroupId), limits);
            divAgents.Visible = agents.Count > 0;
            notifyMsg.Visible = agents.Count == 0;
            if (agents.Count == 0) notifyMsg.Text = "No agent has reported to this server yet.";
            rptHeader.DataSource = commands;
            rptHeader.DataBind();
            rptRowItem.DataSource = table.Rows.Cast<DataRow>().ToList();
            rptRowItem.DataBind();
        }

        protected void rptRowItem_ItemDataBound(object sender, RepeaterItemEventArgs e)
        {
            var row = e.Item.DataItem as DataRow;
            var rptCellItem = e.Item.FindControl("rptCellItem") as Repeater;
            if (row == null || rptCellItem == null) return;
            rptCellItem.DataSource = row.ItemArray;
            rptCellItem.DataBind();
        }

        /// <summary>The warning and error limits of the column's command, e.g. "Warning > 80, Error > 90".</summary>
        protected string GetMonitorCommandWarningLimit(int index)
        {
            if (index < 0 || index >= commands.Count) return string.Empty;
            var limit = limits.FirstOrDefault(l => l.Type == commands[index].Type);
            if (limit == null) return string.Empty;
            string op = limit.IsLowLimit ? "<" : ">";
            var parts = new List<string>();
            if (limit.WarningLimit.HasValue) parts.Add(string.Format("Warning {0} {1}", op, limit.WarningLimit));
            if (limit.ErrorLimit.HasValue) parts.Add(string.Format("Error {0} {1}", op, limit.ErrorLimit));
            return string.Join(", ", parts);
        }

        /// <summary>The row's agent: its alias, else its machine name.</summary>
        protected string GetHeader(int index)
        {
            return index >= 0 && index < agents.Count ? agents[index].ScreenName : string.Empty;
        }

        /// <summary>The row's agent details shown as the tooltip of its name.</summary>
        protected string GetToolTipInfo(int index)
        {
            if (index < 0 || index >= agents.Count) return string.Empty;
            var a = agents[index];
            return string.Format("Machine: {0}\nIP: {1}\nLocation: {2} {3}\nLast reply: {4}\nVersion: {5}",
                a.MachineName, a.ClientIpAddress, a.ClientCity, a.ClientCountry, a.LastReplyReceived, a.ProductVersion);
        }

        /// <summary>The reading of one cell (value and unit), empty where there is none.</summary>
        protected string GetData(int index, object dataItem)
        {
            return dataItem == null || dataItem == DBNull.Value ? string.Empty : dataItem.ToString();
        }
    }
}
