using System;
using System.Data;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.Component.Web.UI;
using LorriLia.CustomControl;
using LorriLia.DBLayer.Desktop;
using LorriLia.General;
using LorriLia.Utils;
using Telerik.Web.UI;

namespace LorriLia.Desktop.Calendar.Admin
{
    /// <summary>
    /// The organization's bookable calendar resources (rooms, equipment): a grid with each
    /// resource's name, type, organization, features and address, and a delete and an edit link
    /// a row.
    /// </summary>
    public class MaintainResources : OCPage
    {
        protected OCResources ocr;
        protected string helpurl = string.Empty;
        protected HtmlHead head;
        protected HtmlForm ocform;
        protected ZenreNoResource ZenreNoResource1;
        protected OCScriptManager ScriptManager1;
        protected LorriLia.Desktop.Calendar.Menus menuup;
        protected LorriLia.UserControl.FloMenu flo;
        protected OCGrid grdResourceList;
        protected LorriLia.UserControl.Notfound notFound;
        protected OcButton hypAddResource;
        protected HyperLink hypCancel;

        protected void Page_Load(object sender, EventArgs e)
        {
            ocr = new OCResources();
            menuup.Select(6);
            SetFramework(false, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Calendar, ocr["Maintain Resources"], helpurl, "");
            hypAddResource.NavigateUrl = ocr.AppPath("desktop/calendar/admin/editResource.aspx");
            hypCancel.NavigateUrl = ocr.AppPath("desktop/calendar/admin/admin.aspx");
            if (!IsPostBack) LoadResources();
        }

        private void LoadResources()
        {
            DataSet resources = new ResourcesDB().GetAllResources(SessionSettings.UserId, SessionSettings.GroupId);
            bool any = resources.Tables.Count > 0 && resources.Tables[0].Rows.Count > 0;
            grdResourceList.Visible = any;
            notFound.Visible = !any;
            if (!any) return;
            grdResourceList.DataSource = resources.Tables[0];
            grdResourceList.DataBind();
        }

        /// <summary>The resource's address on one line, leaving out the parts it lacks.</summary>
        protected string getAddress(object line1, object line2, object city, object state, object zip, object country)
        {
            var parts = new System.Collections.Generic.List<string>();
            foreach (object part in new[] { line1, line2, city, state, zip, country })
            {
                string partText = Convert.ToString(OCConvert.ReplaceDBNull(part, string.Empty)).Trim();
                if (partText.Length > 0) parts.Add(System.Web.HttpUtility.HtmlEncode(partText));
            }
            return string.Join(", ", parts);
        }

        private void grdResourceList_ItemDataBound(object sender, GridItemEventArgs e)
        {
            GridDataItem item = e.Item as GridDataItem;
            if (item == null) return;
            string resourceId = Convert.ToString(((DataRowView)item.DataItem)["resourceId"]);
            LinkButton delete = (LinkButton)item.FindControl("ibDelete");
            delete.Text = "<i class=\"icon-oc-delete HyperLinkIcon\"></i>";
            delete.CommandName = "DeleteResource";
            delete.CommandArgument = resourceId;
            delete.OnClientClick = "return confirm('" + ocr["Delete this resource?"] + "');";
            LinkButton update = (LinkButton)item.FindControl("ibUpdate");
            update.Text = "<i class=\"icon-oc-edit HyperLinkIcon\"></i>";
            update.PostBackUrl = ocr.AppPath("desktop/calendar/admin/editResource.aspx") + "?Id=" + resourceId;
        }

        private void grdResourceList_ItemCommand(object sender, GridCommandEventArgs e)
        {
            if (e.CommandName != "DeleteResource") return;
            new ResourcesDB().DeleteResource(Convert.ToInt32(e.CommandArgument));
            LoadResources();
        }

        protected override void OnInit(EventArgs e)
        {
            Load += new EventHandler(this.Page_Load);
            grdResourceList.ItemDataBound += new GridItemEventHandler(this.grdResourceList_ItemDataBound);
            grdResourceList.ItemCommand += new GridCommandEventHandler(this.grdResourceList_ItemCommand);
            base.OnInit(e);
        }
    }
}
