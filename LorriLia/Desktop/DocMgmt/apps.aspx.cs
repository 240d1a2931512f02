using System;
using System.Data;
using System.Text;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.Component.Web.UI;
using LorriLia.DBLayer.Desktop;
using LorriLia.General;
using LorriLia.Utils;

namespace LorriLia.Desktop.DocMgmt
{
    /// <summary>
    /// The group documents attached to the applications, one grid per application; checked ones can be removed.
    /// </summary>
    public class apps : OCPage
    {
        protected OCResources ocr;
        protected string helpurl = string.Empty;
        protected HtmlHead head;
        protected HtmlForm ocform;
        protected OCScriptManager ScriptManager1;
        protected Menus menuup;
        protected LorriLia.UserControl.Notify notifyMsg;
        protected Localize loc1, loc2, loc3;
        protected Repeater gridRepeater;
        protected HtmlTableCell rwNoData;
        protected OcSmallButton btnRemove, btnCancel;
        /// <summary>The documents of all applications; each application's grid filters it by its id.</summary>
        protected DataView dvAppsGrid;

        protected void Page_Load(object sender, EventArgs e)
        {
            ocr = new OCResources();
            menuup.Select(5);
            helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("documents.using_documents.html");
            SetFramework(false, (int)BusinessLayer.Framework.Constants.ApplicationType.DocumentManagement, menuup.GetMenuItem(5).Text, helpurl, "");
        }

        /// <summary>
        /// Binds on every request after the buttons have run, so each grid has its documents when it renders.
        /// </summary>
        protected void Page_PreRender(object sender, EventArgs e)
        {
            DataSet ds = new DocumentDB().GetApplicationInfo(SessionSettings.UserId, SessionSettings.GroupId, SessionSettings.IsAdmin);
            dvAppsGrid = ds.Tables[0].DefaultView;
            DataTable applications = ds.Tables["Applications"];
            gridRepeater.DataSource = applications;
            gridRepeater.DataBind();
            rwNoData.Visible = applications.Rows.Count == 0;
            btnRemove.Visible = btnCancel.Visible = applications.Rows.Count > 0;
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            StringBuilder ids = new StringBuilder();
            foreach (RepeaterItem item in gridRepeater.Items)
            {
                appsGrid grid = item.FindControl("aGrid") as appsGrid;
                string checkedIds = grid == null ? string.Empty : grid.getCheckedStatus();
                if (checkedIds.Length == 0) continue;
                if (ids.Length > 0) ids.Append(",");
                ids.Append(checkedIds);
            }
            if (ids.Length == 0)
            {
                notifyMsg.Text = ocr["Please select the documents to remove"];
                notifyMsg.Visible = true;
                return;
            }
            new DocumentDB().RemoveAttachments(ids.ToString());
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Response.Redirect(ocr.AppPath("Desktop/DocMgmt/view.aspx"));
        }

        protected override void OnInit(EventArgs e)
        {
            Load += new EventHandler(this.Page_Load);
            PreRender += new EventHandler(this.Page_PreRender);
            btnRemove.Click += new EventHandler(this.btnRemove_Click);
            btnCancel.Click += new EventHandler(this.btnCancel_Click);
            base.OnInit(e);
        }
    }
}
