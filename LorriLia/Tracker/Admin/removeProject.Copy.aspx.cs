/*
 * Marks a project inactive from a confirmation page. OK loads the rows for pr_code, sets each
 * row's active column to "0", and passes the table to UpdateV2. It then stores the FWD query value
 * in session and refreshes. Cancel redirects to the button's AlternateText.
 */
using System;
using System.Data;
using Telerik.Web.UI;

namespace LorriLia.Tracker.Admin
{
    public partial class RemoveProject : LorriLia.Tracker.Utility.PageController
    {
        DataTable dt1;
        
        protected void Page_Load(object sender, EventArgs e)
        {
            // Without a Title query value, the page records TRACKER_INVALIDDATA in session instead
            // of setting the title.
            if (Request.QueryString["Title"] != null)
                Title = Request.QueryString["Title"];
            else
                Session["ERROR"] = "TRACKER_INVALIDDATA";
        }

        protected void btnOk_Click(object sender, EventArgs e)
        {
            ArchivedProject();
            Session["FROMPOP"] = Request.QueryString["FWD"];
            RefreshSelf();
        }

        private void ArchivedProject()
        {            
            dt1 = gWebService.GetProject(pr_code);
            foreach (DataRow dr in dt1.Rows)
            {
                dr["active"] = "0";
            }
            // Named to match the "Project" table argument passed to UpdateV2.
            dt1.TableName = "Project";

            gWebService.UpdateV2("Project", "pr_code", pr_code, dt1, gWebBuild);
        }

        protected void hypCancel_Click(object sender, EventArgs e)
        {
            RadButton hyp = (RadButton)sender;
            base.Redirect(hyp.Attributes["AlternateText"].ToString());            
        }
    }
}
