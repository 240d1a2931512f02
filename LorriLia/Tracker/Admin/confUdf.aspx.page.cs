using System;
using System.Data;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.BusinessLayer.Framework.Version;
using LorriLia.DBLayer.Security;
using LorriLia.DBLayer.Tracker;
using LorriLia.Utils;
using Telerik.Web.UI;
using static LorriLia.BusinessLayer.BusinessConstants;
using Constants = LorriLia.Utils.Constants;

namespace LorriLia.Tracker.Admin
{
    /// <summary>
    /// Binder set-up, menu item 2: the binder's user-defined fields (ids above 15). Adding and
    /// editing a field happens in the listNameEdit.aspx pop-up, list values in ListValueEdit.aspx.
    /// </summary>
    public partial class ConfUdf : LorriLia.General.OCPage
    {
        protected int id;
        protected string projName;
        protected string helpurl = string.Empty;
        protected OCResources ocr;
        protected Capability capability;
        protected HtmlForm ocform;

        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            id = Convert.ToInt32(Request.QueryString["id"]);
            new SecurityObjectDB().CheckUrlSecurity(ObjectType.otTracker, SessionSettings.GetConfigureInfo(), id, -1, true);
            projName = new TrackerDB().GetProjectInfo(id).ProjectName;
            string backURL = ocr.AppPath(string.Format("tracker/caseList.aspx?pNum={0}&projName={1}", id, Server.UrlEncode(Request.QueryString["name"])));
            btnBack.NavigateUrl = OCResources.AddSignature(backURL, false);
            hypNew.NavigateUrl = "javascript:displayUdfPopup('" + GetPopupUrl(string.Empty) + "');";
            grdFields.MasterTableView.DataKeyNames = new[] { "id" };
            // As on the other custom field pages: without the capability the guard warning shows.
            capability = new Capability(SessionSettings.GetConfigureInfo(), CapabilityName.Customfields);
            free.Visible = !capability.IsAllowed;
            if (free.Visible)
                free.Capability = capability;
        }

        private void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
                LoadValues();
            menuup.Select(2);
            menuup.Id = id;
            menuup.Name = projName;
            helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("issue_tracker.issue_tracker_administration.user_defined_fields.html#issue_tracker.issue_tracker_administration.user_defined_fields");
            base.SetFramework(false, (int)BusinessLayer.Framework.Constants.ApplicationType.Tracker, menuup.GetMenuItem(2).Text, helpurl, "");
        }

        private void LoadValues()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("id", typeof(int));
            dt.Columns.Add("index", typeof(string));
            dt.Columns.Add("name", typeof(string));
            dt.Columns.Add("type", typeof(string));
            dt.Columns.Add("isAdminEdit", typeof(bool));
            dt.Columns.Add("isMandatory", typeof(bool));
            dt.Columns.Add("isNew", typeof(bool));
            foreach (DataRow row in new TrackerDB().GetFieldNames(id).Rows)
            {
                int fieldId = Convert.ToInt32(row["id"]);
                if (fieldId > 15)
                    dt.Rows.Add(fieldId, "UDF" + (fieldId - 15), row["name"], row["type"],
                        Convert.ToBoolean(row["isAdminEdit"]), Convert.ToBoolean(row["isMandatory"]), false);
            }
            grdFields.DataSource = dt;
            grdFields.DataBind();
        }

        private string GetPopupUrl(string query)
        {
            return OCResources.AddSignature(ocr.AppPath("tracker/admin/listNameEdit.aspx?id=" + id + "&name=" + Server.UrlEncode(projName) + query), false);
        }

        protected string GetAdminEditIcon(object o)
        {
            return GetIcon(Convert.ToBoolean(o));
        }

        protected string GetMandatoryIcon(object o)
        {
            return GetIcon(Convert.ToBoolean(o));
        }

        private static string GetIcon(bool isChecked)
        {
            return isChecked ? "<i class=\"icon-oc-tick ImgIcon\"></i>" : "<i class=\"icon-oc-close ImgIcon\"></i>";
        }

        protected string getAddEditUrl(string mode, object fieldId, object index, object type, object name, object isAdminEdit, object isMandatory)
        {
            string query = string.Format("&mode={0}&fieldId={1}&index={2}&type={3}&fieldName={4}&isAdminEdit={5}&isMandatory={6}",
                mode, fieldId, Server.UrlEncode(Convert.ToString(index)), Server.UrlEncode(Convert.ToString(type)), Server.UrlEncode(Convert.ToString(name)),
                Convert.ToBoolean(isAdminEdit) ? "Y" : "N", Convert.ToBoolean(isMandatory) ? "Y" : "N");
            return "javascript:displayUdfPopup('" + GetPopupUrl(query) + "');";
        }

        protected bool visibleIsNew(object o)
        {
            return Convert.ToBoolean(o);
        }

        protected bool visibleIsList(object o)
        {
            return Convert.ToString(o) == Constants.UdfListName;
        }

        protected string getNavigateUrl(object fieldId, object name)
        {
            string url = ocr.AppPath(string.Format("tracker/admin/ListValueEdit.aspx?id={0}&fieldId={1}&name={2}&fieldName={3}",
                id, fieldId, Server.UrlEncode(projName), Server.UrlEncode(Convert.ToString(name))));
            return "javascript:displayUdfPopup('" + OCResources.AddSignature(url, false) + "');";
        }

        private void grdFields_ItemCommand(object sender, GridCommandEventArgs e)
        {
            if (e.CommandName != "Delete")
                return;
            int fieldId = Convert.ToInt32(e.CommandArgument);
            // Mode 3 of UpdTrackerUdfNameSP removes the field (TrackerDB.UpdateUdfName).
            new TrackerDB().UpdateUdfName(id, 3, fieldId - 15, string.Empty, string.Empty, false, false);
            LoadValues();
        }

        private void btnContinue_Command(object sender, CommandEventArgs e)
        {
            Response.Redirect(ocr.AppPath("tracker/admin/EntityChildren.aspx") + "?id=" + id.ToString() + "&name=" + projName);
        }

        protected override void OnInit(EventArgs e)
        {
            this.Init += new EventHandler(this.Page_Init);
            this.Load += new EventHandler(this.Page_Load);
            this.grdFields.ItemCommand += new GridCommandEventHandler(this.grdFields_ItemCommand);
            this.btnContinue.Command += new CommandEventHandler(this.btnContinue_Command);
            base.OnInit(e);
        }
    }
}
