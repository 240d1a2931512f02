using System;
using System.Data;
using System.Linq;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.DBLayer.Monitor;
using LorriLia.General;
using LorriLia.Utils;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace LorriLia.Monitor
{
    /// <summary>
    /// The software an agent last reported: the list kept in the agent's resource data (its first
    /// JSON array) shown as a grid, with the date it was reported.
    /// </summary>
    public class Software : OCPage
    {
        protected HtmlHead head;
        protected HtmlForm ocform;
        protected HtmlGenericControl Body;
        protected Telerik.Web.UI.RadScriptManager ScriptManager1;
        protected Menus menuup;
        protected LorriLia.Component.Web.UI.OcButton btnBack;
        protected DropDownList ddlAgents;
        protected Label lblError, lblEmptyData;
        protected Literal litDate;
        protected GridView grdSoftware;

        protected override void OnInit(EventArgs e)
        {
            Load += Page_Load;
            btnBack.Click += (s, a) => Response.Redirect("~/Monitor/List.aspx");
            base.OnInit(e);
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            menuup.Select(2);
            if (IsPostBack) return;
            foreach (var agent in new MonitorDB().GetAgents(SessionSettings.GroupId))
                ddlAgents.Items.Add(new ListItem(agent.ScreenName, agent.AgentId.ToString()));
            BindSoftware();
        }

        protected void ddlAgents_SelectedIndexChanged(object sender, EventArgs e)
        {
            BindSoftware();
        }

        private void BindSoftware()
        {
            DataTable table = null;
            litDate.Text = lblError.Text = string.Empty;
            var resource = ddlAgents.Items.Count == 0 ? null : new MonitorDB().GetAgentResource(Convert.ToInt32(ddlAgents.SelectedValue));
            if (resource != null && !string.IsNullOrEmpty(resource.StableDeviceJson))
            {
                try
                {
                    var token = JToken.Parse(resource.StableDeviceJson);
                    var list = token as JArray ?? token.SelectTokens("$..*").OfType<JArray>().FirstOrDefault();
                    if (list != null) table = JsonConvert.DeserializeObject<DataTable>(list.ToString());
                    litDate.Text = resource.LastUpdatedDate.ToString();
                }
                catch (JsonException ex)
                {
                    lblError.Text = ex.Message;
                }
            }
            lblEmptyData.Visible = table == null || table.Rows.Count == 0;
            grdSoftware.DataSource = table;
            grdSoftware.DataBind();
        }
    }
}
