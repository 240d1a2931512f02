/*
 * Code-behind for an admin page that edits an alias and an enabled flag for each agent listed in
 * the rptAlias repeater. Page load only runs the security check. Saving walks every repeater row,
 * reads the agent id from a hidden field, and creates or updates that agent's AgentAlias record
 * with the row's text and checkbox. A Delete command on a row blanks and disables that agent's
 * alias. Page load, save and delete all send exceptions to ocErrorHandler.RespondException.
 */
namespace LorriLia.Monitor.Admin
{
    using System;
    using System.Linq;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using LorriLia.General;

    public partial class alias : OCPage
    {
        #region Page events handling

        protected void Page_Load(object sender, EventArgs e)
        {
            try
            {
                CheckSecurity();
            }
            catch (Exception ex)
            {
                ocErrorHandler.RespondException(ex);
            }
        }

        #endregion

        #region Control events handling

        protected void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                using (OCDataContext db = new OCDataContext(sqlConnectionString))
                {
                    foreach (RepeaterItem repeaterItem in rptAlias.Items)
                    {
                        TextBox txtAlias = (TextBox)repeaterItem.FindControl("txtAlias");
                        HiddenField hdnAgentId = (HiddenField)repeaterItem.FindControl("hdnAgentId");
                        CheckBox chkEnabled = (CheckBox)repeaterItem.FindControl("chkEnabled");

                        // Guid.Parse throws on an empty or malformed hidden value, which jumps to
                        // the catch below and skips the remaining rows.
                        Guid agentId = System.Guid.Parse(hdnAgentId.Value);
                        string alias = txtAlias.Text;

                        AgentAlias record = db.AgentAliases.Where(at => (at.AgentId == agentId)).FirstOrDefault();
                        // When the agent has no alias record yet, a new one is queued for insert.
                        // Its values are overwritten just below, so it ends up with the row's text
                        // and checkbox either way.
                        if (record == null)
                        {
                            record = new AgentAlias();
                            record.AgentId = agentId;
                            record.Alias = alias;
                            record.Enabled = false;
                            db.AgentAliases.InsertOnSubmit(record);
                        }

                        record.Alias = alias;
                        record.Enabled = chkEnabled.Checked;

                        // Submitting inside the loop commits each row separately, so if a later
                        // row fails, the rows already saved stay saved.
                        db.SubmitChanges();
                    }
                }
            }
            catch(Exception ex)
            {
                ocErrorHandler.RespondException(ex);
            }
        }

        #endregion

        #region Aux methods

        protected void rptAlias_ItemCreated(object sender, RepeaterItemEventArgs e)
        {
        }

        protected void rptAlias_ItemCommand(object sender, RepeaterCommandEventArgs e)
        {
            // Only the "Delete" command is acted on, and its CommandArgument is expected to hold
            // the agent id as a Guid string.
            if (e.CommandName == "Delete")
            {
                string agentId = e.CommandArgument.ToString();
                DeleteAlias(System.Guid.Parse(agentId));
            }
        }

        private void DeleteAlias(Guid agentId)
        {
            try
            {
                using (OCDataContext db = new OCDataContext(sqlConnectionString))
                {
                    var query = db.AgentAliases.Where(al => (al.AgentId == agentId)).FirstOrDefault();
                    // If the agent has no record, nothing happens. An existing record is kept but
                    // given an empty alias and disabled, not removed.
                    if (query != null)
                    {
                        query.Enabled = false;
                        query.Alias = "";
                        db.SubmitChanges();
                    }
                }
            }
            catch (Exception ex)
            {
                ocErrorHandler.RespondException(ex);
            }
        }

        #endregion
    }
}
