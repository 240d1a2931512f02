using System;
using System.Collections.Generic;
using System.Resources;
using System.Web.UI.WebControls;
using LorriLia.Extranet.Bll;
using LorriLia.Extranet.Bll.Provider;
using LorriLia.Extranet.Data.Pager;
using LorriLia.Extranet.Bll.ExportOption;
using LorriLia.Extranet.Admin;

namespace LorriLia.Extranet.Admin.Control
{
    /// <summary>
    /// This is the UI control for the Tracker Item Details. It lets the user select a project
    /// and lists the investigation reports of its work requests.
    /// </summary>
    [GroupSecurity("USER|VIEW")]
    public partial class TrackerAdminItemDetails : LorriLia.Extranet.Admin.ControlTemplates.ExportToolbarUserControl
    {
        /// <summary>
        /// Fills the project list once, on first load; postbacks keep the bound items, so rebinding
        /// here would reset the user's selection before the change handler runs.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {

            if (!IsPostBack)
            {
                // Populate the Projects list control
                ORG_ORGANIZATIONService OrgService = new ORG_ORGANIZATIONService();
                // OrganizationId is held as a string, so Int32.Parse throws if it is empty or not
                // numeric.
                ORG_ORGANIZATION OrgEntity = OrgService.GetByOrgnameid(Int32.Parse(base.OrganizationId)); //get the current organization entity
                // A missing default catalog becomes -1 rather than null, so the lookup still runs.
                ddlProjects.DataSource = base.GetITEMPROPOSALs(OrgEntity.DefaultContentCatalogId.GetValueOrDefault(-1), -1);
                ddlProjects.DataTextField = base.SelectedContentAttribute;
                ddlProjects.DataValueField = "Id";
                ddlProjects.DataBind();
                // Runs after DataBind, since binding replaces the items and would drop the
                // inserted select entry.
                base.InsertSelectItem(ref ddlProjects);
            }
        }

        #region Event Handlers
        protected void ddlProjects_SelectedIndexChanged(object sender, EventArgs e)
        {
            WR_WORKREQUESTService srv = new WR_WORKREQUESTService();
            // The selected value is parsed as the work request id, so the inserted select entry
            // must carry a numeric value or this throws.
            TList<WR_WORKREQUEST> workReq = srv.GetByWorkrequestid(int.Parse(ddlProjects.SelectedValue));
            List<string> reports = new List<string>();
            //For each WR get the reports
            foreach (WR_WORKREQUEST wr in workReq)
            {
                TList<WR_INVESTIGATION_REPORT> entities = DataRepository.WR_INVESTIGATION_REPORTProvider.GetByWorkrequestid(wr.Workrequestid);
                
                foreach (WR_INVESTIGATION_REPORT en in entities)
                {
                    //Append the report names to the list
                    if (en.Filename.EndsWith(".pdf"))
                        reports.Add(wr.Controlsystemdesc + " " + wr.Propnum + " REV. " + wr.Revisionnum + " : " + en.Filename);
                    else
                        reports.Add(wr.Controlsystemdesc + "  .... " + wr.Propnum + " REV. " + wr.Revisionnum + " : " + en.Filename);
                }
            }
            // An empty list still binds, which clears any reports shown for the previous project.
            lstReports.DataSource = reports;
            lstReports.DataBind();
        }
        #endregion
    }
}
